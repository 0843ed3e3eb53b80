/*
 * Builds a two-row table of definitions, opens the chooser on it and calls its private
 * double-click handler by reflection. A click on the header (row -1) must leave DialogResult at
 * None. A click on row 0 must set OK and hand back that row's ID.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using SELDETIX.Modules.BRATEREN;
using Xunit;

namespace SELDETIX.Tests;

public class ChoiceDefFormTests
{
    private static void DoubleClick(S5LANEDIChoiceDefForm form, int rowIndex)
    {
        // Column 0, left button, two clicks; only the row index varies between calls.
        typeof(S5LANEDIChoiceDefForm).GetMethod("dataGridView_CellMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(form, new object[] { null, new DataGridViewCellMouseEventArgs(0, rowIndex, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)) });
    }

    [Fact]
    public void DoubleClickOnARowButNotOnTheHeaderHandsBackItsID()
    {
        DataTable definitions = new();
        definitions.Columns.Add("ID", typeof(Guid));
        definitions.Columns.Add("Nazev", typeof(string));
        Guid first = Guid.NewGuid();
        definitions.Rows.Add(first, "První");
        definitions.Rows.Add(Guid.NewGuid(), "Druhá");
        using S5LANEDIChoiceDefForm form = new(definitions, Guid.NewGuid());
        form.Show();
        DataGridView grid = StarterListFormTests.Grid(form);
        Assert.Equal(0, grid.CurrentRow.Index);

        DoubleClick(form, -1);
        Assert.Equal(DialogResult.None, form.DialogResult);

        DoubleClick(form, 0);
        Assert.Equal(DialogResult.OK, form.DialogResult);
        Assert.Equal(first, form.SelectedID);
    }
}
