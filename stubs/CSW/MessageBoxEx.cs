// Stand-in for the host framework (CSW), written for this module; see README.
using System.Windows.Forms;

namespace CSW.Controls;

public static class MessageBoxEx
{
  public static DialogResult ShowDialogEx(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
  {
    return MessageBox.Show(text, caption, buttons, icon);
  }
}
