/*
 * Drives the start dialog end to end: importing a video creates a project, importing its .prj
 * keeps a single history entry, and the history list of a fresh main window deletes it. Private
 * statics of Global are redirected by reflection to a per-test temporary folder and restored in
 * Dispose, which also removes the project folder under Documents. The forms reach each other
 * through the static fields frm_Main and frm_NewOpen of SysPersistence, which the test sets and
 * reads by reflection. The "Global" collection keeps this class from running in parallel with the
 * other classes that change the same statics.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CourseWareFactory.Tests
{
    /// <summary>
    /// The start dialog's "导入视频", "导入课件" and history list, driven through the dialog's own buttons.
    /// A WinForms timer answers the modal boxes the way a user would: it types the video's path
    /// into the open-file dialog and presses OK (or the given answer) on message boxes.
    /// </summary>
    [Collection("Global")]
    public class StartDialogTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "cwf-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// A random eight-character suffix keeps the project name unique, so the Single lookups
        /// cannot match an entry or folder left by another run.
        /// </summary>
        readonly string name = "导入测试" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Text of each message box the answerer clicked, in the order they appeared.
        /// </summary>
        readonly List<string> shown = new List<string>();
        /// <summary>
        /// Set just before the click that opens the file dialog and cleared once used, so a later
        /// dialog is not answered with a stale path.
        /// </summary>
        string fileToPick;
        /// <summary>
        /// Also tried first on plain boxes, so with the default a Yes/No question is answered No.
        /// </summary>
        string yesNoAnswer = "No";

        public StartDialogTests()
        {
            Directory.CreateDirectory(dir);
            // The trailing separator lets the program append file names straight onto the data
            // path.
            SetGlobal("appDataPath", dir + Path.DirectorySeparatorChar);
            SetGlobal("appconfig", null);
        }

        public void Dispose()
        {
            SetGlobal("appDataPath", "");
            SetGlobal("appconfig", null);
            Directory.Delete(dir, true);
            // The project folder lies under Documents, outside dir, and still exists here only
            // when the test stopped before its delete step.
            if (Directory.Exists(ProjectFolder()))
            {
                Directory.Delete(ProjectFolder(), true);
            }
        }

        static void SetGlobal(string field, object value)
        {
            // The field is private and static, so it is set through reflection on a null target.
            typeof(Global).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
        }

        static FieldInfo Persistence(string field)
        {
            return typeof(Global).Assembly.GetType("CourseWareFactory.SysPersistence").GetField(field, BindingFlags.Public | BindingFlags.Static);
        }

        string ProjectFolder()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "lorvanix", "课件录制工具", "录制项目", name);
        }

        /// <summary>
        /// Depth-first, each parent before its children, so controls nested in panels are found
        /// too.
        /// </summary>
        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c))
                {
                    yield return d;
                }
            }
        }

        /// <summary>
        /// Answers whichever modal window is up: the file dialog gets fileToPick, a message box is
        /// noted and answered with OK, or with yesNoAnswer when it asks Yes/No.
        /// </summary>
        void AnswerModals(object sender, EventArgs e)
        {
            // OpenForms is copied because clicking a button can close a form and change the
            // collection mid-loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Visible || !f.Modal)
                {
                    continue;
                }
                List<Control> controls = All(f).ToList();
                // An open-file dialog is recognised by its editable combo box for the file name.
                ComboBox fileName = controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (fileName != null && fileToPick != null)
                {
                    fileName.Text = fileToPick;
                    fileToPick = null;
                    ((Button)f.AcceptButton).PerformClick();
                    return;
                }
                List<Button> buttons = controls.OfType<Button>().ToList();
                // yesNoAnswer wins over OK: with "Yes", a Yes/No box gets Yes while a plain box
                // still falls back to OK.
                Button answer = buttons.FirstOrDefault(b => b.Text == yesNoAnswer) ?? buttons.FirstOrDefault(b => b.Text == "OK");
                if (answer != null)
                {
                    // All non-empty control texts plus the title are kept, one entry per box, so
                    // the test can count boxes.
                    shown.Add(string.Join(" ", controls.Select(c => c.Text).Where(t => t != "")) + f.Text);
                    answer.PerformClick();
                    return;
                }
            }
        }

        [Fact]
        public void AnImportedVideoBecomesAProjectInTheHistoryAndDeletingItRemovesBoth()
        {
            string video = Path.Combine(dir, name + ".wmv");
            Process ff = Process.Start(new ProcessStartInfo("ffmpeg", "-loglevel error -y -f lavfi -i testsrc=size=320x240 -t 3 -c:v wmv2 \"" + video + "\"") { UseShellExecute = false });
            ff.WaitForExit();

            // The history is loaded from the temporary data folder before the dialog opens, and
            // registering main in frm_Main lets the dialog and the import code find it.
            frmCourseMain main = new frmCourseMain();
            main.Refresh_ProjectList();
            Persistence("frm_Main").SetValue(null, main);
            frmCourseMain restarted = null;
            // The timer ticks on this thread's message loop, which modal dialogs keep pumping, so
            // it can answer them while PerformClick is still blocked inside them.
            Timer answerer = new Timer { Interval = 200 };
            answerer.Tick += AnswerModals;
            answerer.Start();
            try
            {
                frmNewOpen.Show_NewOpen(main, true);
                frmNewOpen start = (frmNewOpen)Persistence("frm_NewOpen").GetValue(null);
                fileToPick = video;
                ((Button)start.Controls.Find("btnInput", true)[0]).PerformClick();

                string folder = ProjectFolder();
                Assert.True(File.Exists(Path.Combine(folder, "DemonstrateRegion.wmv")));
                Assert.True(File.Exists(Path.Combine(folder, name + ".prj")));
                Assert.True(File.Exists(Path.Combine(folder, "view", "header.png")));
                // Single fails if the import left no entry, or more than one, with this name.
                ProjectInfo info = main.Project_List.projectlist.Values.Single(p => p.Name == name);
                Assert.Equal(name, main.NowProject.ProjectName);
                Assert.True(start.IsDisposed);
                // Only the success box: closing asked no question about quitting.
                Assert.Single(shown);

                // Opened again through 导入课件 with the dialog's separators, it stays one history entry.
                frmNewOpen.Show_NewOpen(main, true);
                start = (frmNewOpen)Persistence("frm_NewOpen").GetValue(null);
                fileToPick = Path.Combine(folder, name + ".prj");
                ((Button)start.Controls.Find("extButton1", true)[0]).PerformClick();
                Assert.Single(main.Project_List.projectlist.Values, p => p.Name == name);

                // After a restart (no project open) the start dialog's history deletes it: folder
                // and entry go.
                restarted = new frmCourseMain();
                restarted.Refresh_ProjectList();
                Persistence("frm_Main").SetValue(null, restarted);
                info = restarted.Project_List.projectlist.Values.Single(p => p.Name == name);
                frmNewOpen.Show_NewOpen(restarted, true);
                start = (frmNewOpen)Persistence("frm_NewOpen").GetValue(null);
                ((Button)start.Controls.Find("btnHistory", true)[0]).PerformClick();
                PictureBox delete = All(start.Controls.Find("pnlHistory", true)[0]).OfType<PictureBox>()
                    .Single(p => p.Tag == (object)info && p.Location.X == 117);
                yesNoAnswer = "Yes";
                // OnClick is protected and PictureBox has no PerformClick, so Click is raised
                // through reflection.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(delete, new object[] { EventArgs.Empty });
                Assert.False(Directory.Exists(folder));
                Assert.DoesNotContain(restarted.Project_List.projectlist.Values, p => p.Name == name);
                Assert.DoesNotContain(All(start).OfType<PictureBox>(), p => p.Tag == (object)info);
                start.Dispose();
            }
            finally
            {
                // The answerer is disposed first so it stops acting on windows being torn down;
                // restarted is null if the test failed before that step.
                answerer.Dispose();
                restarted?.Dispose();
                main.Dispose();
            }
        }
    }
}
