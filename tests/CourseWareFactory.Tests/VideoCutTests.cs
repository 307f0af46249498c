/*
 * Drives the course editor's WinForms windows by calling their private handlers through
 * reflection, with no user and no window manager. Each test gets its own temporary directory
 * holding a 20 s 320x240 WMV made by ffmpeg, and points Global.CurrentPrjInfo or a main window's
 * project at that directory. Modal windows block the calling thread, so UI-thread timers find the
 * open modal form and answer it; message box texts are collected in shown for the assertions.
 * Global state such as ClipItemList and EditCurrentVideoDuration is static. The "Global"
 * collection keeps these tests from running in parallel with the others in that collection, and
 * Dispose resets that state.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace CourseWareFactory.Tests
{
    /// <summary>
    /// Cutting the marked segments out of a project's demonstration video with the processing
    /// dialog: asfbin (its stand-in, beside the test output) cuts and joins the kept pieces, then
    /// the VideoEdit pass writes the result that the editor copies over DemonstrateRegion.wmv.
    /// The editor's restore gives the main window the restored video.
    /// </summary>
    [Collection("Global")]
    public class VideoCutTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets a fresh directory and its
        /// own copy of the video.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "cwf-cut-" + Guid.NewGuid().ToString("N"));

        public VideoCutTests()
        {
            Directory.CreateDirectory(dir);
            // -nostdin keeps ffmpeg from reading the console. testsrc gives 20 s at 10 frames per
            // second, encoded as wmv2 in an ASF container. The constructor waits for ffmpeg to
            // exit, so the file is complete before any test runs.
            Process ffmpeg = Process.Start(new ProcessStartInfo("ffmpeg", "-nostdin -loglevel error -f lavfi -i testsrc=duration=20:size=320x240:rate=10 -c:v wmv2 -f asf \"" + Path.Combine(dir, "DemonstrateRegion.wmv") + "\"") { UseShellExecute = false });
            ffmpeg.WaitForExit();
        }

        public void Dispose()
        {
            // Editor() waits for EditCurrentVideoDuration to leave 0, so a value left over here
            // would end that wait at once; clips left in the list would be cut by the next test.
            Global.ClipItemList.Clear();
            Global.EditCurrentVideoDuration = 0;
            Directory.Delete(dir, true);
        }

        // The window manager names the window the user clicked in the root window's _NET_ACTIVE_WINDOW,
        // which Form.ActiveForm reads on Mono; the test run has no window manager.
        [DllImport("libX11.so.6")] static extern IntPtr XOpenDisplay(string name);
        [DllImport("libX11.so.6")] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11.so.6")] static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, ref IntPtr data, int elements);
        [DllImport("libX11.so.6")] static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// Replaces the root window's _NET_ACTIVE_WINDOW with one 32-bit value of type 33
        /// (XA_WINDOW); mode 0 is PropModeReplace. Passing IntPtr.Zero writes zero elements, which
        /// leaves no active window. Each call opens and closes its own display connection.
        /// </summary>
        static void MarkActive(IntPtr window)
        {
            IntPtr display = XOpenDisplay(null);
            XChangeProperty(display, XDefaultRootWindow(display), XInternAtom(display, "_NET_ACTIVE_WINDOW", false), (IntPtr)33, 32, 0, ref window, window == IntPtr.Zero ? 0 : 1);
            XCloseDisplay(display);
        }

        /// <summary>
        /// Holds the text of each message box that Answering closed, in the order they appeared;
        /// tests assert on both the count and the index.
        /// </summary>
        readonly List<string> shown = new List<string>();

        // Answers each modal window from a timer on the UI thread: a message box is noted and
        // closed, any other dialog gets the given answer.
        Timer Answering(Action<Form> answer = null)
        {
            // This is a WinForms timer, so Tick runs on the UI thread; the modal loop of
            // ShowDialog or a message box keeps pumping messages, so ticks still arrive while a
            // handler is blocked.
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.Modal);
                // A form whose type has a private msgbox_text field is taken for a message box,
                // and its text is read from that field.
                FieldInfo text = f?.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    shown.Add((string)text.GetValue(f));
                    f.Close();
                }
                else if (f != null)
                {
                    // With no answer passed, a modal form that is not a message box makes this
                    // call throw; tests that call Answering() expect only message boxes.
                    answer(f);
                }
            };
            t.Start();
            return t;
        }

        static void Call(Form form, string handler, object sender)
        {
            // Runs a private handler as a click would, passing the sender and EventArgs.Empty; an
            // exception from the handler arrives wrapped in TargetInvocationException.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { sender, EventArgs.Empty });
        }

        // The editor on the project's 20 s video, shown once it has drawn its time line.
        frmVideoEdit Editor()
        {
            // The project file lies in dir, which ties the editor to the DemonstrateRegion.wmv
            // made in the constructor.
            Global.CurrentPrjInfo = new ProjectInfo { FullFileName = Path.Combine(dir, "edit.prj") };
            Global.CurrentProject = new Project { PrjType = PROJECTYPE.ScreenOnly, VideoWidth = 320, VideoHeight = 240 };
            Global.EditCurrentVideoDuration = 0;
            frmVideoEdit editor = new frmVideoEdit();
            editor.Show();
            Stopwatch waited = Stopwatch.StartNew();
            // Waits at most 10 s and returns the editor even on timeout, so a slow load fails
            // later on the test's own assertions.
            while (Global.EditCurrentVideoDuration == 0 && waited.ElapsedMilliseconds < 10000)
            {
                CommonFun.Sleep(100);
            }
            return editor;
        }

        /// <summary>
        /// Times are in milliseconds against the 20000 ms video; Clip(2000, 6000) marks 4 s for
        /// cutting.
        /// </summary>
        static ClipItem Clip(int begin, int end)
        {
            ClipItem item = new ClipItem();
            item.Segment.BeginTime = begin;
            item.Segment.EndTime = end;
            return item;
        }

        [Fact]
        public void RestoringTheLastVideoGivesTheMainWindowsTimeLineItsLengthAndClosesTheWaitWindow()
        {
            // A cut left the 20 s video as DemonstrateRegion_Last.wmv and a 12 s one in use.
            string video = Path.Combine(dir, "DemonstrateRegion.wmv");
            // The 20 s original becomes the saved copy that restore brings back, and a 12 s video
            // takes its place.
            File.Move(video, Path.Combine(dir, "DemonstrateRegion_Last.wmv"));
            Process.Start(new ProcessStartInfo("ffmpeg", "-nostdin -loglevel error -f lavfi -i testsrc=duration=12:size=320x240:rate=10 -c:v wmv2 -f asf \"" + video + "\"") { UseShellExecute = false }).WaitForExit();
            string prjFile = Path.Combine(dir, "restore.prj");
            // The project is saved to disk so that OpenProject can load it by path.
            new Project { ProjectName = "restore", PrjType = PROJECTYPE.ScreenOnly, VideoWidth = 320, VideoHeight = 240 }.Serialize(prjFile);
            frmCourseMain main = new frmCourseMain();
            main.Refresh_ProjectList();
            // Code that reaches the main window through the static SysPersistence.frm_Main then
            // finds this instance.
            typeof(Global).Assembly.GetType("CourseWareFactory.SysPersistence").GetField("frm_Main").SetValue(null, main);
            main.Show();
            main.OpenProject(new ProjectInfo { Name = "restore", FullFileName = prjFile });
            // label15 shows the length of the main window's time line; after the restore it must
            // read 0:00:20, the length of the 20 s video.
            Label total = (Label)main.Controls.Find("label15", true)[0];
            // 视频剪辑 opens the editor modally over the main window; in it, 恢复上次 is pressed and
            // its question answered OK, then the editor is closed.
            Form editor = null;
            // These are read inside the timer while the editor is still open, because closing it
            // could change them before the assertions run.
            bool waitThreadAlive = true, waitWindowDisposed = false;
            Timer answer = new Timer { Interval = 200 }, user = new Timer { Interval = 200 };
            answer.Tick += (s, e) =>
            {
                // Clicks OK on any visible modal form that has an OK button, such as the question
                // asked by 恢复上次.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f.Controls.OfType<Button>().Any(b => b.Text == "OK"));
                box?.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            };
            user.Tick += (s, e) =>
            {
                // The editor opens modally from btnEditVideo_Click, so the timer polls until it is
                // visible.
                if ((editor = Application.OpenForms.OfType<frmVideoEdit>().FirstOrDefault(f => f.Visible)) == null)
                {
                    return;
                }
                // Stopped first, so the steps below, which block for up to 10 s, run only once.
                user.Stop();
                MarkActive(editor.Handle);
                typeof(frmVideoEdit).GetMethod("btnLast_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null, EventArgs.Empty });
                Stopwatch waited = Stopwatch.StartNew();
                // Waits at most 10 s for the main window to show the restored length.
                while (!total.Text.Contains("0:00:20") && waited.ElapsedMilliseconds < 10000)
                {
                    CommonFun.Sleep(100);
                }
                waitThreadAlive = Global.RecordingWaitThread.IsAlive;
                waitWindowDisposed = Global.frm_RecordingWait.IsDisposed;
                // Closing the editor ends its modal loop, so the btnEditVideo_Click call below
                // returns and the assertions run.
                editor.Close();
            };
            answer.Start();
            user.Start();
            try
            {
                // This call blocks until the user timer closes the editor; both timers do their
                // work during it.
                typeof(frmCourseMain).GetMethod("btnEditVideo_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
                Assert.Contains("0:00:20", total.Text);
                // After the restore, the video in use must be byte for byte the saved _Last copy.
                Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "DemonstrateRegion_Last.wmv")), File.ReadAllBytes(video));
                Assert.False(waitThreadAlive);
                Assert.True(waitWindowDisposed);
            }
            finally
            {
                // Clears the active-window property so later tests do not see a window that no
                // longer exists.
                MarkActive(IntPtr.Zero);
                answer.Dispose();
                user.Dispose();
                editor?.Dispose();
                main.Dispose();
            }
        }

        [Fact]
        public void VideoEditRefusesWithNoLessonOpenAndWithTheLessonsVideoMissingLeavesItsSize()
        {
            frmCourseMain main = new frmCourseMain();
            Timer answerer = Answering();
            try
            {
                // No lesson is open yet, so the first message goes into shown[0].
                Call(main, "extVideoEdit_Click", null);
                // The video is deleted before a project is set, so the second call gives the
                // missing-video message as shown[1].
                File.Delete(Path.Combine(dir, "DemonstrateRegion.wmv"));
                main.NowPrjInfo = new ProjectInfo { Name = "novideo", FullFileName = Path.Combine(dir, "novideo.prj") };
                main.NowProject = new Project { ProjectName = "novideo", PrjType = PROJECTYPE.ScreenOnly, VideoWidth = 320, VideoHeight = 240 };
                Call(main, "extVideoEdit_Click", null);
                Assert.Equal(2, shown.Count);
                Assert.Contains("请创建或打开一个新课件后再执行此功能", shown[0]);
                Assert.Contains("该课件缺少\"演示区\"视频文件", shown[1]);
                // The refusal must leave the project's 320x240 size unchanged.
                Assert.Equal(320, main.NowProject.VideoWidth);
                Assert.Equal(240, main.NowProject.VideoHeight);
            }
            finally
            {
                answerer.Dispose();
                main.Dispose();
            }
        }

        [Fact]
        public void ASegmentEditedToEndWhereItBeginsIsRefusedAndKeepsItsTimes()
        {
            frmVideoEdit editor = Editor();
            Timer answerer = Answering();
            try
            {
                PictureBox begin = (PictureBox)editor.Controls.Find("picBegin", true)[0];
                PictureBox end = (PictureBox)editor.Controls.Find("picEnd", true)[0];
                // Each marker's Tag holds its time in milliseconds, so btnAddClip_Click adds a
                // clip from 2000 to 6000.
                begin.Tag = 2000;
                end.Tag = 6000;
                Call(editor, "btnAddClip_Click", null);
                ClipItem clip = Global.ClipItemList.Single();
                // 编辑 puts the markers on the segment; the end marker is dragged onto the start, then 保存.
                Call(editor, "EditClip_Click", clip.EditButton);
                end.Tag = 2000;
                // The second EditClip_Click on the same button is the save; with the end marker
                // set to 2000, begin equals end, so the save is refused.
                Call(editor, "EditClip_Click", clip.EditButton);
                Assert.Contains(shown, t => t.Contains("结束时间必须大于开始时间"));
                // The refused save keeps the clip's end time at 6000.
                Assert.Equal(6000, clip.Segment.EndTime);
            }
            finally
            {
                answerer.Dispose();
                editor.Close();
                editor.Dispose();
            }
        }

        [Fact]
        public void AnEditedTextWatermarkTakesItsHeadCornerFromItsNewSize()
        {
            frmVideoEdit editor = Editor();
            string text = "AB";
            // The lambda captures text, so the dialog opened by the double click later gets the
            // longer string assigned below.
            Timer answerer = Answering(f =>
            {
                frmTextLogoItem dialog = (frmTextLogoItem)f;
                dialog.LogoText = text;
                dialog.ShowInHeadVideo = true;
                dialog.InHeadPosition = "右下";
                dialog.DialogResult = DialogResult.OK;
            });
            try
            {
                Call(editor, "btnAddTextLogo_Click", null);
                // The new watermark is the only Label in pnlView whose Tag is a LogoItem.
                Label logo = editor.Controls.Find("pnlView", true)[0].Controls.OfType<Label>().Single(l => l.Tag is LogoItem);
                text = "ABCDEFGHIJKLMNOPQRST";
                // Twenty characters make the label wider than "AB" did, so a corner kept from the
                // first size would fail the checks below.
                Call(editor, "logo_DoubleClick", logo);
                LogoItem item = (LogoItem)logo.Tag;
                Assert.Equal(text, logo.Text);
                // 右下 puts the head corner 10 px in from the right and bottom edges: a label 150 px
                // wide gives HeadX = 320 - 150 - 10 = 160.
                Assert.Equal(320 - logo.Width - 10, item.HeadX);
                Assert.Equal(240 - logo.Height - 10, item.HeadY);
            }
            finally
            {
                answerer.Dispose();
                editor.Close();
                editor.Dispose();
            }
        }

        [Fact]
        public void ClosingTheProcessingDialogMidCutLeavesNoPiecesBehind()
        {
            Global.CurrentPrjInfo = new ProjectInfo { FullFileName = Path.Combine(dir, "cut.prj") };
            Global.CurrentProject = new Project { PrjType = PROJECTYPE.ScreenOnly, VideoWidth = 320, VideoHeight = 240 };
            Global.EditCurrentVideoDuration = CommonFun.GetVideoDuration(Path.Combine(dir, "DemonstrateRegion.wmv"));
            // The clips are added out of time order: 12000-15000 first, then 2000-6000.
            Global.ClipItemList.Add(Clip(12000, 15000));
            Global.ClipItemList.Add(Clip(2000, 6000));
            // outFiles is the dialog's private list of piece files; it becomes non-empty once the
            // first piece is being cut.
            FieldInfo pieces = typeof(frmEditVideoProcess).GetField("outFiles", BindingFlags.NonPublic | BindingFlags.Instance);
            using (frmEditVideoProcess process = new frmEditVideoProcess())
            using (Timer user = new Timer { Interval = 20 })
            {
                // The dialog is closed as soon as the first piece is being cut.
                user.Tick += (s, e) =>
                {
                    if (((List<string>)pieces.GetValue(process)).Count > 0)
                    {
                        user.Stop();
                        process.Close();
                    }
                };
                user.Start();
                // ShowDialog starts the processing and returns when the timer closes the dialog.
                process.ShowDialog();
            }
            // Any cut still running has time to write its piece.
            CommonFun.Sleep(3000);
            // Only the original video may remain: no pieces, and no joined result.
            Assert.Equal(new[] { "DemonstrateRegion.wmv" }, Directory.GetFiles(dir, "*.wmv").Select(Path.GetFileName));
        }

        [Fact]
        public void CuttingTwoSegmentsLeavesAVideoShorterByTheirLength()
        {
            Global.CurrentPrjInfo = new ProjectInfo { FullFileName = Path.Combine(dir, "cut.prj") };
            Global.CurrentProject = new Project { PrjType = PROJECTYPE.ScreenOnly, VideoWidth = 320, VideoHeight = 240 };
            Global.EditCurrentVideoDuration = CommonFun.GetVideoDuration(Path.Combine(dir, "DemonstrateRegion.wmv"));
            // Cleared so that only the two clips below are cut.
            Global.ClipItemList.Clear();
            Global.ClipItemList.Add(Clip(12000, 15000));
            Global.ClipItemList.Add(Clip(2000, 6000));

            using (frmEditVideoProcess process = new frmEditVideoProcess())
            {
                // The dialog returns OK only when the cut completes.
                Assert.Equal(DialogResult.OK, process.ShowDialog());
            }

            // 20000 ms minus 3000 (12000-15000) minus 4000 (2000-6000) leaves 13000 ms, accepted
            // within 300 ms either way.
            int cut = CommonFun.GetVideoDuration(Path.Combine(dir, "FullDemonstrateRegion1.wmv"));
            Assert.InRange(cut, 13000 - 300, 13000 + 300);
        }
    }
}
