using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JaldeRel.Tools.CourseWareProxy;
using Xunit;

namespace CourseWareFactory.Tests
{
    /// <summary>
    /// Program.Main as the program runs it. Each run is in a new application domain, so Main meets
    /// WinForms as a fresh process does and not as the earlier WinForms tests left it. Global's data
    /// folder is a temp folder and the login goes to the course server stand-in.
    /// </summary>
    [Collection("Global")]
    public class StartupTests : IClassFixture<ServiceStandInFixture>
    {
        readonly ServiceStandInFixture server;
        readonly string dir = Path.Combine(Path.GetTempPath(), "cwf-" + Guid.NewGuid().ToString("N"));

        public StartupTests(ServiceStandInFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Runs Program.Main on an STA thread with the test's data folder and server; a timer plays the
        /// user, given each shown form in turn, or null when none is shown.
        /// </summary>
        void RunMain(Action<Form> onTick)
        {
            Directory.CreateDirectory(dir);
            SetGlobal("appDataPath", dir + Path.DirectorySeparatorChar);
            SetGlobal("appconfig", null);
            VersionSetting.Host = "127.0.0.1";
            VersionSetting.Port = server.Port;
            Exception error = null;
            string shownForms = "";
            var main = new Thread(() =>
            {
                try
                {
                    var timer = new System.Windows.Forms.Timer { Interval = 200 };
                    timer.Tick += delegate
                    {
                        Form[] shown = Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToArray();
                        string names = string.Join(",", shown.Select(f => f is frmCourseMain || f.GetType().Namespace == "CourseWareFactory" ? f.GetType().Name : f.Text + ":" + string.Join("", f.Controls.Cast<Control>().Select(c => c.Text))));
                        if (!shownForms.EndsWith(" " + names)) shownForms += " " + names;
                        foreach (Form form in shown.Length > 0 ? shown : new Form[] { null })
                        {
                            onTick(form);
                        }
                    };
                    timer.Start();
                    typeof(frmLogin).Assembly.EntryPoint.Invoke(null, null);
                    timer.Dispose();
                }
                catch (Exception ex) { error = ex; }
            });
            main.SetApartmentState(ApartmentState.STA);
            main.Start();
            bool ended = main.Join(120000);
            AppGlobal.MyContext = null;
            AppGlobal.MyProfile = null;
            SetGlobal("appDataPath", "");
            SetGlobal("appconfig", null);
            Directory.Delete(dir, true);
            Assert.True(ended, "Program.Main did not end; shown in turn:" + shownForms);
            if (error != null) throw new Exception("in Program.Main", error);
        }

        static void SetGlobal(string field, object value)
        {
            typeof(Global).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
        }

        /// <summary>
        /// Ends the message loop Main runs after the login. Mono posts the quit of a loop that has no
        /// main form to the thread that made the first window, which in the test host is another
        /// test's thread, so the quit is posted to a window of this thread.
        /// </summary>
        static void EndMessageLoop()
        {
            var control = new Control();
            control.CreateControl();
            MethodInfo post = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static).Single(m => m.Name == "PostMessage" && m.GetParameters().Length == 4);
            post.Invoke(null, new object[] { control.Handle, Enum.ToObject(post.GetParameters()[1].ParameterType, 0x12), IntPtr.Zero, IntPtr.Zero });
        }

        static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void StartShowsLoginAndAfterLoginTheMainWindowWithTheStartDialog()
        {
            bool loggedIn = false;
            string seen = null;
            RunMain(form =>
            {
                if (form is frmLogin && !loggedIn)
                {
                    loggedIn = true;
                    ((TextBox)Field(form, "txtUserName")).Text = "teacher";
                    ((TextBox)Field(form, "txtPassword")).Text = "secret";
                    // Clicked from the message loop, so the timer goes on while the start dialog is shown.
                    form.BeginInvoke((Action)(() => typeof(frmLogin).GetMethod("btnLogin_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty })));
                }
                else if (form is frmNewOpen && seen == null)
                {
                    // The start dialog hides the main window that opened it.
                    Form main = Application.OpenForms.OfType<frmCourseMain>().Single();
                    seen = main.Visible + ", " + main.Controls.Find("lblLoginName", true).Single().Text;
                    // Closed as after a confirmed quit, whose end of the process would end the test host:
                    // the windows close without asking and the test ends the message loop Main runs next.
                    typeof(frmNewOpen).GetField("isClosed", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, true);
                    typeof(frmLogin).Assembly.GetType("CourseWareFactory.SysPersistence").GetField("beforeCloseIsShowTip").SetValue(null, false);
                    form.BeginInvoke((Action)form.Close);
                }
                else if (form == null && seen != null)
                {
                    EndMessageLoop();
                }
            });
            typeof(frmLogin).Assembly.GetType("CourseWareFactory.SysPersistence").GetField("beforeCloseIsShowTip").SetValue(null, true);
            Assert.Equal("False, 您好，teacher", seen);
        }

        [Fact]
        public void StartShowsReadmeOnceRemovesItAndMovesHistoryList()
        {
            string readme = Path.Combine(Application.StartupPath, "readme.txt");
            string oldHistory = Path.Combine(Application.StartupPath, "HistoryList.lst");
            File.WriteAllText(readme, "1.1 更新说明");
            File.WriteAllText(oldHistory, "old list");
            List<string> shown = new List<string>();
            try
            {
                // The update log is closed; the login, as a re-login, is closed without ending the
                // process, and the message loop that Main runs next is ended.
                bool loginSeen = false;
                RunMain(form =>
                {
                    if (form is frmUpdateLog)
                    {
                        shown.Add(form.Text + (File.Exists(readme) ? "" : ", removed"));
                        form.Close();
                    }
                    else if (form is frmLogin)
                    {
                        loginSeen = true;
                        shown.Add(File.ReadAllText(Global.AppDataPath + "HistoryList.lst") + (File.Exists(oldHistory) ? "" : ", moved"));
                        ((frmLogin)form).UploadFlag = true;
                        form.Close();
                    }
                    else if (form == null && loginSeen)
                    {
                        EndMessageLoop();
                    }
                });
                Assert.Equal(new[] { "明德课件设计工具-更新日志, removed", "old list, moved" }, shown);
            }
            finally
            {
                File.Delete(readme);
                File.Delete(oldHistory);
            }
        }
    }
}
