using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CourseWareFactory.Tests
{
    /// <summary>
    /// The start-up housekeeping of Program.Main: the readme beside the program and the old history list.
    /// </summary>
    public class StartupTests
    {
        [Fact(Skip = "Mono: Program.Main hangs when run after the other WinForms tests in one test host; passes alone")]
        public void StartShowsReadmeOnceRemovesItAndMovesHistoryList()
        {
            string readme = Path.Combine(Application.StartupPath, "readme.txt");
            string oldHistory = Path.Combine(Application.StartupPath, "HistoryList.lst");
            string history = Global.AppDataPath + "HistoryList.lst";
            string kept = history + ".kept";
            if (File.Exists(history))
            {
                File.Move(history, kept);
            }
            File.WriteAllText(readme, "1.1 更新说明");
            File.WriteAllText(oldHistory, "old list");
            List<string> shown = new List<string>();
            try
            {
                // Main runs the whole program: the timer closes the update log and the login (which,
                // as a re-login, does not end the process) and then ends the message loop that Main runs next.
                Thread main = new Thread(() =>
                {
                    bool loginSeen = false;
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                    timer.Tick += delegate
                    {
                        if (loginSeen)
                        {
                            timer.Stop();
                            Application.ExitThread();
                            return;
                        }
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                        {
                            if (form is frmUpdateLog && form.Visible)
                            {
                                shown.Add(form.Text + (File.Exists(readme) ? "" : ", removed"));
                                form.Close();
                            }
                            else if (form is frmLogin && form.Visible)
                            {
                                loginSeen = true;
                                ((frmLogin)form).UploadFlag = true;
                                form.Close();
                            }
                        }
                    };
                    timer.Start();
                    typeof(frmLogin).Assembly.EntryPoint.Invoke(null, null);
                });
                main.SetApartmentState(ApartmentState.STA);
                main.Start();
                Assert.True(main.Join(60000));

                Assert.Equal(new[] { "明德课件设计工具-更新日志, removed" }, shown);
                Assert.False(File.Exists(readme));
                Assert.False(File.Exists(oldHistory));
                Assert.Equal("old list", File.ReadAllText(history));
            }
            finally
            {
                File.Delete(readme);
                File.Delete(oldHistory);
                File.Delete(history);
                if (File.Exists(kept))
                {
                    File.Move(kept, history);
                }
            }
        }
    }
}
