/*
 * Runs the start-up sequence. It quits if another matching process holds this assembly, and quits
 * after starting an upgrade when one is found. It then moves the recent-project history file into
 * the app-data folder, shows and deletes a readme change log, loads the configuration and shows
 * the login dialog. Finally it runs a message loop with no main form, and once that loop ends it
 * kills a process named OpenWebUrl.
 */
using System;
using System.Windows.Forms;

namespace CourseWareFactory
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Mono names this process after the program but every other program it runs after the
            // runtime (mono-sgen), so another copy is a runtime process whose memory map
            // (/proc/<id>/maps) holds this program's file.
            System.Diagnostics.Process[] prcs = Array.FindAll(System.Diagnostics.Process.GetProcessesByName(System.IO.Path.GetFileNameWithoutExtension(System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName)),
                p => System.IO.File.ReadAllText("/proc/" + p.Id + "/maps").Contains(typeof(Program).Assembly.Location));
            // Any match stops start-up here, before visual styles, the update check or any form.
            if (prcs.Length > 0)
            {
                Application.Exit();
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            #region 检查更新
            // When an update is reported, Upgrade is called with "1" and the program exits without
            // showing a window.
            if (CommonFun.CheckClientUpdateForLoad())
            {
                CommonFun.Upgrade("1");
                Application.Exit();
                return;
            }
            #endregion


            //把个人工程最近使用的记录保存到Appdat目录
            #region 把个人工程最近使用的记录保存到Appdat目录
            string appdataPath;
            string exePath;
            try
            {
                appdataPath = Global.AppDataPath + @"\HistoryList.lst";
                exePath = Application.StartupPath + @"\HistoryList.lst";
                // The file is moved only when no app-data copy exists yet, so an existing history
                // is not overwritten. Any IO failure is swallowed and start-up continues.
                if (System.IO.File.Exists(exePath))
                {
                    if (!System.IO.File.Exists(appdataPath))
                    {
                        System.IO.File.Copy(exePath, appdataPath);
                        CommonFun.DeleteFile(exePath);
                    }
                }
            }
            catch
            { }
            #endregion


            #region 登录窗口前显示功能说明
            string readMePath = Application.StartupPath + @"\readme.txt";
            if (System.IO.File.Exists(readMePath))
            {
                try
                {
                    string updateLog = String.Empty;
                    frmUpdateLog frmUpdateLog = new frmUpdateLog();
                    // The text is read before the file is deleted so it can still be shown, and
                    // the next start finds no readme and skips this block.
                    updateLog = frmUpdateLog.ReadFile(readMePath);

                    //删除功能说明文件
                    System.IO.FileInfo file = new System.IO.FileInfo(readMePath);
                    if (file.Attributes.ToString().IndexOf("ReadOnly") != -1)  //去掉只读属性 
                        file.Attributes = System.IO.FileAttributes.Normal;
                    file.Attributes = System.IO.FileAttributes.Normal;
                    file.Delete();

                    frmUpdateLog.ShowMessage(updateLog, "明德课件设计工具-更新日志", frmUpdateLog.Width, frmUpdateLog.Height, true);
                }
                catch
                { }
            }
            #endregion
            
            CommonFun.InitConfig();
            CommonFun.Sleep(500);

            SysPersistence.frm_Login = new frmLogin();
            SysPersistence.frm_Login.ShowDialog();
                        
            // Run without a form keeps the message loop going after the login dialog closes, until
            // Application.Exit is called elsewhere.
            Application.Run();

            System.Diagnostics.Process[] ps = System.Diagnostics.Process.GetProcessesByName("OpenWebUrl");            
            if (ps.Length > 0)
            {
                // Only the first process with that name is killed.
                ps[0].Kill();               
            } 
        }
    }
}
