// Stand-in for DevExpress WinForms, written for this module; see README.
namespace DevExpress.Utils;

public class AppearanceOptions
{
  public bool UseBackColor { get; set; }

  public bool UseForeColor { get; set; }
}
