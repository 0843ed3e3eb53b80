// Stand-in for the host framework (CSW), written for this module; see README.
using System.Drawing;
using System.Windows.Forms;
using CSW.CSWSystem;

namespace CSW.CSWSystemUI.Shared;

/// <summary>
/// The host's progress window. Made for an application, it becomes that application's Progress.
/// </summary>
public class ProgressForm : Form
{
  private readonly Label mainLabel = new() { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

  public ProgressForm(S5Application application)
  {
    ClientSize = new Size(320, 80);
    FormBorderStyle = FormBorderStyle.FixedDialog;
    StartPosition = FormStartPosition.CenterScreen;
    Controls.Add(mainLabel);
    application.Progress = this;
  }

  public ProgressMode Mode { get; set; }

  public bool EnableCancelButton { get; set; }

  public string MainText
  {
    get => mainLabel.Text;
    set => mainLabel.Text = value;
  }

  /// <summary>
  /// Shows the window while the work goes on, so it does not wait for the window to close.
  /// </summary>
  public new void ShowDialog() => Show();

  public void CallDoEvents() => Application.DoEvents();
}
