/*
 * Records a course from the UcCreateCourse page and checks that a pause is left out of the video.
 * It also checks that RecordFullVideoTotalTime waits until a project file can be read before
 * loading it. The constructor points Global's data folder at a temp folder. Dispose restores
 * Global and RecordStateCountDown, deletes the temp folder and deletes the recorded project folder
 * under the home folder. Each test sets SysPersistence.frm_Main to a new main window, because the
 * recording code reaches the window through that field. ffmpeg must be on the PATH.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CourseWareFactory.Controls.NewOpen;
using Xunit;

namespace CourseWareFactory.Tests
{
    /// <summary>
    /// Recording a course from the start dialog's record page. Under Xvfb the screen stand-in
    /// records the X display with ffmpeg. Global's data folder is a temp folder; the project lands
    /// in the program's work folder under $HOME and is deleted afterwards.
    /// </summary>
    [Collection("Global")]
    public class RecordingTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "cwf-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A random suffix keeps the recorded project folder unique, so Dispose removes only what
        /// this run created.
        /// </summary>
        readonly string name = "录制测试" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public RecordingTests()
        {
            Directory.CreateDirectory(dir);
            SetGlobal("appDataPath", dir + Path.DirectorySeparatorChar);
            SetGlobal("appconfig", null);
        }

        public void Dispose()
        {
            SetGlobal("appDataPath", "");
            SetGlobal("appconfig", null);
            // The first test turns this flag off, and it is set back to true here.
            SetPersistence("RecordStateCountDown", true);
            Directory.Delete(dir, true);
            if (Directory.Exists(ProjectFolder()))
            {
                Directory.Delete(ProjectFolder(), true);
            }
        }

        static void SetGlobal(string field, object value)
        {
            typeof(Global).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
        }

        // SysPersistence is internal to the program.
        static FieldInfo Persistence(string field)
        {
            // The type is internal, so it is found by name in the program's assembly, and its
            // public static fields are read and written by reflection.
            return typeof(Global).Assembly.GetType("CourseWareFactory.SysPersistence").GetField(field, BindingFlags.Public | BindingFlags.Static);
        }

        static void SetPersistence(string field, object value)
        {
            Persistence(field).SetValue(null, value);
        }

        string ProjectFolder()
        {
            // The folder under the home folder where the recorded project is expected to appear.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "lorvanix", "课件录制工具", "录制项目", name);
        }

        [Fact]
        public void ARecordingWithAPauseBecomesAProjectWhoseVideoLeavesThePauseOut()
        {
            frmCourseMain main = new frmCourseMain();
            main.Refresh_ProjectList();
            SetPersistence("frm_Main", main);
            SetPersistence("RecordStateCountDown", false);
            // A bare form hosts the page. After recording starts, the form is expected to be
            // hidden.
            Form start = new Form();
            UcCreateCourse page = new UcCreateCourse();
            start.Controls.Add(page);
            start.Show();
            try
            {
                page.Controls.Find("txtCourseName", true)[0].Text = name;
                ((Button)page.Controls.Find("btnRecord", true)[0]).PerformClick();
                // The stopwatch runs only while recording is active, so the pause is left out of
                // its total.
                Stopwatch recorded = Stopwatch.StartNew();
                Assert.Same(page, Persistence("UC_CreateCourse").GetValue(null));
                Assert.Equal("RECORDING", page._RecordStatus.ToString());
                Assert.True(Global.RecordingShowFlag);
                Assert.False(start.Visible);

                CommonFun.Sleep(2000);
                page.PauseOrResumeRecording();
                recorded.Stop();
                Assert.Equal("PAUSE", page._RecordStatus.ToString());
                Assert.True((bool)Persistence("IsRecordPause").GetValue(null));
                CommonFun.Sleep(2000);
                page.PauseOrResumeRecording();
                recorded.Start();
                CommonFun.Sleep(2000);
                recorded.Stop();
                // Timeline: record 2 s, pause 2 s, record 2 s. That is about 4000 ms recorded out
                // of 6000 ms elapsed.
                page.StopAndCreateProject();

                // About 4 s recorded of 6 s: the paused 2 s are not in the video.
                string folder = ProjectFolder();
                Assert.True(File.Exists(Path.Combine(folder, name + ".prj")));
                int video = CommonFun.GetVideoDuration(Path.Combine(folder, "DemonstrateRegion.wmv"));
                // A tolerance of ±1500 ms is allowed. For example, a stopwatch total of 4020 ms
                // accepts any video from 2520 to 5520 ms.
                Assert.InRange(video, recorded.ElapsedMilliseconds - 1500, recorded.ElapsedMilliseconds + 1500);
                // The file holds the recorded time in milliseconds as plain integer text.
                long noted = long.Parse(File.ReadAllText(Path.Combine(folder, "FullVideoTime.info")));
                Assert.InRange(noted, recorded.ElapsedMilliseconds - 1500, recorded.ElapsedMilliseconds + 1500);
                Assert.True(File.Exists(Path.Combine(folder, "view", "header.png")));
                Assert.False(Global.RecordingShowFlag);
                Assert.False((bool)Persistence("IsRecordPause").GetValue(null));
                Assert.Contains(main.Project_List.projectlist.Values, p => p.Name == name);
                Assert.Equal(name, main.NowProject.ProjectName);
            }
            finally
            {
                start.Dispose();
                main.Dispose();
            }
        }

        [Fact]
        public void AfterRecordingAProjectFileNotYetReadableIsLoadedOnceItIs()
        {
            string video = Path.Combine(dir, "DemonstrateRegion.wmv");
            // Makes a 3 s, 160x120 clip for RecordFullVideoTotalTime to measure.
            Process.Start(new ProcessStartInfo("ffmpeg", "-v error -y -f lavfi -i testsrc=size=160x120:rate=10 -t 3 -c:v wmv2 \"" + video + "\"") { UseShellExecute = false }).WaitForExit();
            string prjFile = Path.Combine(dir, name + ".prj");
            // Text that does not parse as a project stands for a file that is still being written.
            File.WriteAllText(prjFile, "still being written");
            frmCourseMain main = new frmCourseMain();
            main.Refresh_ProjectList();
            SetPersistence("frm_Main", main);
            var errors = new List<Exception>();
            // Collects exceptions reported by the Windows Forms message loop, so the test can
            // check that none were thrown.
            System.Threading.ThreadExceptionEventHandler failed = (s, e) => errors.Add(e.Exception);
            Application.ThreadException += failed;
            try
            {
                main.NowPrjInfo = new ProjectInfo { Name = name, FullFileName = prjFile };
                Global.Current_WmvFile = video;
                main.RecordFullVideoTotalTime();
                CommonFun.Sleep(500);
                // Half a second later, a real project replaces the text, and one more second is
                // allowed for it to be loaded.
                new Project { ProjectName = name, PrjType = PROJECTYPE.ScreenOnly }.Serialize(prjFile);
                CommonFun.Sleep(1000);
                Assert.Empty(errors);
                // The path is kept, and the project loaded from it is the one written after the
                // unreadable text.
                Assert.Equal(prjFile, main.NowPrjInfo.FullFileName);
                Assert.Equal(name, main.NowProject.ProjectName);
            }
            finally
            {
                Application.ThreadException -= failed;
                main.Dispose();
            }
        }
    }
}
