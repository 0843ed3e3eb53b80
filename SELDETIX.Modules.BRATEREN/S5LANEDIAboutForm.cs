/*
 * Shows an About dialog with the version of S5SystemUI.dll and the text of a LICENSE.txt file.
 * StartForm makes the form read-only, hides help and relabels the back button. It then builds one
 * folder path from the application base directory, loads the DLL from that folder to read its
 * version, and reads the licence from the same folder. InitializeComponent lays out the logo, the
 * labels and the licence text box, and fixes the window size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using CSW.CSWSystemUI;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace SELDETIX.Modules.BRATEREN;

public class S5LANEDIAboutForm : CardForm
{
    #region Constructors

    public S5LANEDIAboutForm()
    {
        InitializeComponent();
    }

    #endregion

    #region Base methods

    protected override void FillFormRelations()
    {
        base.FillFormRelations();
    }

    public override void StartForm()
    {
        base.StartForm();

        ReadOnly = true;
        tsbHelp.Visible = false;
        biBack.Text = @"Zavřít";

        // Assembly.LoadFile throws when the DLL is missing. In that case the version label keeps
        // its designer text and no licence is read.
        lblVersion.Text = string.Format("Verze: {0}", GetAssemblyVersion());
        // The licence file is read from the same folder as the DLL. If it is missing, the
        // StreamReader constructor throws and StartForm stops with the version already shown.
        string filename = GetS5SystemUIFolderPath() + @"LICENSE.txt";
        // создать ридер с определенной кодировкой
        StreamReader reader = new(filename, Encoding.UTF8);
        textBoxLicense.Text = reader.ReadToEnd();
        reader.Close();
    }

    #endregion

    #region Private methods

    /// версия S5SystemUI.dll
    private string GetAssemblyVersion()
    {
        // The assembly version from the assembly name, not a file version attribute.
        return Assembly
            .LoadFile(GetS5SystemUIFolderPath() + @"S5SystemUI.dll")
            .GetName().Version!.ToString();
    }

    /// путь к S5SystemUI.dll
    private string GetS5SystemUIFolderPath()
    {
        // The trailing separator is trimmed first so that GetParent returns the parent of the
        // application folder, not the folder itself. For example, "C:\App\bin\" becomes
        // "C:\App\bin", then "C:\App", and the result is "C:\App\s5systemui\".
        string strPath =
            Directory.GetParent(
                GetPathWithEndSlashRemoved(AppDomain.CurrentDomain.BaseDirectory)!).FullName;
        // The separator is added back so that the folder name below is appended as a child of the
        // parent folder, not glued onto its name.
        strPath = GetPathWithEndSlash(strPath);
        // The result always ends with a backslash, so file names can be appended directly by
        // concatenation.
        strPath = string.Format("{0}{1}{2}", strPath, "s5systemui", @"\");
        return strPath;
    }

    private string GetPathWithEndSlash(string path)
    {
        if (path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            return path;
        return path + Path.DirectorySeparatorChar;
    }

    private string GetPathWithEndSlashRemoved(string path)
    {
        // Removes only one separator, so "C:\App\bin\\" still ends with one separator after this
        // call.
        if (path.EndsWith(Path.DirectorySeparatorChar.ToString()))
            return path.Substring(0, path.Length - 1);
        return path;
    }

    #endregion

    #region Designer

    private IContainer components;
    private TextBox textBoxLicense;
    private Label lblLicense;
    private Label lblVersion;
    private Label lblTitle;
    private PictureBox pictureBoxLogo;
    private StyleController styleController;

    protected override void Dispose(bool disposing)
    {
        // The container owns the style controller created in InitializeComponent, so it is
        // disposed together with the form.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Besides adding its own controls, this method resizes the containers inherited from CardForm.
    /// Equal minimum and maximum sizes stop the user from resizing the dialog.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new(typeof(S5LANEDIAboutForm));
        styleController = new StyleController(components);
        pictureBoxLogo = new PictureBox();
        lblTitle = new Label();
        lblVersion = new Label();
        lblLicense = new Label();
        textBoxLicense = new TextBox();
        toolStripContainer1.ContentPanel.SuspendLayout();
        toolStripContainer1.SuspendLayout();
        panelContent.SuspendLayout();
        TabControlExConatiner.SuspendLayout();
        tpObecne.SuspendLayout();
        ((ISupportInitialize)styleController).BeginInit();
        ((ISupportInitialize)pictureBoxLogo).BeginInit();
        SuspendLayout();
        // 
        // toolStripContainer1
        // 
        toolStripContainer1.ContentPanel.Size = new Size(450, 391);
        toolStripContainer1.Size = new Size(450, 391);
        // 
        // panelContent
        // 
        panelContent.Controls.Add(textBoxLicense);
        panelContent.Controls.Add(lblLicense);
        panelContent.Controls.Add(lblVersion);
        panelContent.Controls.Add(lblTitle);
        panelContent.Controls.Add(pictureBoxLogo);
        panelContent.Size = new Size(426, 349);
        // 
        // TabControlExConatiner
        // 
        TabControlExConatiner.Size = new Size(440, 381);
        // 
        // tpObecne
        // 
        tpObecne.Size = new Size(432, 355);
        // 
        // tpUzivatelPromenne
        // 
        tpUzivatelPromenne.Size = new Size(654, 380);
        // 
        // tpAttachments
        // 
        tpAttachments.Size = new Size(654, 380);
        // 
        // styleController
        // 
        styleController.LookAndFeel.Style = LookAndFeelStyle.Style3D;
        styleController.LookAndFeel.UseDefaultLookAndFeel = false;
        styleController.LookAndFeel.UseWindowsXPTheme = true;
        // 
        // pictureBoxLogo
        // 
        pictureBoxLogo.Image = (Image)resources.GetObject("pictureBoxLogo.Image");
        pictureBoxLogo.Location = new Point(16, 16);
        pictureBoxLogo.Name = "pictureBoxLogo";
        pictureBoxLogo.Size = new Size(134, 50);
        pictureBoxLogo.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBoxLogo.TabIndex = 2;
        pictureBoxLogo.TabStop = false;
        // 
        // lblTitle
        // 
        lblTitle.AutoSize = true;
        lblTitle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
        lblTitle.Location = new Point(156, 16);
        lblTitle.Name = "lblTitle";
        lblTitle.Size = new Size(115, 13);
        lblTitle.TabIndex = 3;
        lblTitle.Text = "SELDETIX EDI";
        // 
        // lblVersion
        // 
        lblVersion.AutoSize = true;
        lblVersion.Location = new Point(156, 33);
        lblVersion.Name = "lblVersion";
        lblVersion.Size = new Size(25, 13);
        lblVersion.TabIndex = 4;
        lblVersion.Text = "Verze";
        // 
        // lblLicense
        // 
        lblLicense.AutoSize = true;
        lblLicense.Location = new Point(156, 49);
        lblLicense.Name = "lblLicense";
        lblLicense.Size = new Size(186, 13);
        lblLicense.TabIndex = 5;
        lblLicense.Text = "Licenční podmínky:";
        // 
        // textBoxLicense
        // 
        textBoxLicense.Location = new Point(16, 70);
        textBoxLicense.Multiline = true;
        textBoxLicense.Name = "textBoxLicense";
        textBoxLicense.ReadOnly = true;
        textBoxLicense.ScrollBars = ScrollBars.Both;
        textBoxLicense.Size = new Size(418, 285);
        textBoxLicense.TabIndex = 6;
        textBoxLicense.TabStop = false;
        // 
        // S5LANEDIAboutForm
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(450, 391);
        S5HelpProvider.SetHelpNavigator(this, HelpNavigator.TopicId);
        Icon = (Icon)resources.GetObject("$this.Icon");
        LookAndFeel.Style = LookAndFeelStyle.Style3D;
        LookAndFeel.UseDefaultLookAndFeel = false;
        LookAndFeel.UseWindowsXPTheme = true;
        MaximumSize = new Size(466, 430);
        MinimumSize = new Size(466, 430);
        Name = "S5LANEDIAboutForm";
        S5HelpProvider.SetShowHelp(this, true);
        Text = "O modulu EDI";
        toolStripContainer1.ContentPanel.ResumeLayout(false);
        toolStripContainer1.ContentPanel.PerformLayout();
        toolStripContainer1.ResumeLayout(false);
        toolStripContainer1.PerformLayout();
        panelContent.ResumeLayout(false);
        panelContent.PerformLayout();
        TabControlExConatiner.ResumeLayout(false);
        tpObecne.ResumeLayout(false);
        ((ISupportInitialize)styleController).EndInit();
        ((ISupportInitialize)pictureBoxLogo).EndInit();
        ResumeLayout(false);
    }

    #endregion
}
