/*
 * Static helpers that show a modal Windows Forms message box with one OK button, each with a fixed
 * caption and icon for information, errors or warnings.
 */
namespace CourseWareFactory
{
    using System.Windows.Forms;

    public class MessageDialog
    {
        public static void ShowMessageInfo(string msg)
        {
            MessageBox.Show(msg, @"系统提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void ShowMessageError(string msg)
        {
            // Blocks the calling thread until the user presses OK.
            MessageBox.Show(msg, @"系统错误信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        public static void ShowMessageWarning(string msg)
        {
            MessageBox.Show(msg, @"系统告警信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

    }
}
