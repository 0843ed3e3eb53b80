// Stand-in for DevExpress WinForms, written for this module; see README.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList;

/// <summary>
/// A tree of rows, each with a check box for marking it.
/// </summary>
public class TreeList : TreeView, ISupportInitialize
{
  public TreeList()
  {
    CheckBoxes = true;
  }

  public TreeListAppearance Appearance { get; } = new();

  public TreeListOptions OptionsBehavior { get; } = new();

  public TreeListOptions OptionsMenu { get; } = new();

  public TreeListOptions OptionsView { get; } = new();

  public int IndicatorWidth { get; set; }

  public ImageList SelectImageList
  {
    get => ImageList;
    set => ImageList = value;
  }

  public void BeginInit()
  {
  }

  public void EndInit()
  {
  }
}
