using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CourseWareFactory.Tests
{
    /// <summary>
    /// Chapters made in frmCourseMain on a project's 20 s video (made by ffmpeg): by the time line,
    /// the add button, the inline editor, the time-point panel and the chapter dialog; moved,
    /// deleted, saved and read back.
    /// </summary>
    [Collection("Global")]
    public class ChapterTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "cwf-" + Guid.NewGuid().ToString("N"));
        readonly frmCourseMain main = new frmCourseMain();
        Action<Form> onDialog;
        string dialogText;
        Timer answerer;

        public ChapterTests()
        {
            Directory.CreateDirectory(dir);
            Process ff = Process.Start(new ProcessStartInfo("ffmpeg", "-v error -y -f lavfi -i testsrc=size=160x120:rate=10 -t 20 -c:v wmv2 \"" + Path.Combine(dir, "DemonstrateRegion.wmv") + "\"") { UseShellExecute = false });
            ff.WaitForExit();
        }

        public void Dispose()
        {
            // Closing the main window asks whether to quit.
            Answer(f => f.DialogResult = DialogResult.Yes);
            main.Dispose();
            // An answer no dialog took must not answer a later test's.
            answerer.Dispose();
            typeof(Global).Assembly.GetType("CourseWareFactory.SysPersistence").GetField("frm_Main").SetValue(null, null);
            Directory.Delete(dir, true);
        }

        void Call(string handler, params object[] args)
        {
            typeof(frmCourseMain).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
            // The click guard (CheckClickTimer) runs out between clicks.
            typeof(frmCourseMain).GetMethod("CheckClickTimer_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
        }

        T Find<T>(string name) where T : Control
        {
            return (T)main.Controls.Find(name, true)[0];
        }

        TreeNode Node(string text)
        {
            TreeView trv = Find<TreeView>("trvDir");
            return trv.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).Single(n => n.Text == text);
        }

        void Select(string text)
        {
            TreeNode node = Node(text);
            Find<TreeView>("trvDir").SelectedNode = node;
            Call("DoSetSelectedNode", node);
        }

        // Answers the next modal dialog (the chapter dialog or a message box) from a timer on the UI thread.
        void Answer(Action<Form> action)
        {
            onDialog = action;
            answerer?.Dispose();
            Timer t = answerer = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x != main && x.Visible && x.Modal);
                if (f != null)
                {
                    t.Stop();
                    // Mono's message box draws its text, kept in msgbox_text.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    dialogText = text == null ? f.Text : (string)text.GetValue(f);
                    onDialog(f);
                }
            };
            t.Start();
        }

        void NodeDialog(Form f, string name, string h, string m, string s, string ms)
        {
            f.Controls.Find("txtOutlineName", true)[0].Text = name;
            f.Controls.Find("txtHour", true)[0].Text = h;
            f.Controls.Find("txtMinute", true)[0].Text = m;
            f.Controls.Find("txtSeconds", true)[0].Text = s;
            f.Controls.Find("txtMillionSeconds", true)[0].Text = ms;
            typeof(frmNodeProp).GetMethod("btnEditNameOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        void TimePot(string h, string m, string s)
        {
            Find<TextBox>("txtPlayHour").Text = h;
            Find<TextBox>("txtPlayMinute").Text = m;
            Find<TextBox>("txtPlaySecond").Text = s;
            Call("btnNodeTime_Click");
        }

        int Time(string text)
        {
            return ((ControlTag)Node(text).Tag).item.time;
        }

        // Saves the project on the 20 s video and opens it in the shown main window.
        string Open(Project prj)
        {
            prj.PrjType = PROJECTYPE.Screen_Three;
            prj.VideoWidth = 160;
            prj.VideoHeight = 120;
            prj.IsVisibleDirInfo = true;
            string prjFile = Path.Combine(dir, prj.ProjectName + ".prj");
            prj.Serialize(prjFile);
            main.Refresh_ProjectList();
            // The player takes its project and size from SysPersistence.frm_Main.
            typeof(Global).Assembly.GetType("CourseWareFactory.SysPersistence").GetField("frm_Main").SetValue(null, main);
            main.Show();
            main.OpenProject(new ProjectInfo { Name = prj.ProjectName, FullFileName = prjFile });
            return prjFile;
        }

        [Fact]
        public void AnUploadedProjectOpenedAgainListsEveryChapterWithItsThumbnail()
        {
            // The upload left a thumbnail per chapter time in view/.
            Directory.CreateDirectory(Path.Combine(dir, "view"));
            foreach (int time in new[] { 0, 8000 })
            {
                using (System.Drawing.Bitmap thumb = new System.Drawing.Bitmap(128, 96))
                {
                    thumb.Save(Path.Combine(dir, "view", time + ".png"), System.Drawing.Imaging.ImageFormat.Png);
                }
            }
            Project prj = new Project { ProjectName = "缩略图" };
            prj.Add_Item(new PrjItem { title = "第一章", time = 0 }, 1);
            prj.Add_Item(new PrjItem { title = "第二章", time = 8000 }, 2);
            Open(prj);

            Assert.Equal(new[] { "第一章", "第二章" }, Find<TreeView>("trvDir").Nodes.Cast<TreeNode>().Select(n => n.Text));
            ImageList thumbnails = (ImageList)typeof(frmCourseMain).GetField("imlSmall", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
            Assert.Equal(new[] { "0", "8000" }, thumbnails.Images.Keys.Cast<string>());
        }

        [Fact]
        public void AnOpenedProjectHasItsTimeLineAtOnceAndAChapterRenamedInlinePlaysFromItsTime()
        {
            Project prj = new Project { ProjectName = "时间线" };
            prj.Add_Item(new PrjItem { title = "第一章", time = 5000 }, 1);
            Open(prj);
            int duration = main.wmpShow.Duration_Time();
            Panel line = Find<Panel>("panelTimeLine");
            // Scale and markers are there with no resize of the window.
            Assert.Contains("/0:00:20;", Find<Label>("label15").Text);
            Assert.Contains(line.Controls.Cast<Control>(), c => c is PictureBox && c.Name == "第一章");

            // A click a third of the way along the time line adds a chapter at about a third of the video.
            Call("panelTimeLine_MouseClick", line, new MouseEventArgs(MouseButtons.Left, 1, 8 + (line.Width - 8) / 3, 5, 0));
            Assert.InRange(Time("新章节"), duration / 3 - 1000, duration / 3 + 1000);

            // Renamed in the inline editor, re-timed by the time-point panel (which rebuilds the markers), then played from.
            Call("trvDir_NodeMouseDoubleClick", null, new TreeNodeMouseClickEventArgs(Find<TreeView>("trvDir").SelectedNode, MouseButtons.Left, 2, 0, 0));
            Find<TextBox>("txtOutlineName").Text = "第二章";
            Call("btnEditNameCancel_Click");
            TimePot("0", "00", "10");
            Select("第二章");
            Answer(f => f.Close());
            Call("pbplaypause_Click");
            Assert.Null(dialogText);
            Assert.Equal(VisioForge.Types.VFMediaPlayerStatus.Playing, main.wmpShow.Status);
            Assert.InRange(main.wmpShow.Position_Get_Time(), 10000, 11000);
            // Pausing asks whether to move the chapter there; the answer is no.
            Call("pbplaypause_Click");
            Assert.Contains("是否把当前章节调整到", dialogText);
        }

        [Fact]
        public void ChaptersAddedMovedRetimedAndDeletedAreSavedInTimeOrder()
        {
            string prjFile = Open(new Project { ProjectName = "章节测试" });
            int duration = main.wmpShow.Duration_Time();
            Assert.InRange(duration, 19500, 20500);
            int width = (int)typeof(frmCourseMain).GetProperty("GlobalTimeLineWidth", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(main);

            // A click in the middle of the time line adds 新章节 at half the video.
            Call("panelTimeLine_MouseClick", Find<Panel>("panelTimeLine"), new MouseEventArgs(MouseButtons.Left, 1, width / 2 + 8, 5, 0));
            Assert.InRange(Time("新章节"), duration / 2 - duration / width, duration / 2 + duration / width);

            // The add button puts 新章节1 at 0 after it; a double-click opens the inline editor, which renames and re-times it, then it moves up.
            Call("btnAddNode_Click");
            // With the video paused, the Left key's step back stops at 0.
            main.wmpShow.Play();
            main.wmpShow.Pause();
            Call("pbbefore_Click");
            Assert.Equal(0, ((ControlTag)Find<TreeView>("trvDir").SelectedNode.Tag).item.time);
            Call("trvDir_NodeMouseDoubleClick", null, new TreeNodeMouseClickEventArgs(Find<TreeView>("trvDir").SelectedNode, MouseButtons.Left, 2, 0, 0));
            Assert.True(Find<Panel>("panelEditOutlineName").Visible);
            Find<TextBox>("txtOutlineName").Text = "片头";
            Find<TextBox>("txtHour").Text = "0";
            Find<TextBox>("txtMinute").Text = "00";
            Find<TextBox>("txtSeconds").Text = "03";
            Find<TextBox>("txtMillionSeconds").Text = "250";
            Call("btnEditNameCancel_Click");
            Assert.Equal(3250, Time("片头"));
            Call("btnTopNode_Click");

            // The time-point panel refuses a time past the video's end, then takes 0:00:15.
            Select("新章节");
            Answer(f => f.Close());
            TimePot("0", "01", "00");
            Assert.InRange(Time("新章节"), duration / 2 - duration / width, duration / 2 + duration / width);
            Assert.Contains("输入的时间点必须小于或等于视频的时长", dialogText);
            TimePot("0", "00", "15");
            Assert.Equal(15000, Time("新章节"));

            // A sub-chapter through the chapter dialog, timed by the panel.
            Answer(f => NodeDialog(f, "小节", "0", "00", "00", "000"));
            Call("tsi_AddSubNode_Click");
            Select("小节");
            TimePot("0", "00", "17");
            Assert.Equal(17000, Time("小节"));
            // Its time gives it a marker on the time line.
            Assert.Contains(Find<Panel>("panelTimeLine").Controls.Cast<Control>(), c => c is PictureBox && c.Name == "小节");

            // A chapter at a quarter of the time line after 片头, renamed and re-timed in the chapter dialog.
            Select("片头");
            Call("panelTimeLine_MouseClick", Find<Panel>("panelTimeLine"), new MouseEventArgs(MouseButtons.Left, 1, width / 4 + 8, 5, 0));
            Answer(f => NodeDialog(f, "第二章", "0", "00", "06", "500"));
            Call("btnOutlineNameEdit_Click");
            Assert.Equal(6500, Time("第二章"));

            // One more chapter at the end, deleted again.
            Select("新章节");
            Call("btnAddNode_Click");
            Call("btnDelNode_Click");

            Assert.True(main.Save_Project());
            Project saved = Project.UnSerialize(prjFile);
            Assert.Equal(new[] { "片头", "第二章", "新章节" }, saved.ItemList.Values.Select(i => i.title));
            Assert.Equal(new[] { 3250, 6500, 15000 }, saved.ItemList.Values.Select(i => i.time));
            PrjItem sub = saved.ItemList.Values[2].ItemList.Values.Single();
            Assert.Equal("小节", sub.title);
            Assert.Equal(17000, sub.time);
        }
    }
}
