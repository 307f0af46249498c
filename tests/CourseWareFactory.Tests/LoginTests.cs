/*
 * Runs frmLogin's login handler by reflection on a separate STA thread, after pointing Global's
 * private data-folder and config fields at a fresh temp folder and VersionSetting at the server
 * fixture's port. The constructor and Dispose both clear AppGlobal's context and profile, so each
 * test starts and ends with no logged-in user, and Dispose resets the Global fields before
 * deleting the folder. The one test logs two users in turn, then checks that an empty password
 * shows one warning and opens no connection.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JaldeRel.Tools.CourseWareProxy;
using Xunit;

namespace CourseWareFactory.Tests
{
    /// <summary>
    /// Login through frmLogin's own code against the course server stand-in. Global's data folder
    /// is a temp folder, so nothing under $HOME is touched.
    /// </summary>
    [Collection("Global")]
    public class LoginTests : IClassFixture<ServiceStandInFixture>, IDisposable
    {
        readonly ServiceStandInFixture server;
        readonly string dir = Path.Combine(Path.GetTempPath(), "cwf-" + Guid.NewGuid().ToString("N"));

        public LoginTests(ServiceStandInFixture server)
        {
            this.server = server;
            Directory.CreateDirectory(dir);
            SetGlobal("appDataPath", dir + Path.DirectorySeparatorChar);
            SetGlobal("appconfig", null);
            VersionSetting.Host = "127.0.0.1";
            VersionSetting.Port = server.Port;
            AppGlobal.MyContext = null;
            AppGlobal.MyProfile = null;
        }

        public void Dispose()
        {
            AppGlobal.MyContext = null;
            AppGlobal.MyProfile = null;
            SetGlobal("appDataPath", "");
            SetGlobal("appconfig", null);
            Directory.Delete(dir, true);
        }

        static void SetGlobal(string field, object value)
        {
            typeof(Global).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
        }

        /// <summary>
        /// Runs the action on a new STA thread, as Windows Forms and modal dialogs need, and waits
        /// up to 120 s; a thread still running after that fails the assertion, and an exception
        /// thrown inside is rethrown wrapped so xUnit reports it with its inner cause.
        /// </summary>
        static void OnUiThread(Action action)
        {
            Exception error = null;
            var thread = new Thread(() => { try { action(); } catch (Exception ex) { error = ex; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(120000), "UI thread did not finish");
            if (error != null) throw new Exception("on the UI thread", error);
        }

        /// <summary>Types the name and password into the login window and clicks 登录.</summary>
        static void Login(frmLogin login, string userName, string password)
        {
            Control(login, "txtUserName").Text = userName;
            Control(login, "txtPassword").Text = password;
            typeof(frmLogin).GetMethod("btnLogin_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(login, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Reads the private field named for the control instead of searching Controls, so the name
        /// must match a field of the form's own type; an unknown name makes GetField return null
        /// and GetValue throw a NullReferenceException.
        /// </summary>
        static Control Control(Form form, string name)
        {
            return (Control)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void TwoUsersInTurnFillContextAndProfileAndAnEmptyPasswordMakesNoCall()
        {
            OnUiThread(() =>
            {
                foreach (string user in new[] { "alice", "bob" })
                {
                    var login = new frmLogin { UploadFlag = true };
                    Login(login, user, "secret");
                    Assert.Equal(DialogResult.Yes, login.DialogResult);
                    Assert.Equal(user, AppGlobal.MyProfile.CnName);
                    Assert.Equal(user, AppGlobal.MyContext.UserName);
                    Assert.Equal(user, Global.AppConfig.LatestLoginUserName);
                    login.Dispose();
                }

                // The empty password: the warning is closed by a timer, and nothing connects.
                var nobody = new TcpListener(IPAddress.Loopback, 0);
                nobody.Start();
                VersionSetting.Port = ((IPEndPoint)nobody.LocalEndpoint).Port;
                AppGlobal.MyContext = null;
                AppGlobal.MyProfile = null;
                var refused = new frmLogin { UploadFlag = true };
                int warnings = 0;
                // The warning box is modal and blocks btnLogin_Click; this timer's ticks still run
                // in that box's message loop on this thread, count the form titled 警告 and close it
                // so the click can return.
                var closer = new System.Windows.Forms.Timer { Interval = 200 };
                closer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f != refused && f.Text == "警告") { warnings++; f.Close(); break; }
                    }
                };
                closer.Start();
                Login(refused, "carol", "");
                closer.Dispose();
                Assert.Equal(1, warnings);
                Assert.False(nobody.Pending());
                nobody.Stop();
                Assert.NotEqual(DialogResult.Yes, refused.DialogResult);
                Assert.Null(AppGlobal.MyContext);
                Assert.Null(AppGlobal.MyProfile);
                refused.Dispose();
            });
        }
    }
}
