/*
 * Runs the start-page dialog's event handlers, which create, open, import and delete courseware
 * projects and keep the recent-project list current. Every path that opens a project passes it to
 * the shared main form, either directly or through SysPersistence, and then closes this dialog.
 * Video import copies the chosen file into a new folder under the configured work path, serializes
 * a new Project there, grabs a cover frame and adds the result to the main form's history. Other
 * handlers switch tabs, blink prompts with timers, validate the history size setting and open
 * fixed web pages. Waits are done by polling Environment.TickCount while pumping messages, so
 * queued UI events keep running during a wait.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using OceanSoft.Framework.Win;
using JaldeRel.Winform.Framework.Controls;

namespace CourseWareFactory
{
    public partial class frmNewOpen : frmBaseUnSizable
    {
        #region  内部函数声名

        #region 对控件的操作

        /// <summary>
        /// Starts the file through the shell and then polls every 10 ms, for up to 30 seconds, for
        /// a PowerPoint process whose main window title contains processTitile. It returns true and
        /// stores that window's title in PPT_Title when one is found.
        /// </summary>
        private bool open_ppt(string filename, string processTitile)
        {
            Win_Process = Process.Start(filename);
            lblWarning.Visible = true;
            string pptFileName = Path.GetFileName(filename);
            int overTime = 30000;
            long STimer = Environment.TickCount;

            // Application.DoEvents keeps the dialog painting during the wait, but other handlers
            // can run before this method returns.
            while (true)
            {
                if (this.TimeOver(STimer, Environment.TickCount, overTime))
                {
                    break;
                }
                Win_Process = Get_LikeTitle(processTitile);

                if (Win_Process != null)
                {
                    break;
                }
                System.Threading.Thread.Sleep(10);
                Application.DoEvents();
            }

            if (Win_Process != null)
                PPT_Title = Win_Process.MainWindowTitle;
            return Win_Process != null;
        }

        /// <summary>
        /// Tells whether more than OverTime milliseconds have passed between two TickCount
        /// readings. When tCount is not below the start, it compares plainly: start 1000, now 31001
        /// and limit 30000 gives true, while now 31000 gives false.
        /// </summary>
        private bool TimeOver(long FStartCount, long tCount, long OverTime)
        {
            if (tCount >= FStartCount)
            {
                // If the current tick count is below the start, the 32-bit tick count has wrapped,
                // and the elapsed time is counted across the wrap. For example, start
                // 2147483000 and now -2147483000 gives 1296.
                return (tCount > OverTime + FStartCount);
            }
            else
                return ((long)uint.MaxValue + 1 - FStartCount + tCount) > OverTime;
        }

        /// <summary>
        /// Blocks the caller for timeout milliseconds while still processing window messages, using
        /// the same wrap-aware check as open_ppt.
        /// </summary>
        private void Sleep(int timeout)
        {
            long FStartCount = Environment.TickCount;

            while (true)
            {
                if (this.TimeOver(FStartCount, Environment.TickCount, timeout))
                    return;
                System.Threading.Thread.Sleep(10);
                System.Windows.Forms.Application.DoEvents();
            }
        }

        /// <summary>
        /// Returns the first PowerPoint process whose non-blank main window title contains the
        /// given text, or null if none matches. IndexOf is case-sensitive and culture-sensitive
        /// here.
        /// </summary>
        private Process Get_LikeTitle(string title)
        {
            Process PPTPros = null;

            Process[] pros = Process.GetProcessesByName("POWERPNT");
            if (pros == null || pros.Length < 0)
            {
                pros = Process.GetProcesses();
            }


            foreach (Process pro in pros)
            {
                IntPtr phwnd = pro.MainWindowHandle;
                bool visible = false;
                // Processes with no main window report an empty title, so they are skipped before
                // matching.
                if (pro.MainWindowTitle.Trim().Length == 0)
                {
                    continue;
                }
                if (pro.MainWindowTitle.IndexOf(title) >= 0)
                {
                    PPTPros = pro;
                    break;
                }
            }
            return PPTPros;
        }
        #endregion

        #region 事件
        /// <summary>
        /// Opens the folder that holds the project file stored in the clicked picture's Tag. A
        /// project whose file has gone shows a message instead.
        /// </summary>
        private void picOpenDir_Click(object sender, EventArgs e)
        {
            // Moves focus off the clicked control before any dialog appears.
            btnGotFocus.Focus();
            PictureBox p = sender as PictureBox;
            if (p != null)
            {
                ProjectInfo info = p.Tag as ProjectInfo;
                if (info != null)
                {
                    if (!File.Exists(info.FullFileName))
                    {
                        MessageBox.Show("项目文件已被删除！");
                        return;
                    }
                    CommonFun.OpenDocument(Path.GetDirectoryName(info.FullFileName));
                }
            }
        }
        /// <summary>
        /// Opens the ProjectInfo carried in the Tag of either an ExtButton or a PictureBox. Any
        /// other sender, or a Tag that is not a ProjectInfo, leaves info null, and the method
        /// returns without doing anything.
        /// </summary>
        private void btnOpenProject_Click(object sender, EventArgs e)
        {
            btnGotFocus.Focus();
            ProjectInfo info = null;
            if (sender is ExtButton)
            {
                ExtButton btn = sender as ExtButton;
                if (btn == null)
                {
                    return;
                }
                info = btn.Tag as ProjectInfo;
            }
            else if (sender is PictureBox)
            {
                PictureBox p = sender as PictureBox;
                if (p == null)
                {
                    return;
                }
                info = p.Tag as ProjectInfo;
            }

            if (info == null)
                return;
            if (!File.Exists(info.FullFileName))
            {
                MessageBox.Show("项目文件已被删除！");
                return;
            }
            // Older project files have their video paths rewritten before loading, and only then
            // is the project opened in the main form and this dialog closed.
            CommonFun.FixOldProVideoPath(info.FullFileName);
            frm_Main.OpenProject(info, true);
            this.Close();
        }

        /// <summary>
        /// Builds the history list each time the dialog is shown and pauses playback in the main
        /// form behind it.
        /// </summary>
        private void frmNewOpen_Shown(object sender, EventArgs e)
        {
            update_HistoryUI();
            frm_Main.PausePlayer();
        }

        /// <summary>
        /// Highlights the history button, switches to its tab and rebuilds the list, so deletions
        /// or clears show up right away.
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            btnGotFocus.Focus();
            set_SelectBG(1);
            select_tab(2);
            update_HistoryUI();
        }

        #endregion

        #endregion
        /// <summary>
        /// 等待窗口进度条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_WaittingProgress_Tick(object sender, EventArgs e)
        {
            // Each tick flips the label's visibility, so it blinks at the timer's interval.
            lblWaittingProgress.Visible = !lblWaittingProgress.Visible;
        }


        private void btnCourse_Click(object sender, EventArgs e)
        {
            set_SelectBG(2);
            select_tab(0);
        }
        /// <summary>
        /// Lets the user pick a video, proposes a project name from it, then creates a ScreenOnly
        /// project folder, copies the video in, writes the .prj file, makes a cover image,
        /// registers the project in history and opens it.
        /// </summary>
        private void btnInput_Click(object sender, EventArgs e)
        {
            btnGotFocus.Focus();
            opdOpen.Filter = "*.wmv|*.wmv";
            if (opdOpen.ShowDialog(this) == DialogResult.OK)
            {              
                string path = opdOpen.FileName;
                lblSelectedFile.Text = path;
                string projectName = Path.GetFileName(opdOpen.FileName);
                // The name keeps the text before the first ".wmv" or ".mp4", with case ignored.
                // "Lesson1.WMV" becomes "Lesson1". A match at position 0 is not > 0, so a file
                // called ".wmv" keeps its whole name.
                if (projectName.ToLower().IndexOf(".wmv") > 0)
                {
                    projectName = projectName.Substring(0, projectName.ToLower().IndexOf(".wmv"));
                }
                else if (projectName.ToLower().IndexOf(".mp4") > 0)
                {
                    projectName = projectName.Substring(0, projectName.ToLower().IndexOf(".mp4"));
                }

                txtProjectName.Text = projectName;
                txtProjectName.Enabled = true;

                btnGotFocus.Focus();
                // The name is checked after it is filled in, so names of 51 characters or more
                // stop the import here, with focus returned to the name box.
                if (txtProjectName.Text.Length > 50)
                { MessageDialog.ShowMessageInfo("课程课件名称长度必须小于50个字符"); txtProjectName.Focus(); return; }
                if (lblSelectedFile.Text == "")
                {
                    MessageBox.Show("请先选择要导入的视频文件！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (txtProjectName.Text == "")
                {
                    MessageBox.Show("导入视频后生成的课件名称不允许为空，请输入课件名称！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The main form's unsaved changes are offered for saving before the new project
                // replaces them. Choosing Cancel skips the save but still continues the import.
                if (SysPersistence.frm_Main.ChangedFlag)
                {
                    if (MessageBox.Show("课件已被修改，需要保存吗？  ", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        SysPersistence.frm_Main.Save_Project();
                    }

                }
                Project prj = new Project();
                prj.CreateTime = DateTime.Now;
                prj.UpdateTime = prj.CreateTime;
                prj.PrjType = PROJECTYPE.ScreenOnly;
                // Time parts are appended zero-padded. For example, 9:05:07.042 appends "09", "05",
                // "07" and "042", which gives "090507042" after the date.
                prj.ProjectCode = DateTime.Now.ToString("yyyyMMddHHmmssfff");

                prj.IsVisibleDirInfo = true;
                prj.IsVisibleHeadImage = true;
                prj.ProjectName = txtProjectName.Text;
                prj.VideoCodec = GetVideoCodec();

                // 确定选的课件类型

                RecordModel RModel = CommonFun.GetDefaultTemplate(PROJECTYPE.PPT_Two_Directory_Show);

                if (RModel == null)
                {
                    MessageBox.Show("二分屏（大纲区+演示区）默认模板不存在，请与管理员联系？  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                prj.ModelName = RModel.ModelName;

                string defaultPath = "";
                string workPath = Global.AppConfig.ProjectDefaultWorkPath;
                // The work path is joined by plain concatenation, so it must end with a directory
                // separator for the folder to land inside it.
                defaultPath = workPath + prj.ProjectName;

                #region
                int i = 0;
                // Appends (1), (2) and so on until a free folder name is found. If "Demo" and
                // "Demo(1)" exist, i ends at 2 and both the folder and the project name become
                // "Demo(2)".
                while (Directory.Exists(defaultPath))
                {
                    i++;
                    defaultPath = workPath + prj.ProjectName + "(" + i + ")";
                }
                if (defaultPath != (workPath + prj.ProjectName))
                {
                    prj.ProjectName = prj.ProjectName + "(" + i + ")";
                }
                if (!Directory.Exists(defaultPath))
                {
                    Directory.CreateDirectory(defaultPath);
                }
                else
                {
                    MessageBox.Show("课件已存在,请修改课件名称！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                #endregion

                // The copied video is always named DemonstrateRegion.wmv, whatever the source
                // file's extension. The cover step below reads it under that name. A failed copy
                // leaves no folder behind.
                try
                {
                    File.Copy(opdOpen.FileName, defaultPath + @"\DemonstrateRegion.wmv");
                }
                catch (Exception ex)
                {
                    Directory.Delete(defaultPath, true);
                    MessageBox.Show("导入视频失败，原因：" + ex.Message + "  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The .prj file is named after the possibly renamed project and sits inside its
                // folder. The ProjectInfo built below points at that same path.
                prj.Serialize(defaultPath + "\\" + prj.ProjectName + ".prj");
                ProjectInfo info = new ProjectInfo();
                info.AccessTime = DateTime.Now;
                info.FullFileName = defaultPath + "\\" + prj.ProjectName + ".prj";
                info.Name = prj.ProjectName;

                #region 视频头部封面
                // A 320 by 240 cover frame is taken from the copied video into view\header.png. An
                // existing header image is never overwritten.
                string viewTip = defaultPath + @"\DemonstrateRegion.wmv";
                string viewPathTip = defaultPath + @"\view\";
                string viewImagePathTip = viewPathTip + "header.png";
                if (!Directory.Exists(viewPathTip))
                {
                    Directory.CreateDirectory(viewPathTip);
                }
                if (!File.Exists(viewImagePathTip) && File.Exists(viewTip))
                {
                    CommonFun.CatchVideoPhoto(viewTip, viewImagePathTip, 1, 320, 240);
                }
                #endregion
                // The history list is keyed by AccessTime, the moment the ProjectInfo was built.
                SysPersistence.frm_Main.Project_List.projectlist.Add(info.AccessTime, info);
                SysPersistence.frm_Main.UpdateProjectHistoryList();
                MessageBox.Show("导入视频成功，系统将为您创建课件，请为此视频创建大纲及其它信息！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // OpenProject is called with false here, while history opens pass true. The main
                // form is then brought forward and its total video time recorded after this dialog
                // closes.
                SysPersistence.frm_Main.OpenProject(info, false);
                lblSelectedFile.Text = "";
                this.Close();
                frm_Main.Activate();
                frm_Main.Focus();
                frm_Main.RecordFullVideoTotalTime();
            }
       
        }
        /// <summary>
        /// Creates a project from an already chosen video with the name typed by the user. Unlike
        /// btnInput_Click, an existing folder with that name is refused rather than renamed. The
        /// copy is not wrapped in a handler, and the folder and head-image flags and the total-time
        /// step are not set.
        /// </summary>
        private void btnInputSure_Click(object sender, EventArgs e)
        {
            btnGotFocus.Focus();
            // Validation runs in the order length, selected file, then empty name. The first
            // failure shows its message and stops.
            if (txtProjectName.Text.Length > 50)
            { MessageDialog.ShowMessageInfo("课件名称长度必须小于50个字符"); txtProjectName.Focus(); return; }
            if (lblSelectedFile.Text == "")
            {
                MessageBox.Show("请先选择要导入的视频文件！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (txtProjectName.Text == "")
            {
                MessageBox.Show("导入视频后生成的课件名称不允许为空，请输入课件名称！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (SysPersistence.frm_Main.ChangedFlag)
            {
                if (MessageBox.Show("课件已被修改，需要保存吗？  ", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    SysPersistence.frm_Main.Save_Project();
                }
            }

            Project prj = new Project();
            prj.CreateTime = DateTime.Now;
            prj.UpdateTime = prj.CreateTime;
            prj.PrjType = PROJECTYPE.ScreenOnly;
            prj.ProjectCode = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            prj.ProjectName = txtProjectName.Text;
            prj.VideoCodec = GetVideoCodec();

            RecordModel RModel = CommonFun.GetDefaultTemplate(PROJECTYPE.PPT_Two_Directory_Show);
            if (RModel == null)
            {
                MessageBox.Show("二分屏（大纲区+演示区）默认模板不存在，请与管理员联系？  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            prj.ModelName = RModel.ModelName;

            string workPath = Global.AppConfig.ProjectDefaultWorkPath;
            string defaultPath = workPath + prj.ProjectName;
            if (!Directory.Exists(defaultPath))
            {
                Directory.CreateDirectory(defaultPath);
            }
            else
            {
                MessageBox.Show("课件已存在,请修改课件名称！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The copied video takes the same fixed name, DemonstrateRegion.wmv, that the cover
            // step reads.
            File.Copy(opdOpen.FileName, defaultPath + @"\DemonstrateRegion.wmv");
            prj.Serialize(defaultPath + "\\" + prj.ProjectName + ".prj");
            ProjectInfo info = new ProjectInfo();
            info.AccessTime = DateTime.Now;
            info.FullFileName = defaultPath + "\\" + prj.ProjectName + ".prj";
            info.Name = prj.ProjectName;

            #region 视频头部封面
            string viewTip = defaultPath + @"\DemonstrateRegion.wmv";
            string viewPathTip = defaultPath + @"\view\";
            string viewImagePathTip = viewPathTip + "header.png";
            if (!Directory.Exists(viewPathTip))
            {
                Directory.CreateDirectory(viewPathTip);
            }
            if (!File.Exists(viewImagePathTip) && File.Exists(viewTip))
            {
                CommonFun.CatchVideoPhoto(viewTip, viewImagePathTip, 1, 320, 240);
            }
            #endregion
            SysPersistence.frm_Main.Project_List.projectlist.Add(info.AccessTime, info);
            SysPersistence.frm_Main.UpdateProjectHistoryList();
            MessageBox.Show("导入视频成功，系统将为您创建课件，请为此视频创建大纲及其它信息！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            SysPersistence.frm_Main.OpenProject(info, false);
            lblSelectedFile.Text = "";
            this.Close();
            frm_Main.Activate();
            frm_Main.Focus();
        }
        /// <summary>
        /// Highlights the collection button and switches to its tab. It does not rebuild the
        /// history list.
        /// </summary>
        private void btnCollect_Click(object sender, EventArgs e)
        {
            set_SelectBG(4);
            select_tab(3);
        }
        /// <summary>
        /// Asks for confirmation, then deletes the project in the picture's Tag through the main
        /// form. Only when DeleteProject reports success is the history tab re-clicked to refresh
        /// the list.
        /// </summary>
        private void picDeletePrj_Click(object sender, EventArgs e)
        {
            btnGotFocus.Focus();
            if (MessageBox.Show("您确定要删除该课件吗？  ", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                return;
            }
            PictureBox pi = sender as PictureBox;
            if (pi != null)
            {
                ProjectInfo info = pi.Tag as ProjectInfo;
                if (info != null)
                {
                    // info is passed by ref, so DeleteProject may replace or clear the caller's
                    // reference.
                    if (SysPersistence.frm_Main.DeleteProject(ref info))
                        btnHistory.PerformClick();
                }
            }
        }
        /// <summary>
        /// A click on this label behaves exactly like clicking btnCourse.
        /// </summary>
        private void lblHere_Click(object sender, EventArgs e)
        {
            this.btnCourse.PerformClick();
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// After a Yes, the main form drops all history entries and the list is rebuilt. Project
        /// files on disk are untouched, which is what the warning text tells the user.
        /// </summary>
        private void btnHistoryClear_Click(object sender, EventArgs e)
        {
            btnGotFocus.Focus();
            if (MessageBox.Show("如果清空历史课件列表，您将只能通过打开相应文件夹下的项目文件来打开历史项目！确认要清空历史项目列表吗？", "友情提示", MessageBoxButtons.YesNo,
                MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                SysPersistence.frm_Main.ClearHistory();
                update_HistoryUI();
            }
        }

        /// <summary>
        /// Suppresses the dotted focus rectangle each time the button paints.
        /// </summary>
        private void btnRecord_Paint(object sender, PaintEventArgs e)
        {
            HideFocusCues(sender as Control);
        }

        /// <summary>
        /// Accepts only a whole number above zero as the history size, saves it to the app config
        /// and rebuilds the list. Input such as "abc" or "0" shows a message and returns focus to
        /// the box with nothing saved.
        /// </summary>
        private void btnHistoryOk_Click(object sender, EventArgs e)
        {
            lblTitle.Focus();
            int count = Global.AppConfig.ProjectHistoryCount;
            if (!Int32.TryParse(txtMaxHistory.Text, out count))
            {
                MessageBox.Show("历史记录数必须为整数！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtMaxHistory.Focus();
                return;
            }
            if (count <= 0)
            {
                MessageBox.Show("历史记录数必须大于零！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtMaxHistory.Focus();
                return;
            }
            Global.AppConfig.ProjectHistoryCount = count;
            Global.SaveAppConfig();
            MessageBox.Show("历史记录数设置成功！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            update_HistoryUI();
        }

        #region 添加一个测试窗口
        /// <summary>
        /// Shows a new recording-wait window and keeps it up for 10 seconds while messages are
        /// pumped. The window is stored in Global so other code can reach and close it.
        /// </summary>
        private void ShowWaitWindows()
        {
            Global.frm_RecordingWait = new frmRecordingWait();
            Global.frm_RecordingWait.Show();
            Sleep(10000);
        }
        /// <summary>
        /// A camera counts as present when the capture component lists at least one video capture
        /// device.
        /// </summary>
        private bool HaveCamera()
        {
            if (vc_header.Video_CaptureDevices.Count > 0)
                return true;
            else return false;
        }
        #endregion
        /// <summary>
        /// While IsEnabledTimerNextStep is true, each tick toggles the record button to draw
        /// attention to it. Once the flag is cleared, the next tick leaves the button visible.
        /// </summary>
        private void timer_NextStep_Tick(object sender, EventArgs e)
        {
            if (!IsEnabledTimerNextStep)
            {
                this.btnRecord.Visible = true;
            }
            else
            { this.btnRecord.Visible = !this.btnRecord.Visible; }
        }

        /// <summary>
        /// Hovering the record button ends the blinking for good, until a mode radio button changes
        /// and turns it back on.
        /// </summary>
        private void btnRecord_MouseEnter(object sender, EventArgs e)
        {
            IsEnabledTimerNextStep = false;
            timer_NextStep.Enabled = false;
        }

        /// <summary>
        /// Choosing HD video without a capture device shows a warning and unchecks the option.
        /// Unchecking raises this handler again, and that second pass finds it unchecked and skips
        /// the device check.
        /// </summary>
        private void rdb_hdvideo_CheckedChanged(object sender, EventArgs e)
        {
            if (rdb_HDVideo.Checked == true)
            {
                if (!HaveCamera())
                {
                    MessageBox.Show("当前选项需要您的计算机中安装摄像设备！目前您的计算机中尚未安装此类设备，请安装此类设备后再试！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    rdb_HDVideo.Checked = false;
                }
            }

            // The PPT open button and its labels are shown only while the PPT mode is selected.
            btnOpenPPT.Visible = rdb_PPT.Checked;
            lblPPTTail.Visible = rdb_PPT.Checked;
            lblPPTCap.Visible = rdb_PPT.Checked;
            lblPPTName.Visible = rdb_PPT.Checked;

            btnOpenPPT.Visible = rdb_PPT.Checked;
            lblPPTTail.Visible = rdb_PPT.Checked;
            lblPPTCap.Visible = rdb_PPT.Checked;
            lblPPTName.Visible = rdb_PPT.Checked;

            // Any mode change restarts the record-button blinking and hides the warning that
            // open_ppt shows.
            timer_NextStep.Enabled = true;
            IsEnabledTimerNextStep = true;
            lblWarning.Visible = false;

        }
        #region lorvanix
        /// <summary>
        /// The handlers below each open a fixed web page through WinUtil.OpenUrl. The button, label
        /// and picture for one item share the same address, except btnOnline, which opens a
        /// different page from the other two online controls.
        /// </summary>
        private void btnIMDownload_Click(object sender, EventArgs e)
        {
            string url = "http://www.vendor-portal.example/hl.htm";
            WinUtil.OpenUrl(url);
        }

        private void lblIMContent_Click(object sender, EventArgs e)
        {
            string url = "http://www.vendor-portal.example/hl.htm";
            WinUtil.OpenUrl(url);
        }

        private void lblInteractionContent_Click(object sender, EventArgs e)
        {
            string url = "http://www.vendor-portal.example/hdkjgj.htm";
            WinUtil.OpenUrl(url);
        }

        private void btnInteractionTool_Click(object sender, EventArgs e)
        {
            string url = "http://www.vendor-portal.example/hdkjgj.htm";
            WinUtil.OpenUrl(url);
        }

        private void lblOnlineContent_Click(object sender, EventArgs e)
        {
            string url = "http://cn.vendor-portal.example";
            WinUtil.OpenUrl(url);
        }

        private void btnOnline_Click(object sender, EventArgs e)
        {
            string url = "http://elearning.cn.vendor-portal.example/portal/enterprisetrialregister.htm";
            WinUtil.OpenUrl(url);
        }
        private void lblIMOnline_Click(object sender, EventArgs e)
        {
            string url = "http://chat8.live800.com/live800/chatClient/chatbox.jsp?jid=YOUR_JID&companyID=YOUR_COMPANY_ID&configID=YOUR_CONFIG_ID&skillId=YOUR_SKILL_ID&enterurl=http%3A%2F%2Fwww.vendor-portal.example%2Fhl.htm&pagetitle=%E6%B1%87%E8%81%8A%20-%20Portal&tm=1354256110011&pagereferrer=";
            WinUtil.OpenUrl(url);
        }

        private void lblInterationOnline_Click(object sender, EventArgs e)
        {
            string url = "http://chat8.live800.com/live800/chatClient/chatbox.jsp?jid=YOUR_JID&companyID=YOUR_COMPANY_ID&configID=YOUR_CONFIG_ID&skillId=YOUR_SKILL_ID&enterurl=http%3A%2F%2Fwww.vendor-portal.example%2Fhdkjgj.htm&pagetitle=%E4%BA%92%E5%8A%A8%E8%AF%BE%E4%BB%B6%E5%B7%A5%E5%85%B7%20-%20Portal&tm=1354256846246&pagereferrer=";
            WinUtil.OpenUrl(url);
        }

        private void lblOnlineOnline_Click(object sender, EventArgs e)
        {
            string url = "http://chat8.live800.com/live800/chatClient/chatbox.jsp?jid=YOUR_JID&companyID=YOUR_COMPANY_ID&configID=YOUR_CONFIG_ID&skillId=YOUR_SKILL_ID&enterurl=http%3A%2F%2Fcn.vendor-portal.example%2Fportal_index.htm&pagetitle=%E7%9F%A5%E8%AF%86%E7%AE%A1%E7%90%86%E5%8F%8A%E5%9C%A8%E7%BA%BF%E5%AD%A6%E4%B9%A0%E5%B9%B3%E5%8F%B0%20-%20Portal&tm=1354256128323&pagereferrer=";
            WinUtil.OpenUrl(url);
        }

        private void picIM_Click(object sender, EventArgs e)
        {
            string url = "http://www.vendor-portal.example/hl.htm";
            WinUtil.OpenUrl(url);
        }

        private void picInteraction_Click(object sender, EventArgs e)
        {
            string url = "http://www.vendor-portal.example/hdkjgj.htm";
            WinUtil.OpenUrl(url);
        }

        private void picOnline_Click(object sender, EventArgs e)
        {
            string url = "http://cn.vendor-portal.example";
            WinUtil.OpenUrl(url);
        }
        #endregion

        private void picTitleClose_Click(object sender, EventArgs e)
        {
            btnGotFocus.Focus();
        }


   

        /// <summary>
        /// On close, the main form's current project is moved into this form's NowProject, and the
        /// main form's reference is cleared.
        /// </summary>
        protected override void BeforeClose()
        {
            base.BeforeClose();
            NowProject = frm_Main.NowProject;
            frm_Main.NowProject = null;
        }

        /// <summary>
        /// Opens an existing .prj file chosen by the user. The action is refused while a recording
        /// or an upload is in progress.
        /// </summary>
        private void extButton1_Click(object sender, EventArgs e)
        {
            btnGotFocus.Focus();

            if (Global.RecordingShowFlag)
            {
                System.Windows.Forms.MessageBox.Show("正在录制过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                 return;
            }
            if (Global.UploadFlag)
            {
                System.Windows.Forms.MessageBox.Show("正处于上传课件过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);             
                return;
            }

         

            opdOpen.Filter = "Project 文件(*.prj)|*.prj";
            // The dialog starts in a fixed folder under the user's Documents folder.
            string localdir = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\lorvanix\\课件录制工具\\录制项目\\";
            opdOpen.InitialDirectory = localdir;
            if (opdOpen.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                CommonFun.FixOldProVideoPath(opdOpen.FileName);
                SysPersistence.frm_Main.OpenProjectByPrjFileName(opdOpen.FileName);
                // isopen is true only while Close runs, so closing code can tell that a project
                // was just opened.
                isopen = true;
                this.Close();
                isopen = false;
                frm_Main.Activate();
                frm_Main.Focus();
            }
        }

        /// <summary>
        /// Repaints the history panel at once during scrolling, so its items do not lag behind the
        /// scroll position.
        /// </summary>
        private void pnlHistory_Scroll(object sender, ScrollEventArgs e)
        {
            this.pnlHistory.Update();
        }

        /// <summary>
        /// Releases the designer's component container before the base form disposes itself. This
        /// happens only on an explicit dispose, not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
