// Stand-in for DevExpress WinForms, written for this module; see README.
using System.ComponentModel;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors;

public class StyleController : Component, ISupportInitialize
{
  public StyleController(IContainer container)
  {
    container.Add(this);
  }

  public UserLookAndFeel LookAndFeel { get; } = new();

  public void BeginInit()
  {
  }

  public void EndInit()
  {
  }
}
