// Stand-in for DevExpress WinForms, written for this module; see README.
using DevExpress.Utils;

namespace DevExpress.XtraTreeList;

public class TreeListAppearance
{
  public AppearanceObject EvenRow { get; } = new();

  public AppearanceObject FocusedCell { get; } = new();

  public AppearanceObject FocusedRow { get; } = new();

  public AppearanceObject HideSelectionRow { get; } = new();

  public AppearanceObject OddRow { get; } = new();

  public AppearanceObject SelectedRow { get; } = new();
}
