/*
 * Drives frmCourseMain the way a user would, and checks that course info, a header picture, a
 * learning material and a test all survive saving and opening the project again. The fixture's
 * server answers the login and the exam list. The constructor points Global's data folder at a
 * temp app folder, and projects are written to a prj folder beside it. Private click handlers are
 * invoked by reflection. WhenShown is armed before each handler call so that a timer can answer
 * the modal dialog the handler opens. Dispose puts Global back, clears the login context and
 * deletes the temp folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JaldeRel.Tools.CourseWareProxy;
using Xunit;

namespace CourseWareFactory.Tests
{
    /// <summary>
    /// The main window's project work: course info, header picture (stand-in camera), a learning
    /// material (through the open-file dialog) and a test (frmTesting, from the server stand-in)
    /// are saved with a project and shown again when it is opened. The project lives in a temp folder.
    /// </summary>
    [Collection("Global")]
    public class ProjectWorkTests : IClassFixture<ServiceStandInFixture>, IDisposable
    {
        readonly ServiceStandInFixture server;
        readonly string dir = Path.Combine(Path.GetTempPath(), "cwf-" + Guid.NewGuid().ToString("N"));

        public ProjectWorkTests(ServiceStandInFixture server)
        {
            this.server = server;
            Directory.CreateDirectory(Path.Combine(dir, "app"));
            Directory.CreateDirectory(Path.Combine(dir, "prj"));
            // The trailing separator is needed because the program appends file names directly to
            // this path.
            SetGlobal("appDataPath", Path.Combine(dir, "app") + Path.DirectorySeparatorChar);
            SetGlobal("appconfig", null);
        }

        public void Dispose()
        {
            SetGlobal("appDataPath", "");
            SetGlobal("appconfig", null);
            // The login context set by the first test is cleared so that it does not carry over
            // into later tests.
            AppGlobal.MyContext = null;
            Directory.Delete(dir, true);
        }

        static void SetGlobal(string field, object value)
        {
            typeof(Global).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
        }

        static void Click(frmCourseMain main, string handler)
        {
            // This works only for private instance handlers that take a sender and EventArgs. The
            // null sender is passed through as it is.
            typeof(frmCourseMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
        }

        // The modal dialog a handler opens is answered from a timer that runs inside its message loop.
        static void WhenShown(Func<Form, bool> isIt, Action<Form> answer)
        {
            // A Windows Forms timer ticks on the UI thread's message loop, so it still fires while
            // a modal ShowDialog is running. If no matching form ever appears, it keeps ticking
            // every 300 ms.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(isIt);
                if (form != null)
                {
                    // The timer is stopped and disposed before the answer runs, so it cannot fire
                    // a second time while the answered form closes.
                    timer.Stop();
                    timer.Dispose();
                    answer(form);
                }
            };
            timer.Start();
        }

        // Answers the open-file dialog with a full path.
        static void ChooseFile(string file)
        {
            // Picks the form whose type name contains DialogForm. The first editable combo box is
            // taken as the file name box, and the button with the text "Open" confirms the choice.
            WhenShown(f => f.GetType().FullName.Contains("DialogForm"), f =>
            {
                Control[] all = f.Controls.OfType<Control>().SelectMany(AllControls).ToArray();
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                all.OfType<Button>().First(c => c.Text == "Open").PerformClick();
            });
        }

        // Lets the window's pending messages run.
        static void Pump()
        {
            // Runs DoEvents for about half a second, sleeping 20 ms between rounds, so work the
            // window has queued gets done before the asserts.
            DateTime until = DateTime.Now.AddMilliseconds(500);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        static Control Find(Control parent, string name)
        {
            // The search covers all nested controls. If the name is missing, indexing the empty
            // result throws.
            return parent.Controls.Find(name, true)[0];
        }

        // A project file in the temp folder and its history entry.
        ProjectInfo NewProject(string name, string code)
        {
            // The project file lives in prj, so files the program adds to the project are expected
            // under prj/data.
            string prjFile = Path.Combine(dir, "prj", name + ".prj");
            new Project { ProjectName = name, ProjectCode = code, PrjType = PROJECTYPE.Screen_Three, CreateTime = DateTime.Now }.Serialize(prjFile);
            return new ProjectInfo { Name = name, FullFileName = prjFile, AccessTime = DateTime.Now, Guid = Guid.NewGuid().ToString() };
        }

        static frmCourseMain ShowMain()
        {
            frmCourseMain main = new frmCourseMain();
            main.Refresh_ProjectList();
            // SysPersistence is internal to the program, so its public static frm_Main field is
            // set through the program's assembly.
            typeof(Global).Assembly.GetType("CourseWareFactory.SysPersistence").GetField("frm_Main").SetValue(null, main);
            main.Show();
            return main;
        }

        [Fact]
        public void AProjectSavedWithInfoHeadPictureMaterialAndTestShowsThemAllWhenOpenedAgain()
        {
            // Points the proxies at the fixture's local server before logging in. The returned
            // context is what later server calls use.
            VersionSetting.Host = "127.0.0.1";
            VersionSetting.Port = server.Port;
            AppGlobal.MyContext = ProxyUtil.GetUserProxy().Login("张老师", "secret", null).Context;
            ProjectInfo info = NewProject("课程一", "C001");
            string material = Path.Combine(dir, "讲义.txt");
            File.WriteAllText(material, "notes");

            Pump();
            frmCourseMain main = ShowMain();
            try
            {
                main.OpenProject(info);
                Pump();

                // Course info through its editor.
                UcCourseInfoEdit edit = new UcCourseInfoEdit(main);
                Find(edit, "txtPrjName").Text = "课程一改";
                Find(edit, "txtTeacher").Text = "张老师";
                Find(edit, "txtTeacherIntroduce").Text = "讲师";
                Find(edit, "txtGoal").Text = "学会录制";
                Find(edit, "txtMeaning").Text = "提高效率";
                Find(edit, "txtLearningPerson").Text = "新教师";
                ((Button)Find(edit, "btnOK")).PerformClick();
                Assert.Equal("课程一改", Find(main, "txtPrjName").Text);

                // Header picture from the stand-in camera: shoot, then confirm.
                WhenShown(f => f is frmCameraScreenShot, f =>
                {
                    ((Button)Find(f, "btnShutCamera")).PerformClick();
                    ((Button)Find(f, "btnSure")).PerformClick();
                });
                // The camera form opens modally inside this call, and the timer armed just above
                // shoots and confirms it.
                Click(main, "btnCameraShut_Click");
                Assert.True(File.Exists(Path.Combine(dir, "prj", "data", "head.jpg")));

                // A learning material picked in the open-file dialog.
                ChooseFile(material);
                Click(main, "btnAddLearningData_Click");
                Assert.True(File.Exists(Path.Combine(dir, "prj", "data", "讲义.txt")));

                // A test chosen in frmTesting from the exams the server lists.
                WhenShown(f => f is frmTesting, f =>
                {
                    ((ListBox)Find(f, "lstExam")).SelectedIndex = 0;
                    ((Button)Find(f, "btnOK")).PerformClick();
                });
                Click(main, "btnAddTesting_Click");

                // The whole project, including every change above, is saved before the first
                // window is disposed.
                Assert.True(main.Save_Project());
            }
            finally
            {
                main.Dispose();
            }

            // A new window must read everything back from the saved file, since the first window
            // is gone.
            frmCourseMain again = ShowMain();
            try
            {
                again.OpenProject(info);
                Pump();
                Project p = again.NowProject;
                Assert.Equal("课程一改", p.ProjectName);
                Assert.Equal("课程一改", Find(again, "txtPrjName").Text);
                Assert.Equal(new[] { "张老师", "讲师", "学会录制", "提高效率", "新教师" }, new[] { p.Teacher, p.TeacherIntroduce, p.Goal, p.Meaning, p.LearningPerson });
                // The header picture that is shown is 320x240.
                Assert.Equal(new System.Drawing.Size(320, 240), Find(again, "picHead").BackgroundImage.Size);
                Assert.Contains(Find(again, "pnlLearning").Controls.OfType<Label>(), l => l.Text == "讲义.txt");
                // The label shows the name of the first exam the server lists, which the dialog
                // selected.
                Assert.Contains(Find(again, "pnlTesting").Controls.OfType<Label>(), l => l.Text == "课件录制基础测验");
            }
            finally
            {
                again.Dispose();
            }
        }

        [Fact]
        public void HeaderPicturesAreWrittenIntoTheProjectDataFolderThroughBackslashPaths()
        {
            // An 800x600 picture is imported, and the project's head.jpg is expected to hold it at
            // 320x240.
            ProjectInfo info = NewProject("课程二", "C002");
            string photo = Path.Combine(dir, "photo.png");
            using (System.Drawing.Bitmap b = new System.Drawing.Bitmap(800, 600))
            {
                b.Save(photo, System.Drawing.Imaging.ImageFormat.Png);
            }
            string head = Path.Combine(dir, "prj", "data", "head.jpg");

            Pump();
            frmCourseMain main = ShowMain();
            try
            {
                // With no app-wide head.jpg, opening writes the no-camera picture as the project's.
                main.OpenProject(info);
                Pump();
                Assert.True(File.Exists(head));

                ChooseFile(photo);
                Click(main, "btnImportHead_Click");
                using (FileStream s = File.OpenRead(head))
                using (System.Drawing.Image img = System.Drawing.Image.FromStream(s))
                {
                    Assert.Equal(new System.Drawing.Size(320, 240), img.Size);
                }
                // No file named with the backslash path is left beside the project folder.
                Assert.DoesNotContain(Directory.GetFiles(dir), f => f.Contains("\\"));
            }
            finally
            {
                main.Dispose();
            }
        }

        static System.Collections.Generic.IEnumerable<Control> AllControls(Control c)
        {
            // Returns the control first, then all of its descendants, depth first.
            return new[] { c }.Concat(c.Controls.OfType<Control>().SelectMany(AllControls));
        }
    }
}
