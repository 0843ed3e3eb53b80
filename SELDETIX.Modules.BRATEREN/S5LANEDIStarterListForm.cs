/*
 * Adds import and export toolbar buttons to a list form and runs XML import or export definitions
 * against the objects shown in it. CreateCustomButtonsForParent stores the calling ListForm in
 * each button's Tag, and the static click handlers read it back to get the object name and
 * selected rows. Each handler gathers the definitions whose code starts with one of two prefixes
 * and that cover that object. It then picks one automatically or through S5LANEDIChoiceDefForm and
 * saves the choice as a per-user, per-agenda setting. Before each exported object,
 * WriteLANEDIInfoFile writes a text info file beside the definition's external file, and a failed
 * write skips that object.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using CSW.Controls;
using CSW.CSWSystem;
using CSW.CSWSystem.Shared;
using CSW.CSWSystem.Interfaces;
using CSW.CSWSystemUI;
using CSW.CSWSystemUI.Shared;
using CSW.CSWSystemUI.S505.ListView;
using System.ComponentModel;
using DevExpress.XtraTreeList;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using System.Resources;

namespace SELDETIX.Modules.BRATEREN
{
	/// <summary>
	/// Třída formuláře S5LANEDIStarterListForm
	/// </summary>
	public class S5LANEDIStarterListForm : ListForm
	{
    #region Style

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private IContainer components;

    /// <summary>
    /// Designer-generated layout: toolStripContainer, TreeImageList, imageList, CatalogMenuStrip
    /// and S5HelpProvider are configured here but not created. BeginInit/EndInit and
    /// Suspend/ResumeLayout bracket the settings so the tree list and style controller apply them
    /// in one pass.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(S5LANEDIStarterListForm));
      this.mainTreeList = new DevExpress.XtraTreeList.TreeList();
      this.S5StyleController = new DevExpress.XtraEditors.StyleController(this.components);
      this.toolStripContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mainTreeList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.S5StyleController)).BeginInit();
      this.SuspendLayout();
      // 
      // toolStripContainer.ContentPanel
      // 
      this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(1185, 487);
      // 
      // TreeImageList
      // 
      this.TreeImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TreeImageList.ImageStream")));
      this.TreeImageList.Images.SetKeyName(0, "");
      // 
      // mainTreeList
      // 
      this.mainTreeList.AllowDrop = true;
      this.mainTreeList.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
      this.mainTreeList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
      this.mainTreeList.Appearance.EvenRow.Options.UseBackColor = true;
      this.mainTreeList.Appearance.EvenRow.Options.UseForeColor = true;
      this.mainTreeList.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(32)))), ((int)(((byte)(96)))));
      this.mainTreeList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.White;
      this.mainTreeList.Appearance.FocusedCell.Options.UseBackColor = true;
      this.mainTreeList.Appearance.FocusedCell.Options.UseForeColor = true;
      this.mainTreeList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(196)))), ((int)(((byte)(222)))));
      this.mainTreeList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
      this.mainTreeList.Appearance.FocusedRow.Options.UseBackColor = true;
      this.mainTreeList.Appearance.FocusedRow.Options.UseForeColor = true;
      this.mainTreeList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
      this.mainTreeList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
      this.mainTreeList.Appearance.HideSelectionRow.Options.UseBackColor = true;
      this.mainTreeList.Appearance.HideSelectionRow.Options.UseForeColor = true;
      this.mainTreeList.Appearance.OddRow.BackColor = System.Drawing.Color.WhiteSmoke;
      this.mainTreeList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
      this.mainTreeList.Appearance.OddRow.Options.UseBackColor = true;
      this.mainTreeList.Appearance.OddRow.Options.UseForeColor = true;
      this.mainTreeList.Appearance.SelectedRow.BackColor = System.Drawing.Color.SteelBlue;
      this.mainTreeList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.White;
      this.mainTreeList.Appearance.SelectedRow.Options.UseBackColor = true;
      this.mainTreeList.Appearance.SelectedRow.Options.UseForeColor = true;
      this.mainTreeList.ContextMenuStrip = this.CatalogMenuStrip;
      this.mainTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mainTreeList.IndicatorWidth = 29;
      this.mainTreeList.Location = new System.Drawing.Point(0, 28);
      this.mainTreeList.Name = "mainTreeList";
      this.mainTreeList.OptionsBehavior.AllowExpandOnDblClick = false;
      this.mainTreeList.OptionsBehavior.DragNodes = true;
      this.mainTreeList.OptionsBehavior.Editable = false;
      this.mainTreeList.OptionsBehavior.ImmediateEditor = false;
      this.mainTreeList.OptionsBehavior.MoveOnEdit = false;
      this.mainTreeList.OptionsMenu.EnableColumnMenu = false;
      this.mainTreeList.OptionsMenu.EnableFooterMenu = false;
      this.mainTreeList.OptionsView.EnableAppearanceEvenRow = true;
      this.mainTreeList.OptionsView.EnableAppearanceOddRow = true;
      this.mainTreeList.OptionsView.ShowFocusedFrame = false;
      this.mainTreeList.Padding = new System.Windows.Forms.Padding(3);
      this.mainTreeList.SelectImageList = this.TreeImageList;
      this.mainTreeList.Size = new System.Drawing.Size(982, 266);
      this.mainTreeList.TabIndex = 2;
      // 
      // imageList
      // 
      this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
      this.imageList.Images.SetKeyName(0, "");
      this.imageList.Images.SetKeyName(1, "");
      this.imageList.Images.SetKeyName(2, "");
      // 
      // S5StyleController
      // 
      this.S5StyleController.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
      this.S5StyleController.LookAndFeel.UseDefaultLookAndFeel = false;
      this.S5StyleController.LookAndFeel.UseWindowsXPTheme = true;
      // 
      // S5LANEDIStarterListForm
      // 
      this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
      this.Appearance.Options.UseBackColor = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.ClientSize = new System.Drawing.Size(1185, 487);
      this.Cursor = System.Windows.Forms.Cursors.Default;
      this.S5HelpProvider.SetHelpKeyword(this, "Acc:CSW.CSW5StartList");
      this.S5HelpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
      this.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
      this.LookAndFeel.UseDefaultLookAndFeel = false;
      this.LookAndFeel.UseWindowsXPTheme = true;
      this.Name = "S5LANEDIStarter505ListForm";
      this.S5HelpProvider.SetShowHelp(this, true);
      this.Controls.SetChildIndex(this.toolStripContainer, 0);
      this.toolStripContainer.ResumeLayout(false);
      this.toolStripContainer.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mainTreeList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.S5StyleController)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    /// <summary>
    /// Konstruktor třídy
    /// </summary>
    public S5LANEDIStarterListForm() : base()
		{
      // All visual setup comes from InitializeComponent; the import and export logic is static and
      // is reached only through the buttons made by CreateCustomButtonsForParent.
      InitializeComponent();
		}

    /// <summary>
    /// Vytvoří vlastní tlačítka pro toolstrip
    /// </summary>
    /// <param name="parentListForm">Volající přehledový formulář</param>
    /// <param name="toolStrip">toolstrip</param>
    /// <param name="popupStrip">menu po pravém kliknutí</param>
    public static void CreateCustomButtonsForParent(ListForm parentListForm, ToolStrip toolStrip, ContextMenuStrip popupStrip)
    {
      // Each button carries the parent list form in Tag; ExecuteImport and ExecuteExport cast
      // sender back to ToolStripButton and read Tag, so the handlers depend on buttons built here.
      ToolStripButton asDefImport = new ToolStripButton(StringsSS5.XMLDEFIMPORT_S505, StartResources.asDefImport);
      asDefImport.Name = "TSBAsDefImportLAN";
      asDefImport.Tag = parentListForm;
      asDefImport.Click += new EventHandler(ExecuteImport);
      toolStrip.Items.Add(asDefImport);

      ToolStripButton asDefExport = new ToolStripButton(StringsSS5.XMLDEFEXPORT_S505, StartResources.asDefExport);
      asDefExport.Name = "TSBAsDefExportLAN";
      asDefExport.Tag = parentListForm;
      asDefExport.Click += new EventHandler(ExecuteExport);
      toolStrip.Items.Add(asDefExport);
    }

    #region Ikona Definice exportu

    /// <summary>
    /// Vstupní bod funkce pro vyvolání definice exportu
    /// </summary>
    /// <param name="sender">Odesilatel</param>
    /// <param name="e">Argumenty</param>
    private static void ExecuteExport(object sender, EventArgs e)
    {
      //Zobraz prubeh
      ProgressForm questionPF = CreateQuestionPF(StringsSS5.QUESTIONXMLEXPORTDEF);

      // Tag is the only link to the list form whose ObjectName and selected rows drive the rest of
      // the method.
      ListForm parentForm = (sender as ToolStripButton).Tag as ListForm;

      //Umistim do datoveho zdroje definice odpovidajici svazku
      System.Data.DataTable DT = new System.Data.DataTable();
      // ID and Nazev are the columns S5LANEDIChoiceDefForm receives when more than one definition
      // qualifies; row order follows the export list.
      DT.Columns.Add("ID", typeof(System.Guid));
      DT.Columns.Add("Nazev", typeof(string));

      IXMLExportList exportList = new XMLExportList();

      exportList.Open();
      exportList.MoveFirst();

      while (!exportList.EOF)
      {
        // Only definitions whose upper-cased code starts with one of the two definition-code
        // prefixes are considered; others are skipped without looking at their objects.
        string kod = ((exportList.Item() as XMLExport).Kod);
        if (kod.ToUpper().StartsWith(StringsSS5.XMLEXPORTDEFINITIONCODE_S503) || kod.ToUpper().StartsWith(StringsSS5.XMLEXPORTDEFINITIONCODE_S505))
        {
          // Every object of the definition is scanned from the first; the object name match
          // ignores case, and the break lists a definition at most once.
          IXMLExportDataList objectList = (exportList.Item() as XMLExport).ObjectList;
          for (objectList.MoveFirst(); !objectList.EOF; objectList.MoveNext())
          {
            if ((objectList.Item() is XMLExportData) && ((objectList.Item() as XMLExportData).ObjName.ToLower() == parentForm.ObjectName.ToLower()))
            {
              System.Data.DataRow rw = DT.NewRow();
              rw["ID"] = (exportList.Item() as XMLExport).ID;
              rw["Nazev"] = (exportList.Item() as XMLExport).Nazev;
              DT.Rows.Add(rw);
              break;
            }
          }
        }
        exportList.MoveNext();
      }

      //Předvyber posledni nastaveni v tomto svazku, v opačném případě nezáleží na tom, protože se formulář nezobrazí
      System.Guid lastID = S5Application.Instance.User.ReadGuidSetting(CodeConst.BRATEREN_SETTING, CodeConst.AS_EXPORTDEF_CONFIGID, S5Application.Instance.ActualAgenda.ID, System.Guid.Empty);
     
      //Schová průběh
      questionPF.Close();
      // The wait form is gone before any message box or choice dialog appears, and a second one is
      // created after the choice is made.
      questionPF.Dispose();
      questionPF = null;

      // Zero matches ends with a message and saves nothing; one match is used without asking,
      // overriding the stored ID; with two or more, the dialog preselects the stored ID and Cancel
      // returns before the setting is written, so the previous choice stays.
      switch (DT.Rows.Count)
      {
        case 0: // Nenalezeno vhodné nastavení k exportu
          MessageBoxEx.ShowDialogEx(string.Format(StringsSS5.XMLEXPORTDEFINOTTODATA, parentForm.ObjectName), StringsSS5.MESSAGEINFO,
            MessageBoxButtons.OK, MessageBoxIcon.Hand);
          return;
        case 1: // Nalezeno pouze jedno nastaveni, provedu jeho export
          lastID = (System.Guid)DT.Rows[0]["ID"];
          break;
        default: // Nalezeno více nastavení, necham uživatele vybrat
          S5LANEDIChoiceDefForm defForm = new S5LANEDIChoiceDefForm(DT, lastID);
          try
          {
            if (defForm.ShowDialog() != DialogResult.OK) return;
            lastID = defForm.SelectedID;
          }
          finally
          {
            defForm.Dispose();
          }
          break;
      }

      //Pamatuju si vybrané nastavení
      S5Application.Instance.User.WriteGuidSetting(CodeConst.BRATEREN_SETTING, CodeConst.AS_EXPORTDEF_CONFIGID, S5Application.Instance.ActualAgenda.ID, lastID);

      //Objekt nastavení exportu
      questionPF = CreateQuestionPF(StringsSS5.QUESTIONXMLEXPORT);

      XMLExport exportDef = new XMLExport();
      // The definition is loaded by the chosen ID; its ShowProgress flag decides whether the
      // second wait form stays open during the export.
      exportDef.Load(lastID);

      //Export
      if (!exportDef.ShowProgress)
      {
        questionPF.Close();
        questionPF.Dispose();
        questionPF = null;
      }

      //V seznamu jsou označeny neqni
      if (parentForm.ListObject.SelectedRows.Count == 0)
      {
        // Nejsou označeny žádný -> exportuj jen aktivní
        if (WriteLANEDIInfoFile(exportDef))
          exportDef.ExecuteExportSingleObject(parentForm.ListObject.Item());
      }
      else
      {
        // With no selection the branch above exports only the list's current item. Otherwise each
        // selected row gets its own info file write and export call; with 3 rows the wait text is
        // formatted with 1 and 3, then 2 and 3, then 3 and 3, and Application.DoEvents lets it
        // repaint between exports.
        for (int index = 0; index < parentForm.ListObject.SelectedRows.Count; index++)
        {
          if (questionPF != null)
            questionPF.MainText = string.Format(StringsSS5.WAITINGEXPORTFORMAT, (index + 1).ToString(), parentForm.ListObject.SelectedRows.Count.ToString());
          Application.DoEvents();
          System.Guid rowId = parentForm.ListObject.SelectedRows.Item(index);
          // Rows whose ID is Guid.Empty get neither an info file nor an export.
          if (!rowId.Equals(System.Guid.Empty))
            if (WriteLANEDIInfoFile(exportDef))
              exportDef.ExecuteExportSingleObject(parentForm.ListObject.Item(rowId));
        }
      }

      // questionPF is null here when ShowProgress was false, so this closes only a form that was
      // kept open.
      if (questionPF != null)
      {
        questionPF.Close();
        questionPF.Dispose();
        questionPF = null;
      }
    }

    /// <summary>
    /// Vytvoří informační soubor
    /// </summary>
    /// <param name="exportDef">Definice exportu</param>
    /// <returns>true - bylo úspěšné </returns>
    private static bool WriteLANEDIInfoFile(IXMLExport exportDef)
    {
      StringBuilder sF;
      bool bResult = false;

      // The text is a header followed by the program abbreviation, agenda name, current time,
      // three key lines, agenda ID and user ID. The first and third keys are separate random draws
      // with the false multiplier; the second adds the date-based value.
      sF = new System.Text.StringBuilder(StringsSS5.LANEDIINFOHEADER);
      sF.AppendLine();
      sF.AppendLine(string.Format(StringsSS5.LANEDIINFOSW, S5Constants.ProgramAbbrev));
      sF.AppendLine(string.Format(StringsSS5.LANEDIINFOASTITLE, S5Application.Instance.ActualAgenda.Nazev));
      sF.AppendLine(string.Format(StringsSS5.LANEDIINFODATE, System.DateTime.Now.ToString()));
      sF.AppendLine(string.Format(StringsSS5.LANEDIINFOSW_KEY01, CountLANEDIKey(false).ToString()));
      sF.AppendLine(string.Format(StringsSS5.LANEDIINFOASTITLE_KEY01, CountLANEDIKey()));
      sF.AppendLine(string.Format(StringsSS5.LANEDIINFOSW_KEY02, CountLANEDIKey(false).ToString()));
      sF.AppendLine(string.Format(StringsSS5.LANEDIINFOASGUID, S5Application.Instance.ActualAgenda.ID.ToString()));
      sF.AppendLine(string.Format(StringsSS5.LANEDIINFOUSERGUID, S5Application.Instance.User.ID.ToString()));

      // Without an external file name there is no folder for the info file, so success is reported
      // and the export still runs; the text built above is dropped.
      if (string.IsNullOrEmpty(exportDef.ExtFileName))
      {
        return true;
      }

      // The path comes from the directory of ExtFileName with a trailing separator; for
      // C:\exp\out.xml the format receives C:\exp\.
      string lanediStartPath = string.Format(StringsSS5.LANEDISTART, LANediFilePath(GetFilePathName(exportDef.ExtFileName)));
      try
      {
        // WriteAllText replaces an existing file, so with several selected rows each export
        // rewrites the same info file; the text is encoded with code page 1250.
        System.IO.File.WriteAllText(lanediStartPath, sF.ToString(), Encoding.GetEncoding(1250));
        bResult = true;
      }
      catch (Exception ex)
      {
        // A write failure is shown with the path and exception message and becomes false, which
        // makes the caller skip that object's export.
        MessageBoxEx.ShowDialogEx(string.Format(StringsSS5.ERRORLANEDISTART, lanediStartPath, ex.Message), StringsSS5.MESSAGEINFO,
             MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
      return bResult;
    }

    private static string LANediFilePath(string filePath)
    {
      // One separator is added only when missing, so C:\exp and C:\exp\ both give C:\exp\.
      if (filePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
        return filePath;
      else
        return filePath + System.IO.Path.DirectorySeparatorChar;
    }

    /// <summary>
    /// Vrací jméno cesty souboru
    /// </summary>
    /// <param name="filePath">Cesta souboru</param>
    /// <returns>Název cesty souboru</returns>
    private static string GetFilePathName(string filePath)
    {
      // FileInfo resolves a relative name against the current directory, so DirectoryName is an
      // absolute folder.
      System.IO.FileInfo fi = new System.IO.FileInfo(filePath);
      return fi.DirectoryName;
    }

    /// <summary>
    /// Vypočítá klíč software/svazek
    /// </summary>
    /// <returns>Kíč software/svazek</returns>
    private static int CountLANEDIKey(bool po)
    {
      // A new Random is made on each call. The result is the multiplier times Random.Next(50000),
      // which lies from 0 to 49999; a draw of 10 gives 19860 when po is true and 19850 when false.
      // The largest value, 1986 × 49999 = 99298014, fits in int.
      Random r = new Random();

      if (po)
        return 1986 * r.Next(50000);
      else
        return 1985 * r.Next(50000);
    }

    /// <summary>
    /// Vypočítá klíč svazku podle licence a data
    /// </summary>
    /// <returns>Klíč svazku</returns>
    private static int CountLANEDIKey()
    {
      // Year, month and day are added as plain numbers, so month 3 and day 15 add 18 to the year.
      int sValue = DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day;
      bool CHV = false;

      // The abbreviation check ignores case and selects which licence number is tested; the
      // licence result only chooses the multiplier in CountLANEDIKey(bool).
      if (S5Constants.ProgramAbbrev.ToLower() == "505")
        CHV = S5Application.Instance.LicenceManager.HasUserLicenceFromLicenceNumber(5004);
      else
        CHV = S5Application.Instance.LicenceManager.HasUserLicenceFromLicenceNumber(13004);

      // Example: a draw of 10 with the licence present and a date sum of S gives 19860 + S.
      return (CountLANEDIKey(CHV) + sValue);
    }
    #endregion

    #region Ikona Definice importu
    /// <summary>
    /// Vstupní bod funkce pro vyvolání definice importu
    /// </summary>
    /// <param name="sender">Odesilatel</param>
    /// <param name="e">Argumenty</param>
    private static void ExecuteImport(object sender, EventArgs e)
    {
      IXMLImportList importList;
      DataTable DT;

      // As in ExecuteExport, the list form comes from the button's Tag.
      ListForm parentForm = (sender as ToolStripButton).Tag as ListForm;

      //Pripravim datovy zdroj
      DT = new DataTable();
      DT.Columns.Add("ID", typeof(System.Guid));
      DT.Columns.Add("Nazev", typeof(string));

      // Ze zadaných definic sestavím datový zdroj pro comboBox ID a Nazev
      importList = new XMLImportList();
      // The same code-prefix and object-name filter as for export, applied to import definitions;
      // import has no wait form and no per-row loop.
      importList.Open();
      importList.MoveFirst();
      while (!importList.EOF)
      {
        string kod = ((importList.Item() as XMLImport).Kod);
        if (kod.ToUpper().StartsWith(StringsSS5.XMLEXPORTDEFINITIONCODE_S503) || kod.ToUpper().StartsWith(StringsSS5.XMLEXPORTDEFINITIONCODE_S505))
        {
          // As for the export list, every object of the definition is scanned; the break stops at
          // the first match, so a definition is listed at most once.
          if (((importList.Item() as XMLImport).ObjectList.Item() is XMLImportData))
          {
            IXMLImportDataList objectList = (importList.Item() as XMLImport).ObjectList;
            objectList.MoveFirst();
            while (!objectList.EOF)
            {
              if ((objectList.Item() as XMLImportData).ObjName.ToLower() == parentForm.ObjectName.ToLower())
              {
                System.Data.DataRow rw = DT.NewRow();
                rw["ID"] = (importList.Item() as XMLImport).ID;
                rw["Nazev"] = (importList.Item() as XMLImport).Nazev;
                DT.Rows.Add(rw);
                break;
              }
              else
              {
                objectList.MoveNext();
              }
            }
          }
        }
        importList.MoveNext();
      }

      // Naposledy použité nastavení
      System.Guid lastID = S5Application.Instance.User.ReadGuidSetting(CodeConst.BRATEREN_SETTING, CodeConst.AS_IMPORTDEF_CONFIGID, S5Application.Instance.ActualAgenda.ID, System.Guid.Empty);

      // Same outcome rules as the export switch, but under a separate setting key, so import and
      // export remember different definitions.
      switch (DT.Rows.Count)
      {
        case 0: // Nenalezeno vhodné nastavení k importu
          MessageBoxEx.ShowDialogEx(string.Format(StringsSS5.XMLIMPORTDEFINOTTODATA, parentForm.ObjectName), StringsSS5.MESSAGEINFO,
            MessageBoxButtons.OK, MessageBoxIcon.Hand);
          return;
        case 1: // Nalezeno pouze jedno nastaveni, provedu jeho import
          lastID = (System.Guid)DT.Rows[0]["ID"];
          break;
        default: // Nalezeno více nastavení, necham uživatele vybrat
          S5LANEDIChoiceDefForm defForm = new S5LANEDIChoiceDefForm(DT, lastID);
          try
          {
            if (defForm.ShowDialog() != DialogResult.OK) return;
            lastID = defForm.SelectedID;
          }
          finally
          {
            defForm.Dispose();
          }
          break;
      }

      //Import
      S5Application.Instance.User.WriteGuidSetting(CodeConst.BRATEREN_SETTING, CodeConst.AS_IMPORTDEF_CONFIGID, S5Application.Instance.ActualAgenda.ID, lastID);
      // The chosen ID was saved just before; the whole import is then left to
      // XMLImport.ExecuteImport, and the list form's selection plays no part.
      XMLImport importDef = new XMLImport();
      importDef.Load(lastID);
      importDef.ExecuteImport();
    }
    #endregion

    #region ProgresFormek

    /// <summary>
    /// Vytvoří formulář s lupou charakterizující čekání na interakci s uživatlem
    /// </summary>
    /// <param name="mainText">Text ve formuláři</param>
    /// <returns>ProgressForm</returns>
    private static ProgressForm CreateQuestionPF(string mainText)
    {
      // Question mode with the cancel button disabled; the caller owns the returned form and must
      // Close and Dispose it, as ExecuteExport does. Display and message pumping go through the
      // application's shared Progress object.
      ProgressForm questionPF = new ProgressForm(S5Application.Instance);
      questionPF.Mode = ProgressMode.Question;
      questionPF.EnableCancelButton = false;
      questionPF.MainText = mainText;
      questionPF.Text = StringsSS5.MESSAGEINFO;
      S5Application.Instance.Progress.ShowDialog();
      S5Application.Instance.Progress.CallDoEvents();
      return questionPF;
    }
    #endregion


  }
}
