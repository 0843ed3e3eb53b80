/*
 * Each test reloads the sample records, gets a temporary folder of its own and drives the module's
 * toolbar buttons as a user would. Click answers each modal window that a button opens and returns
 * the windows' captions, so an empty result means that neither a chooser nor a message box
 * appeared.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CSW.CSWSystem;
using DevExpress.XtraTreeList;
using SELDETIX.Modules.BRATEREN;
using SELDETIX.Modules.S5LANEDI;
using Xunit;

namespace SELDETIX.Tests;

/// <summary>
/// The list form as the example opens it, on the sample records, with the external files in a
/// folder of the test's own.
/// </summary>
public class StarterListFormTests : IDisposable
{
    /// <summary>
    /// A GUID-named folder per instance keeps each test's export and info files apart.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
    private readonly string exportFile;
    private readonly S5LANEDIStarterListForm form;
    private readonly TreeList tree;

    public StarterListFormTests()
    {
        Directory.CreateDirectory(folder);
        exportFile = Path.Combine(folder, "export.xml");
        // Reopening replaces Data and User, so table edits and remembered choices from an earlier
        // test are gone.
        S5Application.Instance.Open(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.xml"));
        // Every export and import definition points at one file, so imports read what the test
        // wrote and LANEDI.START lands in this folder.
        foreach (string table in new[] { "XMLExport", "XMLImport" })
            foreach (DataRow row in Table(table).Rows)
                row["ExtFileName"] = exportFile;
        form = new() { ListObject = new S5LANEDIStarterList(), ObjectName = nameof(S5LANEDIStarter) };
        S5LANEDIStarterListForm.CreateCustomButtonsForParent(form, form.toolStrip, form.CatalogMenuStrip);
        // Show runs OnLoad, which opens the list and fills mainTreeList.
        form.Show();
        tree = (TreeList)form.Controls.Find("mainTreeList", true)[0];
    }

    public void Dispose()
    {
        form.Dispose();
        Directory.Delete(folder, true);
    }

    private ToolStripItem ExportButton => form.toolStrip.Items["TSBAsDefExportLAN"];

    private ToolStripItem ImportButton => form.toolStrip.Items["TSBAsDefImportLAN"];

    internal static DataGridView Grid(Form chooser) => (DataGridView)chooser.Controls.Find("dataGridView", true)[0];

    private static DataTable Table(string name) => S5Application.Instance.Data.Tables[name];

    private static string StarterID(int index) => (string)Table("S5LANEDIStarter").Rows[index]["ID"];

    private string ExportedID() => (string)System.Xml.Linq.XElement.Load(exportFile).Element("ID");

    /// <summary>
    /// Clicks a button and hands each modal window that opens meanwhile to answer; returns their
    /// captions.
    /// </summary>
    private static List<string> Click(ToolStripItem button, Action<Form> answer)
    {
        List<Form> dialogs = new();
        using Timer timer = new() { Interval = 100 };
        // PerformClick blocks while a modal window runs, but that window's message loop still
        // fires these ticks, so the handler answers it from inside.
        timer.Tick += (sender, e) =>
        {
            // Each modal form is handled once; the progress window is shown modeless, so it never
            // appears in the result.
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !dialogs.Contains(f));
            if (dialog == null) return;
            dialogs.Add(dialog);
            answer(dialog);
        };
        timer.Start();
        button.PerformClick();
        return dialogs.Select(dialog => dialog.Text).ToList();
    }

    private static void PressEnter(Form chooser)
    {
        // OnKeyPress is protected, so reflection raises the grid's KeyPress with Enter as if it
        // were typed.
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid(chooser), new object[] { new KeyPressEventArgs('\r') });
    }

    [Fact]
    public void ListsTheStarterObjectsAndGetsBothButtons()
    {
        Assert.Equal(Table("S5LANEDIStarter").Rows.Cast<DataRow>().Select(row => row["Nazev"]), tree.Nodes.Cast<TreeNode>().Select(node => node.Text));
        Assert.Single(tree.SelectImageList.Images);
        ToolStripItem import = ImportButton, export = ExportButton;
        Assert.Equal(("Import dle definice", "Export dle definice"), (import.Text, export.Text));
        Assert.NotNull(import.Image);
        Assert.NotNull(export.Image);
    }

    [Fact]
    public void ExportsTheFocusedObjectByTheOnlyDefinitionAfterTheInfoFile()
    {
        // With only one export definition left, no chooser opens.
        Table("XMLExport").Rows.RemoveAt(1);
        // Selecting node 1 sets ListObject.Position to 1 through AfterSelect.
        tree.SelectedNode = tree.Nodes[1];

        Assert.Empty(Click(ExportButton, dialog => dialog.Close()));

        Assert.Equal(StarterID(1), ExportedID());
        string[] info = File.ReadAllLines(Path.Combine(folder, "LANEDI.START"), Encoding.GetEncoding(1250));
        // Lines follow the order of StringsSS5: SW is S5Constants.ProgramAbbrev and ASTITLE the
        // agenda's title; indices 3 to 6 go unchecked.
        Assert.Equal(new[] { "[LANEDI]", "SW=505", "ASTITLE=Účetnictví Brateřen 2026" }, info.Take(3));
        Assert.Equal("ASGUID=" + S5Application.Instance.ActualAgenda.ID, info[7]);
        Assert.Equal("USERGUID=" + S5Application.Instance.User.ID, info[8]);
    }

    [Fact]
    public void ExportsEachMarkedObjectInsteadOfTheFocusedOne()
    {
        Table("XMLExport").Rows.RemoveAt(1);
        tree.SelectedNode = tree.Nodes[1];
        // AfterCheck adds each checked node's ID to SelectedRows, which the export uses instead of
        // the focused row.
        tree.Nodes[0].Checked = true;
        tree.Nodes[2].Checked = true;

        Click(ExportButton, dialog => dialog.Close());

        // Both marked objects are written to the one file in turn, so the later one, row 2, is
        // what remains.
        Assert.Equal(StarterID(2), ExportedID());
    }

    [Fact]
    public void ChooserOffersTheMatchingDefinitionsAndPreselectsTheLastUsed()
    {
        // Puts an object named Firma first among the objects of the first definition, and both
        // definitions must still be offered.
        DataRow firstObject = Table("XMLExportData").NewRow();
        firstObject["Parent_ID"] = Table("XMLExport").Rows[0]["ID"];
        firstObject["ObjName"] = "Firma";
        Table("XMLExportData").Rows.InsertAt(firstObject, 0);
        List<string> offered = new();
        Click(ExportButton, chooser =>
        {
            DataGridView grid = Grid(chooser);
            offered.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[0].Value));
            grid.CurrentCell = grid.Rows[1].Cells[0];
            PressEnter(chooser);
        });
        Assert.Equal(new[] { "EDI objednávky", "EDI faktury" }, offered);
        Assert.True(File.Exists(exportFile));
        // Deleted so that the check after the second click can show that nothing was exported.
        File.Delete(exportFile);

        // The second click must preselect the row chosen before, and closing the chooser must
        // export nothing.
        int preselected = -1;
        Click(ExportButton, chooser =>
        {
            preselected = Grid(chooser).CurrentRow.Index;
            chooser.Close();
        });
        Assert.Equal(1, preselected);
        Assert.False(File.Exists(exportFile));
    }

    [Fact]
    public void ExportsNothingWhenTheInfoFileCannotBeWritten()
    {
        Table("XMLExport").Rows.RemoveAt(1);
        // The folder of this file does not exist, so LANEDI.START cannot be written there.
        Table("XMLExport").Rows[0]["ExtFileName"] = Path.Combine(folder, "missing", "export.xml");

        Assert.Equal(new[] { "Informace" }, Click(ExportButton, dialog => dialog.Close()));

        Assert.Empty(Directory.GetFiles(folder));
    }

    [Fact]
    public void ImportsTheObjectOfAnyOfTheDefinitionsObjects()
    {
        // The test expects this ID to be new, so ExecuteImport appends a row after the sample's
        // starter rows, at index 3.
        new System.Xml.Linq.XElement("S5LANEDIStarter", new System.Xml.Linq.XElement("ID", "5ba7e000-0000-4000-8000-000000000009"), new System.Xml.Linq.XElement("Nazev", "Nové"))
            .Save(exportFile);

        Assert.Empty(Click(ImportButton, dialog => dialog.Close()));

        Assert.Equal("Nové", Table("S5LANEDIStarter").Rows[3]["Nazev"]);
    }

    [Fact]
    public void OnlyTellsWhenNoDefinitionIsForTheObject()
    {
        // No definition has an object of this name, so each button only shows the Informace
        // message.
        form.ObjectName = "Sklad";

        Assert.Equal(new[] { "Informace" }, Click(ExportButton, dialog => dialog.Close()));
        Assert.Equal(new[] { "Informace" }, Click(ImportButton, dialog => dialog.Close()));

        Assert.Empty(Directory.GetFiles(folder));
    }
}
