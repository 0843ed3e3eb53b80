using System;
using System.IO;
using System.Windows.Forms;
using CSW.CSWSystem;
using SELDETIX.Modules.BRATEREN;
using SELDETIX.Modules.S5LANEDI;

namespace S5LANEDIExample;

/// <summary>
/// Does the host's part: opens the records, then shows the Starter list with the module's buttons
/// and an item that opens the About window.
/// </summary>
internal static class Program
{
    [STAThread]
    private static void Main(string[] args)
    {
        S5Application.Instance.Open(args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.xml"));
        S5LANEDIStarterListForm form = new() { ListObject = new S5LANEDIStarterList(), ObjectName = nameof(S5LANEDIStarter), Text = "SELDETIX EDI" };
        S5LANEDIStarterListForm.CreateCustomButtonsForParent(form, form.toolStrip, form.CatalogMenuStrip);
        form.toolStrip.Items.Add("O modulu", null, (sender, e) => new S5LANEDIAboutForm().ShowDialog(form));
        Application.Run(form);
    }
}
