using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JaldeRel.Tools.CourseWareProxy;
using Xunit;

namespace CourseWareFactory.Tests
{
    /// <summary>
    /// Uploading a small project to the course server stand-in through the upload dialog
    /// (frmUpload): thumbnails, the published profile, the chunked files and the record.
    /// </summary>
    [Collection("Global")]
    public class UploadTests : IClassFixture<ServiceStandInFixture>, IDisposable
    {
        readonly ServiceStandInFixture server;
        readonly string dir = Path.Combine(Path.GetTempPath(), "cwf-" + Guid.NewGuid().ToString("N"));

        public UploadTests(ServiceStandInFixture server)
        {
            this.server = server;
            // The data subfolder is made now because the test writes a note and an image there and
            // expects them uploaded under data.
            Directory.CreateDirectory(Path.Combine(dir, "data"));
            SetGlobal("appDataPath", dir + Path.DirectorySeparatorChar);
            SetGlobal("appconfig", null);
        }

        public void Dispose()
        {
            AppGlobal.MyContext = null;
            AppGlobal.DynamicUrl = null;
            SetGlobal("appDataPath", "");
            SetGlobal("appconfig", null);
            Directory.Delete(dir, true);
        }

        static void SetGlobal(string field, object value)
        {
            typeof(Global).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
        }

        /// <summary>
        /// Reads a private instance field of the form; if the field holds a different type, the
        /// cast throws.
        /// </summary>
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Clicks the upload button and waits, pumping messages, until the run ends.</summary>
        static void UploadOnce(frmUpload form)
        {
            // The handler is called directly with a null sender; the upload goes on in workers
            // after it returns.
            form.GetType().GetMethod("btnUpload_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            Button button = Field<Button>(form, "btnUpload");
            Stopwatch waited = Stopwatch.StartNew();
            string dbg = "";
            // Exceptions WinForms routes to ThreadException during DoEvents are collected for the
            // failure message.
            Application.ThreadException += (s, e) => dbg += e.Exception.ToString();
            // The button text turns to "重新上传" when a run ends; messages are pumped every 20 ms so
            // the workers' posted callbacks run on this thread, for up to 90 seconds.
            while (button.Text != "重新上传" && waited.Elapsed < TimeSpan.FromSeconds(90))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(button.Text == "重新上传", Field<TextBox>(form, "txtUploadLog").Text + dbg);
        }

        [Fact]
        public void AnUploadPutsEveryFileWholeOnTheServerAndASecondSendsOnlyWhatChanged()
        {
            string video = Path.Combine(dir, "DemonstrateRegion.wmv");
            // -nostdin keeps ffmpeg from reading the console; the test waits until the video is
            // written.
            Process.Start(new ProcessStartInfo("ffmpeg", "-nostdin -y -f lavfi -i testsrc=size=320x240:rate=10 -t 3 -c:v wmv2 \"" + video + "\"") { UseShellExecute = false, RedirectStandardError = true }).WaitForExit();
            File.WriteAllText(Path.Combine(dir, "data", "notes.txt"), "第一版");
            using (System.Drawing.Bitmap head = new System.Drawing.Bitmap(40, 50))
            {
                head.Save(Path.Combine(dir, "data", "head.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            // The random code gives each run its own folder on the server.
            Project prj = new Project { ProjectName = "上传课程", ProjectCode = "UP" + Guid.NewGuid().ToString("N").Substring(0, 6), PrjType = PROJECTYPE.PPT_Three, PrjGuid = Guid.NewGuid(), VideoWidth = 320, VideoHeight = 240 };
            // Chapters at 0 and 2000 ms lead to thumbnails named after those times, view/0.png and
            // view/2000.png.
            prj.Add_Item(new PrjItem { title = "第一章", time = 0 }, 1);
            prj.Add_Item(new PrjItem { title = "第二章", time = 2000 }, 2);
            string prjFile = Path.Combine(dir, "上传课程.prj");
            prj.Serialize(prjFile);

            AppGlobal.MyContext = new UserProxy("User_Http", server.Address("UserService.svc"), true).Login("uploader", "secret", null).Context;
            // Host and port only, without a scheme.
            AppGlobal.DynamicUrl = "127.0.0.1:" + server.Port;
            // As in the program, the upload's workers report back on this (the window's) thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            frmCourseMain main = new frmCourseMain();
            main.Refresh_ProjectList();
            typeof(Global).Assembly.GetType("CourseWareFactory.SysPersistence").GetField("frm_Main").SetValue(null, main);
            // Opening the project makes it the current one, which the upload form sends.
            main.OpenProject(new ProjectInfo { Name = prj.ProjectName, FullFileName = prjFile, AccessTime = DateTime.Now });
            frmUpload form = new frmUpload("云学堂平台");
            form.Show();
            try
            {
                UploadOnce(form);
                // The server keeps the course under 课件/RecordingCourse/<ProjectCode>_<UserID>, and
                // the local DemonstrateRegion.wmv arrives there as DemonstrateRegion1.wmv.
                string course = Path.Combine(server.Storage, "课件", "RecordingCourse", prj.ProjectCode + "_" + AppGlobal.MyContext.UserID);
                Assert.Equal(File.ReadAllBytes(video), File.ReadAllBytes(Path.Combine(course, "DemonstrateRegion1.wmv")));
                string[] sent = { Path.Combine("view", "0.png"), Path.Combine("view", "2000.png"), Path.Combine("data", "notes.txt"), Path.Combine("data", "head.jpg") };
                // Server-side write times after the first run, to compare after the second.
                DateTime[] arrived = new DateTime[sent.Length];
                for (int i = 0; i < sent.Length; i++)
                {
                    Assert.Equal(File.ReadAllBytes(Path.Combine(dir, sent[i])), File.ReadAllBytes(Path.Combine(course, sent[i])));
                    arrived[i] = File.GetLastWriteTimeUtc(Path.Combine(course, sent[i]));
                }
                DateTime videoArrived = File.GetLastWriteTimeUtc(Path.Combine(course, "DemonstrateRegion1.wmv"));
                Assert.True(Project.UnSerialize(prjFile).UploadTime.HasValue);

                // Waiting over a second puts any rewrite in the second run in a later second than
                // the first run's writes.
                Thread.Sleep(1100);
                File.WriteAllText(Path.Combine(dir, "data", "notes.txt"), "第二版，改过了");
                UploadOnce(form);
                Assert.Equal("第二版，改过了", File.ReadAllText(Path.Combine(course, "data", "notes.txt")));
                // Index 2 is notes.txt, the only changed file; the thumbnails, the image and the
                // video must keep their first write times.
                Assert.NotEqual(arrived[2], File.GetLastWriteTimeUtc(Path.Combine(course, sent[2])));
                foreach (int i in new[] { 0, 1, 3 })
                {
                    Assert.Equal(arrived[i], File.GetLastWriteTimeUtc(Path.Combine(course, sent[i])));
                }
                Assert.Equal(videoArrived, File.GetLastWriteTimeUtc(Path.Combine(course, "DemonstrateRegion1.wmv")));
            }
            finally
            {
                // Closed, not only disposed: its FormClosed clears Global.UploadFlag for the later tests.
                form.Close();
                form.Dispose();
                main.Dispose();
            }
        }
    }
}
