// Stand-in for DevExpress WinForms, written for this module; see README.
namespace DevExpress.LookAndFeel;

public class UserLookAndFeel
{
  public LookAndFeelStyle Style { get; set; }

  public bool UseDefaultLookAndFeel { get; set; }

  public bool UseWindowsXPTheme { get; set; }
}
