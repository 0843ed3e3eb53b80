// Stand-in for the host framework (CSW), written for this module; see README.
using System;
using System.Windows.Forms;
using CSW.CSWSystem;
using CSW.CSWSystem.Interfaces;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;

namespace CSW.CSWSystemUI.S505.ListView;

/// <summary>
/// The host's list window: a toolbar above mainTreeList, which the derived designer code creates.
/// It lists ListObject's objects; the focused one is ListObject.Item(), the checked ones are
/// ListObject.SelectedRows.
/// </summary>
public class ListForm : XtraForm
{
  public ToolStrip toolStrip = new();
  public ContextMenuStrip CatalogMenuStrip = new();
  protected ToolStripContainer toolStripContainer = new() { Dock = DockStyle.Fill };
  protected ImageList TreeImageList = new();
  protected ImageList imageList = new();
  protected HelpProvider S5HelpProvider = new();
  protected StyleController S5StyleController;
  protected TreeList mainTreeList;

  public ListForm()
  {
    toolStripContainer.TopToolStripPanel.Controls.Add(toolStrip);
    Controls.Add(toolStripContainer);
  }

  public string ObjectName { get; set; }

  public IS5ListObject ListObject { get; set; }

  protected override void OnLoad(EventArgs e)
  {
    ListObject.Open();
    foreach (S5Object item in ListObject)
      mainTreeList.Nodes.Add(item.Nazev).Tag = item.ID;
    mainTreeList.AfterSelect += (sender, args) => ListObject.Position = args.Node.Index;
    mainTreeList.AfterCheck += (sender, args) =>
    {
      if (args.Node.Checked)
        ListObject.SelectedRows.Add((Guid)args.Node.Tag);
      else
        ListObject.SelectedRows.Remove((Guid)args.Node.Tag);
    };
    toolStripContainer.ContentPanel.Controls.Add(mainTreeList);
    base.OnLoad(e);
  }
}
