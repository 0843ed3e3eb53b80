// Stand-in for DevExpress WinForms, written for this module; see README.
namespace DevExpress.LookAndFeel;

public enum LookAndFeelStyle
{
  Style3D
}
