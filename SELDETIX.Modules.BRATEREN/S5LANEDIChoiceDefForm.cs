/*
 * Lets the user pick one EDI definition from a DataTable. The constructor only stores the table
 * and a preselected ID. StartForm binds the table through a BindingSource to a one-column grid,
 * makes the row with the preselected ID current and focuses the grid. Enter or a double-click on a
 * row clicks the OK item. ApplyNewValues copies the current row's ID back into SelectedID, so the
 * same property carries the preselection in and the choice out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using CSW.CSWSystemUI;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace SELDETIX.Modules.BRATEREN;

public class S5LANEDIChoiceDefForm : CardForm
{
    #region Private fields

    /// <summary>
    /// This is created only in StartForm, so ApplyNewValues needs StartForm to have run first.
    /// </summary>
    private BindingSource bindingSource;
    private DataTable ediList;
    private Guid selectedID;

    #endregion

    #region Constructors

    /// <summary>
    /// Both values are only stored here; they are bound to the grid in StartForm.
    /// </summary>
    public S5LANEDIChoiceDefForm(DataTable EDIList, Guid SelectedID)
    {
        InitializeComponent();

        this.EDIList = EDIList;
        this.SelectedID = SelectedID;
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Hidden stops the designer from serializing this runtime-only value into InitializeComponent.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public DataTable EDIList
    {
        get => ediList;
        set => ediList = value;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public Guid SelectedID
    {
        get => selectedID;
        set => selectedID = value;
    }


    #endregion

    #region Base methods

    public override void StartForm()
    {
        base.StartForm();

        // Hides the OK-and-next, apply and help items, so OK is the item that the grid's Enter and
        // double-click handlers trigger.
        tsmiOKandNext.Visible = false;
        biApply.Visible = false;
        tsbHelp.Visible = false;

        bindingSource = new BindingSource();
        // The BindingSource supplies Find by column name and a settable Position. The grid does
        // not provide these when bound straight to the table.
        bindingSource.DataSource = EDIList;

        // Only the designer column "Name" is shown. Column 0 is that column and fills the grid
        // width.
        dataGridView.AutoGenerateColumns = false;
        dataGridView.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        dataGridView.DataSource = bindingSource;
        // Find returns -1 when no row has this ID. The grid then keeps its first row
        // current.
        int position = bindingSource.Find(@"ID", SelectedID);
        if (position >= 0) bindingSource.Position = position;

        // Focusing the grid lets arrow keys and Enter work at once, without a click first.
        dataGridView.Select();
    }

    public override int ApplyNewValues()
    {
        // Needs a current row, and the table must have a Guid "ID" column.
        SelectedID = (Guid)((DataRowView)bindingSource.Current).Row["ID"];
        // SelectedID is overwritten even when the user keeps the preselected row.
        return 0;
    }

    #endregion

    #region Event handlers

    private void dataGridView_KeyPress(object sender, KeyPressEventArgs e)
    {
        // KeyPress reports Enter as the carriage return character, after KeyDown has already
        // marked the key handled.
        if (e.KeyChar == '\r')
            tsmiOK.PerformClick();
    }

    private void dataGridView_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        // RowIndex -1 is the header row, so double-clicking a header does not confirm.
        if (e.RowIndex == -1)
            return;
        tsmiOK.PerformClick();
    }

    private void dataGridView_KeyDown(object sender, KeyEventArgs e)
    {
        // Marking Enter handled keeps the grid from moving to the next row. The following KeyPress
        // '\r' then confirms the row the user actually picked.
        if (e.KeyCode == Keys.Enter)
            e.Handled = true;
    }

    #endregion

    #region Designer

    private IContainer components;
    private GroupBox groupBox;
    private DataGridView dataGridView;
    private StyleController styleController;
    /// <summary>
    /// colName binds to the table column "Nazev", but its Name is "Name". EDIList therefore needs
    /// both a "Nazev" column and a Guid "ID" column.
    /// </summary>
    private DataGridViewTextBoxColumn colName;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Three grid events are wired here. Together with ReadOnly, MultiSelect off and FullRowSelect,
    /// they make the grid a single-row picker.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new(typeof(S5LANEDIChoiceDefForm));
        styleController = new StyleController(components);
        groupBox = new GroupBox();
        dataGridView = new DataGridView();
        colName = new DataGridViewTextBoxColumn();
        toolStripContainer1.ContentPanel.SuspendLayout();
        toolStripContainer1.SuspendLayout();
        panelContent.SuspendLayout();
        TabControlExConatiner.SuspendLayout();
        tpObecne.SuspendLayout();
        ((ISupportInitialize)styleController).BeginInit();
        groupBox.SuspendLayout();
        ((ISupportInitialize)dataGridView).BeginInit();
        SuspendLayout();
        // 
        // toolStripContainer1
        // 
        toolStripContainer1.ContentPanel.Size = new Size(414, 362);
        toolStripContainer1.Size = new Size(414, 362);
        // 
        // panelContent
        // 
        panelContent.Controls.Add(groupBox);
        panelContent.Size = new Size(390, 320);
        // 
        // TabControlExConatiner
        // 
        TabControlExConatiner.Size = new Size(404, 352);
        // 
        // tpObecne
        // 
        tpObecne.Size = new Size(396, 326);
        // 
        // tpUzivatelPromenne
        // 
        tpUzivatelPromenne.Size = new Size(396, 326);
        // 
        // tpAttachments
        // 
        tpAttachments.Size = new Size(396, 326);
        // 
        // styleController
        // 
        styleController.LookAndFeel.Style = LookAndFeelStyle.Style3D;
        styleController.LookAndFeel.UseDefaultLookAndFeel = false;
        styleController.LookAndFeel.UseWindowsXPTheme = true;
        // 
        // groupBox
        // 
        groupBox.Controls.Add(dataGridView);
        groupBox.Location = new Point(12, 16);
        groupBox.Name = "groupBox";
        groupBox.Size = new Size(384, 299);
        groupBox.TabIndex = 0;
        groupBox.TabStop = false;
        groupBox.Text = "Definice EDI";
        // 
        // dataGridView
        // 
        dataGridView.AllowUserToAddRows = false;
        dataGridView.AllowUserToDeleteRows = false;
        dataGridView.AllowUserToResizeRows = false;
        dataGridView.BorderStyle = BorderStyle.None;
        dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        dataGridView.Columns.AddRange(new DataGridViewColumn[] { colName });
        dataGridView.Location = new Point(6, 20);
        dataGridView.MultiSelect = false;
        dataGridView.Name = "dataGridView";
        dataGridView.ReadOnly = true;
        dataGridView.RowHeadersVisible = false;
        dataGridView.RowHeadersWidth = 21;
        dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dataGridView.Size = new Size(369, 273);
        dataGridView.TabIndex = 1;
        dataGridView.TabStop = false;
        dataGridView.CellMouseDoubleClick += dataGridView_CellMouseDoubleClick;
        dataGridView.KeyDown += dataGridView_KeyDown;
        dataGridView.KeyPress += dataGridView_KeyPress;
        // 
        // colName
        // 
        colName.DataPropertyName = "Nazev";
        colName.HeaderText = "Název";
        colName.Name = "Name";
        colName.ReadOnly = true;
        // 
        // S5LANEDIChoiceDefForm
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(414, 362);
        S5HelpProvider.SetHelpNavigator(this, HelpNavigator.TopicId);
        Icon = (Icon)resources.GetObject("$this.Icon");
        LookAndFeel.Style = LookAndFeelStyle.Style3D;
        LookAndFeel.UseDefaultLookAndFeel = false;
        LookAndFeel.UseWindowsXPTheme = true;
        MaximumSize = new Size(430, 400);
        MinimumSize = new Size(430, 400);
        Name = "S5LANEDIChoiceDefForm";
        S5HelpProvider.SetShowHelp(this, true);
        Text = "Výběr definice EDI";
        toolStripContainer1.ContentPanel.ResumeLayout(false);
        toolStripContainer1.ContentPanel.PerformLayout();
        toolStripContainer1.ResumeLayout(false);
        toolStripContainer1.PerformLayout();
        panelContent.ResumeLayout(false);
        TabControlExConatiner.ResumeLayout(false);
        tpObecne.ResumeLayout(false);
        ((ISupportInitialize)styleController).EndInit();
        groupBox.ResumeLayout(false);
        ((ISupportInitialize)dataGridView).EndInit();
        ResumeLayout(false);
    }

    #endregion
}
