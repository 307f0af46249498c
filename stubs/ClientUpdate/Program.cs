// A plain stand-in for the outside client updater that CommonFun.Upgrade(mode) starts from the
// program folder as `ClientUpdate.exe <mode>`. There is never a newer version here: mode "2"
// (the user's "check for updates") says so in a message box; any other mode ends quietly.
// The exit code is always 0, meaning no update is waiting.
using System;
using System.Windows.Forms;

namespace ClientUpdate
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "2")
            {
                MessageBox.Show("当前已是最新版本。", "检查更新", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return 0;
        }
    }
}
