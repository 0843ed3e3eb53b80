// Stand-in for DevExpress WinForms, written for this module; see README.
using System.Drawing;

namespace DevExpress.Utils;

public class AppearanceObject
{
  public Color BackColor { get; set; }

  public Color ForeColor { get; set; }

  public AppearanceOptions Options { get; } = new();
}
