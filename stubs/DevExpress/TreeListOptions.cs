// Stand-in for DevExpress WinForms, written for this module; see README.
// It stands in this namespace so that the namespace the list form imports exists.
namespace DevExpress.XtraEditors.Repository;

/// <summary>
/// The behaviour, menu and view options of a TreeList.
/// </summary>
public class TreeListOptions
{
  public bool AllowExpandOnDblClick { get; set; }

  public bool DragNodes { get; set; }

  public bool Editable { get; set; }

  public bool ImmediateEditor { get; set; }

  public bool MoveOnEdit { get; set; }

  public bool EnableColumnMenu { get; set; }

  public bool EnableFooterMenu { get; set; }

  public bool EnableAppearanceEvenRow { get; set; }

  public bool EnableAppearanceOddRow { get; set; }

  public bool ShowFocusedFrame { get; set; }
}
