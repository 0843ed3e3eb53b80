// Stand-in for DevExpress WinForms, written for this module; see README.
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors;

public class XtraForm : Form
{
  public UserLookAndFeel LookAndFeel { get; } = new();

  public AppearanceObject Appearance { get; } = new();
}
