/*
 * Handles the events of the main lesson editing form. It deletes lesson projects and refreshes the
 * history list. It selects timeline nodes, which pauses the player and seeks to the node's time on
 * a worker thread. It drives the tray icon while recording and imports or captures a head photo
 * into the lesson's data folder. It keeps the study file and test lists together with their
 * panels, and it gates video editing on the recording state, the upload state and file checks.
 * Most handlers share NowPrjInfo and NowProject. LearningList and TestingList are rebuilt into
 * their panels after every change, and ChangedFlag is raised each time one of them is edited.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Net;
using System.Text;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Collections.Generic;
using System.Diagnostics;
using JaldeRel.Winform.Framework.Controls;

namespace CourseWareFactory
{
    public partial class frmCourseMain : Form
    {
        #region 共用方法定义

        /// <summary>
        /// 删除一个课件项目
        /// </summary>
        /// <param name="prjInfo">项目信息实体</param>
        /// <returns></returns>
        public bool DeleteProject(ref ProjectInfo prjInfo)
        {
            // The in-use check runs only while a lesson is open. The target's project file is read
            // back and its PrjGuid compared with the open project's, so the lesson being edited
            // cannot be deleted. With no lesson open, the check is skipped and deletion goes ahead
            // directly.
            if (NowPrjInfo != null)
            {
                Project tmpPro = null;
                try
                {
                    // Reading the project file is the only way here to learn the target's GUID. If
                    // the read fails, the method returns false before anything is deleted, so the
                    // files and the history entry stay as they were.
                    tmpPro = Project.UnSerialize(prjInfo.FullFileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("打开课件失败，原因:" + ex.Message + "  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return false;
                }
                if (tmpPro != null)
                {
                    if (tmpPro.PrjGuid == NowProject.PrjGuid)
                    {
                        MessageBox.Show("该课件正在编辑中，不能被删除  ", "系统提示", MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);
                        return false;
                    }
                }
            }

            // The whole folder that holds the project file is deleted, not just the file. Every
            // recording and data file stored beside it goes with it.
            string delPath = Path.GetDirectoryName(prjInfo.FullFileName);
            CommonFun.Delete_PathFiles(delPath);
            // The history collection is keyed by the project's AccessTime, so the entry is removed
            // by that value. The history list is updated only after the files are gone.
            Project_List.projectlist.Remove(prjInfo.AccessTime);
            UpdateProjectHistoryList();
            return true;
        }

        #endregion

        #region 事件处理

        #region 时间轴节点上下切换暂停
        /// <summary>
        /// Any running playback is paused first by reusing the play/pause button handler, and then
        /// the node is selected. Expand or collapse is toggled only when the click lands inside the
        /// node's label bounds. A click on the expand glyph, which the TreeView already toggles, is
        /// therefore not toggled a second time.
        /// </summary>
        private void trvDir_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

            if (isPlayed)
            {
                pbplaypause_Click(null, null);
            }
            DoSetSelectedNode(e.Node);
            if (e.Node.Bounds.Contains(e.Location))
            {
                if (e.Node.IsExpanded)
                {
                    e.Node.Collapse();
                }
                else
                {
                    e.Node.Expand();
                }
            }
        }

        /// <summary>
        /// Selects a timeline node in three steps: it highlights the matching timeline picture,
        /// seeks the player to the node's time on a new thread, and always ends by calling Pause.
        /// DurTimeTT is started on every call, even when the same node is selected again.
        /// </summary>
        private void DoSetSelectedNode(TreeNode tmpNode)
        {
            DurTimeTT.Start();
            // Highlighting is redone only when the selection actually changes. Selecting the same
            // node again skips straight to the seek below.
            if (CurrentTreeNode != tmpNode)
            {
                CurrentTreeNode = tmpNode;
                // currentPictureBox is cleared first, so it stays null when no timeline picture
                // matches this node.
                currentPictureBox = null;
                if (panelEditOutlineName.Visible)
                {
                    this.btnDelNode.Enabled = true;
                }

                // Pictures are matched to the node by Name equal to the node's Text, and every
                // picture is given either the yellow or the white background. If two pictures
                // share the node's text, both turn yellow and the later one in lstPictureBox
                // becomes currentPictureBox.
                foreach (PictureBox pic in lstPictureBox)
                {
                    if (pic.Name == tmpNode.Text)
                    {
                        pic.BackColor = Color.Transparent;
                        pic.BackgroundImage = CourseWareFactory.Properties.Resources.TimeLineYellow;
                        currentPictureBox = pic;
                        // The selected marker is raised above its neighbours so that overlapping
                        // pictures do not cover it.
                        currentPictureBox.BringToFront();
                    }
                    else
                    {

                        pic.BackColor = Color.Transparent;
                        pic.BackgroundImage = CourseWareFactory.Properties.Resources.TimelineWhite;
                    }
                }
            }

            if (tmpNode != null)
            {
                ControlTag tag = tmpNode.Tag as ControlTag;
                if (tag != null)
                {
                    ThreadStart ts = null;
                    Thread thOne;
                    var tmpItem = tag.item;

                    if (tmpItem != null)
                    {
                        // A time of -1 marks a node whose play point is not yet set;
                        // Label_MouseLeave shows it as 待指定. Such nodes neither change lblNowItem
                        // nor start a seek.
                        if (tmpItem.time > -1)
                        {
                            lblNowItem.Text = tmpItem.title;
                            // The calling thread, here the UI thread, sleeps for 100 ms before the
                            // seek thread is started.
                            Thread.Sleep(100);

                            if (ts == null)
                                ts = new ThreadStart(this.SeekToSelectedNodeTime); 

                            // A new thread is started for every qualifying selection, so rapid
                            // clicks can leave several seeks running. ThreadStart passes no
                            // argument, so SeekToSelectedNodeTime has to work from form state such
                            // as CurrentTreeNode, which is set above.
                            thOne = new Thread(ts);
                            thOne.Start();

                        }
                    }
                }
            }

            // Pause is reached on every path, including null nodes, nodes without a tag and unset
            // times.
            Pause();
        }
        #endregion

        #region 语音播放的暂停，继续播放按钮状态控制
        private void btnVoice_Click(object sender, EventArgs e)
        {

            SetVoicePic();
            mutechanged = true;
        }

        #endregion

        #region 改变系统音量
        private void rollBarVoice_Value_Changed(object sender, int value)
        {
        }
        #endregion

        #region 鼠标划上最小化按钮事件
        private void picMin_MouseEnter(object sender, EventArgs e)
        {
            // Pairs with picMin_MouseLeave, which puts back ico_min1.
            this.picMin.Image = global::CourseWareFactory.Properties.Resources.ico_min;
        }
        #endregion

        #region 取消设置播放时间

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes the time-setting panel. panel9 is stretched back to the full height of
            // pnlRight, the time-point panel is hidden, playback resumes and editStatus is
            // cleared.
            this.panel9.Height = this.pnlRight.Height;
            switch (this.NowProject.PrjType)
            {
                case PROJECTYPE.Screen_Three:
                case PROJECTYPE.Screen_Two_Header_Show:
                case PROJECTYPE.PPT_Three:
                case PROJECTYPE.PPT_Two_Header_Show:
                    break;
                case PROJECTYPE.Screen_Two_Show:
                    break;               
                case PROJECTYPE.PPT_Two_Directory_Show:
                    break;
                case PROJECTYPE.ScreenOnly:
                    break;
                default:
                    break;
            }
            pnlTimePot.Visible = false;
            Resume();
            // Places btnVideoMax so that its bottom edge sits on panel1's top edge.
            this.btnVideoMax.Top = panel1.Top - this.btnVideoMax.Height;
            editStatus = false;

        }

        #endregion

        #region 删除课件

        private void picDeletePrj_Click(object sender, EventArgs e)
        {
            // Answering No leaves at once. Otherwise the project to delete is taken from the Tag
            // of the clicked delete picture.
            if (MessageBox.Show("您确定要删除该课件吗？  ", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
              {
                  return;
              }

            PictureBox source = sender as PictureBox;
            if (source != null)
            {
                ProjectInfo tmpInfo = source.Tag as ProjectInfo;
                if (tmpInfo != null)
                {
                    // The history UI is rebuilt only when DeleteProject returns true. A refused or
                    // failed delete leaves the list on screen unchanged.
                    if (DeleteProject(ref tmpInfo)) 
                        update_HistoryUI();
                }
            }
        }

        #endregion

        #region 播放时间设置的Label提示的颜色随时间变换

        private void timerPlayTimeSettingDescription_Tick(object sender, EventArgs e)
        {
            // The label is flipped on ticks while descriptionBlinkCount runs 0 to 6, which is
            // seven flips. On the eighth tick the timer stops, the label is left visible and the
            // counter resets for the next run.
            if (descriptionBlinkCount > 6)
            {
                // Stopping the timer here ends the blink sequence. The next run starts from a
                // count of zero.
                timerPlayTimeSettingDescription.Enabled = false;
                lblPlayTimeSettingDescription.Visible = true;
                descriptionBlinkCount = 0;
            }
            else
            {
                lblPlayTimeSettingDescription.Visible = !lblPlayTimeSettingDescription.Visible;
                descriptionBlinkCount++;
            }

        }

        #endregion

        #region 关于控件事件处理

        private void picAbout_Click(object sender, EventArgs e)
        {
            // An open container form is closed before the modal about box appears.
            if (formUcContainer != null)
            {
                formUcContainer.Close();
            }

            frmAboutBox frm = new frmAboutBox();
            frm.ShowDialog(this);
        }

        #endregion

        #region 帮助控件事件处理

        private void picHelp_Click(object sender, EventArgs e)
        {

            MessageBox.Show("暂无帮助信息，敬请期待！", "系统提示");
        }

        #endregion

        #region 时间轴删除课件节点
        private void tsi_DeleteNode_Click(object sender, EventArgs e)
        {
            // The context menu entry reuses the delete button's click handler, so both paths
            // behave the same way.
            this.btnDelNode.PerformClick();
        }
        #endregion

        #region 深色遮罩节点删除层中点击是事件
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The Yes button only hides the overlay; no node is removed in this handler.
            HideNode_UI();
        }
        #endregion

        #region 深色遮罩节点删除层中点击否事件
        private void btnNo_Click(object sender, EventArgs e)
        {
            // Like btnOk_Click, the No button only hides the overlay.
            HideNode_UI();
        }
        #endregion

        #region 重录课件按钮事件
        private void btnRedo_Click(object sender, EventArgs e)
        {
            lblCurrentHeader.Focus();
            MessageBox.Show("在现有课件基础上重新录制课件，此功能正在研发中！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region 如果没有编辑中的课件,则清除历史所有记录

        /// <summary>
        /// 清除申请
        /// </summary>
        public void ClearHistory()
        {
            // CommonFun receives Project_List by ref and does the clearing. The project list is
            // refreshed afterwards.
            CommonFun.ClearHistory(ref Project_List);
            Refresh_ProjectList();
        }

        private void btnHistoryClear_Click(object sender, EventArgs e)
        {
            ClearHistory();
            // After the clear, the history UI is rebuilt so that the emptied list shows at once.
            update_HistoryUI();
        }

        #endregion

        #region 鼠标划离最小化按钮事件
        private void picMin_MouseLeave(object sender, EventArgs e)
        {
            this.picMin.Image = global::CourseWareFactory.Properties.Resources.ico_min1;
        }
        #endregion

        #region 鼠标划上关闭按钮事件
        private void picClose_MouseEnter(object sender, EventArgs e)
        {
            this.picClose.Image = global::CourseWareFactory.Properties.Resources.ico_close;
        }
        #endregion

        #region 鼠标划离关闭按钮事件
        private void picClose_MouseLeave(object sender, EventArgs e)
        {
            this.picClose.Image = global::CourseWareFactory.Properties.Resources.ico_close1;
        }
        #endregion

        #region 鼠标划上最大化按钮事件
        private void picMax_MouseEnter(object sender, EventArgs e)
        {
            // The hover image depends on the window state: ico_max when the window is Normal and
            // ico_mul when it is Maximized. A minimized window keeps its current image.
            if (this.WindowState == FormWindowState.Normal)
            {
                this.picMax.Image = global::CourseWareFactory.Properties.Resources.ico_max;
            }
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.picMax.Image = global::CourseWareFactory.Properties.Resources.ico_mul;
            }
        }
        #endregion

        #region 鼠标划离最大化按钮事件
        private void picMax_MouseLeave(object sender, EventArgs e)
        {
            // Mirrors picMax_MouseEnter and uses the images with the 1 suffix as the resting look.
            if (this.WindowState == FormWindowState.Normal)
            {
                this.picMax.Image = global::CourseWareFactory.Properties.Resources.ico_max1;
            }
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.picMax.Image = global::CourseWareFactory.Properties.Resources.ico_mul1;
            }
        }
        #endregion

        #region 设置课件史存储数目确定按钮事件
        private void btnMaxHistoryCountOk_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 时间点上鼠标滑动事件
        private void Label_MouseEnter(object sender, EventArgs e)
        {
        }

        private void Label_MouseLeave(object sender, EventArgs e)
        {
            // Puts a time label back to its resting look: the formatted time, or 待指定 when the time
            // is -1, in gray with an arrow cursor. Senders that are not labels, and labels without
            // a ControlTag, are ignored.
            Label lbl = sender as Label;
            if (lbl == null) return;
            ControlTag tag = lbl.Tag as ControlTag;
            if (tag == null) return;
            lbl.Text = tag.item.time == -1 ? "待指定" : TranTimeFormat(tag.item.time);
            tlMain.SetToolTip(lbl, "播放时间点");
            lbl.ForeColor = Color.Gray;
            lbl.Cursor = Cursors.Arrow;
        }
        #endregion

        #region 进入正常模式
        public void NormalMode()
        {
            pnlTool.Enabled = true;
        }
        #endregion

        #region 进入录制模式
        public void RecordingMode()
        {
            // While recording, the toolbar is disabled and picClose is blocked, but minimize and
            // maximize stay usable. NormalMode re-enables only pnlTool, so picClose has to be
            // re-enabled elsewhere.
            pnlTool.Enabled = false;
            picMax.Enabled = true;
            picMin.Enabled = true;
            picClose.Enabled = false;
        }
        #endregion

        #region 如果正在播放则暂停
        public void PausePlayer()
        {
            try
            {
                // Pause is called only when the VisioForge player reports Play. Any exception from
                // reading the status is swallowed, which leaves the player as it was.
                if (wmpShow.Status == VisioForge.Types.VFMediaPlayerStatus.Play)
                {
                    Pause();
                }
            }
            catch (Exception)
            {
 
            }

        }
        #endregion

        #region NotifyIcon事件
        private void timer_Notify_Tick(object sender, EventArgs e)
        {
            // While recording is paused, notifyIconBlinkOn is forced false so every tick takes the
            // else branch. The icon then stays on recordingIco2 instead of blinking.
            if (SysPersistence.IsRecordPause)
            {
                notifyIconBlinkOn = false;
            }
            // Outside pause, each tick swaps the two tray icons, and this swapping makes the icon
            // blink.
            if (notifyIconBlinkOn == true)
            {
                this.notifyIcon1.Icon = CourseWareFactory.Properties.Resources.recordingIco1;
                notifyIconBlinkOn = false;
            }
            else
            {
                this.notifyIcon1.Icon = CourseWareFactory.Properties.Resources.recordingIco2;
                notifyIconBlinkOn = true;
            }
            // If timer_Notify has been disabled by the time the tick runs, the icon is reset to
            // recordingIco2. This is the same resting icon that ShowOrUpdateNotifyIco sets for
            // pause.
            if (!timer_Notify.Enabled)
            {
                notifyIcon1.Icon = CourseWareFactory.Properties.Resources.recordingIco2;
            }
        }

        /// <summary>
        /// 结束录制
        /// </summary>
        private void toolStripStopRecord_Click(object sender, EventArgs e)
        {

            // IsRecordPause is cleared after stopping. Without this, timer_Notify_Tick would keep
            // forcing the non-blinking branch during the next recording.
            SysPersistence.UC_CreateCourse.StopAndCreateProject();
            SysPersistence.IsRecordPause = false;
        }
        /// <summary>
        /// 显示主界面并
        /// </summary>
        private void toolStripShowMainForm_Click(object sender, EventArgs e)
        {
            // Brings the form back from the tray: it is shown in the taskbar, activated, raised to
            // the top by its title text through CommonFun, and maximized.
            this.ShowInTaskbar = true;
            this.Activate();
            this.Focus();
            CommonFun.SetWindowsTop(this.Text);
            this.WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// 显示
        /// </summary>
        public void ShowOrUpdateNotifyIco()
        {
            try
            {
                this.notifyIcon1.Visible = true;
                string str_record = "";

                // The record status is compared by its enum name. RECORDING starts the blink timer
                // and offers pause. PAUSE stops the timer, fixes the icon and offers resume. Any
                // other status only makes the tray icon visible, and exceptions are swallowed.
                str_record = SysPersistence.UC_CreateCourse._RecordStatus.ToString();
                if (str_record == "RECORDING")
                {
                    toolStripPause.Image = global::CourseWareFactory.Properties.Resources.pause_16;
                    toolStripPause.Text = "暂停录制";
                    timer_Notify.Enabled = true;
                    this.notifyIcon1.Text = "正在录制课件中...,按F9结束 F11暂停";
                }
                else if (str_record == "PAUSE")
                {
                    toolStripPause.Image = global::CourseWareFactory.Properties.Resources.play_16;
                    toolStripPause.Text = "继续录制";
                    timer_Notify.Enabled = false;
                    this.notifyIcon1.Icon = CourseWareFactory.Properties.Resources.recordingIco2;
                    this.notifyIcon1.Text = "已暂停录制课件,按F11继续录制";
                }
            }
            catch (Exception)
            { }
         
        }

        /// <summary>
        /// 隐藏notifyIco
        /// </summary>
        public void HideNotifyIco()
        {
            this.ShowInTaskbar = true;
            this.notifyIcon1.Visible = false;
            // Turning timer_Notify off ends the blinking that ShowOrUpdateNotifyIco started.
            this.timer_Notify.Enabled = false;
            this.ShowInTaskbar = true;
            this.Activate();
            this.Focus();
        }
        #endregion

        #region 继续或暂停录制
        /// <summary>
        /// 暂停录制
        /// </summary>
        private void toolStripPause_Click(object sender, EventArgs e)
        {
            // This handler does not change the menu item itself. Its text and image are set only
            // in ShowOrUpdateNotifyIco.
            SysPersistence.UC_CreateCourse.PauseOrResumeRecording();
        }

        #endregion

        #region 课件头像事件
        //本地导入头像
        private void btnImportHead_Click(object sender, EventArgs e)
        {
            btnGotFocus.Focus();
            opdOpen.Filter = "所有类型|*.jpg;*.bmp;*.gif;*.png";
            if(opdOpen.ShowDialog(this)==DialogResult.OK)
            {
                try
                {
                    // The photo always ends up at data\head.jpg beside the project file, so each
                    // import replaces the previous photo. The data folder is created on first use.
                    string dataPath = Path.GetDirectoryName(NowPrjInfo.FullFileName) + @"\data";
                    string headFile = dataPath + @"\head.jpg";
                    if (!Directory.Exists(dataPath))
                    {
                        Directory.CreateDirectory(dataPath);
                    }
                    if (File.Exists(headFile))
                    {
                        // A read-only head.jpg is reset to normal attributes first, because
                        // File.Delete throws on read-only files.
                        FileInfo file = new FileInfo(headFile);
                        string strAttributes = file.Attributes.ToString();
                        if (strAttributes.IndexOf("ReadOnly") != -1)
                            file.Attributes = FileAttributes.Normal;
                        File.Delete(headFile);
                    }
                    Image tempHead = Image.FromFile(opdOpen.FileName);
                    // Whatever its original format, the chosen image is scaled for 320 by 240 and
                    // written as JPEG.
                    Bitmap ResizedHead = OceanSoft.Framework.ImageUtil.ResizeImage(tempHead, 320, 240, true);
                    using (FileStream headStream = File.Create(headFile))
                        ResizedHead.Save(headStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    // Both bitmaps are disposed after saving. Image.FromFile keeps the user's
                    // source file locked until its image is disposed.
                    ResizedHead.Dispose();
                    tempHead.Dispose();
                    Image backImage;
                    // A copy of the saved photo is read back and the file closed, so the picture
                    // box does not hold a lock on head.jpg and a later import can delete it.
                    backImage = CommonFun.GetImageFromFile(headFile);
                    // The layout is chosen from the reloaded image. An image narrower than 320 and
                    // shorter than 240 is centered at its own size; anything else is zoomed. For
                    // example, 200x150 is centered, while 320x240 or 400x100 is zoomed.
                    if (backImage.Width < 320 && backImage.Height < 240)
                    {
                        picHead.BackgroundImageLayout = ImageLayout.Center;
                    }
                    else
                    {
                        picHead.BackgroundImageLayout = ImageLayout.Zoom;
                    }
                    picHead.BackgroundImage = backImage;
                }
                catch (Exception ex)
                {
                    // Any failure, from creating the folder to reading the image, ends here with
                    // the exception's message shown.
                    MessageBox.Show("程序出现错误，原因：" + ex.Message);
                }
            }
        }
        //拍摄头像
        private void btnCameraShut_Click(object sender, EventArgs e)
        {
            try
            {
                btnGotFocus.Focus();
                frmCameraScreenShot camera = new frmCameraScreenShot();
                if (camera.ShowDialog() == DialogResult.OK)
                {
                    // After OK, the photo is loaded from data\head.jpg, the same path that the
                    // import handler writes.
                    string headFile = Path.GetDirectoryName(NowPrjInfo.FullFileName) + @"\data\head.jpg";
                    FileStream fs = new FileStream(headFile, FileMode.Open, FileAccess.Read);
                    picHead.BackgroundImage = Image.FromStream(fs);
                    fs.Close();
                    fs.Dispose();
                }
                // The camera form is disposed whether or not the user confirmed.
                camera.Dispose();
                camera = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show("摄像头拍摄错误，原因：" + ex.Message);
            }
        }
        #endregion

        #region 课件学习资料添加
        //打开对应的学习资料
        private void lblOpenLearning_Click(object sender, EventArgs e)
        {
            Label lbl = sender as Label;
            if (lbl == null)
            {
                return;
            }
            // The Tag holds the EntityItem that RefreshLearing_UI attached. Its item is read as a
            // DataItem to get the file name.
            EntityItem entity = lbl.Tag as EntityItem;
            if (entity == null)
            {
                return;
            }
            DataItem d = entity.item as DataItem;
            // The study file opens from the lesson's own data folder, not from the source folder
            // kept in Path. It opens in the program associated with its extension.
            string dataFile = System.IO.Path.GetDirectoryName(NowPrjInfo.FullFileName) + "\\data\\" + d.ItemName;
            CommonFun.OpenDocument(dataFile);
        }
        //删除学习资料
        private void btnDeleteLearning_Click(object sender, EventArgs e)
        {
            ExtButton btn = sender as ExtButton;
            if (btn == null)
            {
                return;
            }
            EntityItem entity = btn.Tag as EntityItem;
            if (entity == null)
            {
                return;
            }
            // Only the list entry is removed; this handler does not touch the copy under data.
            // ChangedFlag marks the lesson as edited, and the panel is rebuilt from the list.
            LearningList.Remove(entity);
            ChangedFlag = true;
            RefreshLearing_UI(LearningList, pnlLearning);
        }
        //删除测试
        private void btnDeleteTesting_Click(object sender, EventArgs e)
        {
            ExtButton btn = sender as ExtButton;
            if (btn == null)
            {
                return;
            }
            EntityItem entity = btn.Tag as EntityItem;
            if (entity == null)
            {
                return;
            }
            // Same steps as deleting a study file, applied to TestingList and its panel.
            TestingList.Remove(entity);
            ChangedFlag = true;
            RefreshTesting_UI(TestingList, pnlTesting);
        }
        //刷新学习资料列表
        private void RefreshLearing_UI(List<EntityItem> learningList,Panel pnl)
        {
            // The panel is rebuilt from scratch. All old controls are removed, and each entry gets
            // a new label and delete button, which are stored back on the entity. Rows are 35
            // pixels apart starting at 2, so row 0 is at 2 and row 2 at 72. The button sits 8
            // pixels right of the 243-wide label at x = 2 + 243 + 8 = 253.
            pnl.Controls.Clear();
            pnl.Refresh();
            for (int i = 0; i < learningList.Count; i++)
            {
               
                var entity = learningList[i];
                var lbl = new Label();
                DataItem d = entity.item as DataItem;
                lbl.Text = d.ItemName;
                lbl.Tag = entity;
                lbl.Left = 2;
                lbl.AutoSize = false;
                lbl.Top = 35 * i+2;
                lbl.Font = new Font("宋体", 9F);
                lbl.ForeColor = Color.FromArgb(0, 85, 160);
                lbl.Width = 243;
                lbl.Height = 28;
                lbl.Cursor = Cursors.Hand;
                // Only study rows get a click handler on the label, which opens the stored copy.
                // Test rows are not clickable.
                lbl.Click += new EventHandler(lblOpenLearning_Click);
                var btn = new ExtButton();
                btn.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_deletefile;
                btn.Left = lbl.Left + lbl.Width+8;
                btn.Top = lbl.Top;
                btn.Tag = entity;
                btn.Width = 16;
                btn.Height = 16;
                btn.Click += new EventHandler(btnDeleteLearning_Click);
                btn.Cursor = Cursors.Hand;
                entity.lbl = lbl;
                entity.btn = btn;
                pnl.Controls.Add(lbl);
                pnl.Controls.Add(btn);
            }
            // An empty list shows a hint about adding study files in place of rows.
            if (learningList.Count == 0)
            {
                var lblEmpty = new Label();
                lblEmpty.AutoSize = false;
                lblEmpty.Text = "您可以为本课程指定相关的参考资料，以供课程学习中浏览和参考！\r\n请点击右上角的“添加学习资料”来添加各类资料";
                lblEmpty.ForeColor = Color.FromArgb(102, 102, 102);
                lblEmpty.Font = new Font("宋体", 9.75F);
                lblEmpty.Left = 15;
                lblEmpty.Top = 88;
                lblEmpty.Width = 267;
                lblEmpty.Height = 73;
                pnl.Controls.Add(lblEmpty);
            }
        }

        //刷新测试列表
        private void RefreshTesting_UI(List<EntityItem> itemList, Panel pnl)
        {

            // Uses the same row layout as the study list. Here the labels have no click handler,
            // the buttons route to btnDeleteTesting_Click, and the empty hint sits at top 58
            // instead of 88.
            pnl.Controls.Clear();
            pnl.Refresh();
            for (int i = 0; i < itemList.Count; i++)
            {
                
                var entity = itemList[i];
                var lbl = new Label();
                DataItem d = entity.item as DataItem;
                lbl.Text = d.ItemName;
                lbl.Tag = entity;
                lbl.Left = 2;
                lbl.AutoSize = false;
                lbl.Top = 35 * i+2;
                lbl.Font = new Font("宋体", 9F);
                lbl.ForeColor = Color.FromArgb(0, 85, 160);
                lbl.Width = 243;
                lbl.Height = 28;
                lbl.Cursor = Cursors.Hand;
                var btn = new ExtButton();
                btn.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_deletefile;
                btn.Left = lbl.Left + lbl.Width+8;
                btn.Top = lbl.Top;
                btn.Tag = entity;
                btn.Width = 16;
                btn.Height = 16;
                btn.Click += new EventHandler(btnDeleteTesting_Click);
                btn.Cursor = Cursors.Hand;
                entity.lbl = lbl;
                entity.btn = btn;
                pnl.Controls.Add(lbl);
                pnl.Controls.Add(btn);
            }
            if (itemList.Count == 0)
            {
                var lblEmpty = new Label();
                lblEmpty.Text = "您可以为本课程设置相应的考试测评试卷！\r\n请点击右上角的“添加测评”来为本课程指定一个测试！";
                lblEmpty.ForeColor = Color.FromArgb(102, 102, 102);
                lblEmpty.Font = new Font("宋体", 9.75F);
                lblEmpty.Left = 15;
                lblEmpty.Top = 58;
                lblEmpty.Width = 267;
                lblEmpty.Height = 73;
                pnl.Controls.Add(lblEmpty);
            }
        }
        //添加学习资料按钮事件
        private void btnAddLearningData_Click(object sender, EventArgs e)
        {
            btnGotFocus.Focus();
            opdOpen.Filter = "所有类型|*.*";
            if (opdOpen.ShowDialog(this) == DialogResult.OK)
            {
                // Only the .exe extension is refused. It is compared in lower case, so .EXE is
                // refused as well, and every other type is accepted.
                string ext = Path.GetExtension(opdOpen.SafeFileName).ToLower();
                if (ext == ".exe")
                {
                    MessageBox.Show("系统不支持exe格式的资料文件,请压缩成rar或zip格式后再添加  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    DataItem dataItem = new DataItem();
                    // Each entry gets a fresh GUID as its ID.
                    dataItem.ID = System.Guid.NewGuid().ToString();
                    dataItem.ItemName = opdOpen.SafeFileName;
                    // Path records the source folder, but the file is copied into the lesson's
                    // data folder and overwrites any file of the same name there. Adding two files
                    // with the same name keeps two entries that both open the newer copy.
                    dataItem.Path = Path.GetDirectoryName(opdOpen.FileName);
                    string dataPath = Path.GetDirectoryName(NowPrjInfo.FullFileName) + @"\data";
                    string dataFile = dataPath + @"\" + opdOpen.SafeFileName;
                    if (!Directory.Exists(dataPath))
                    {
                        Directory.CreateDirectory(dataPath);
                    }
                    File.Copy(opdOpen.FileName, dataFile, true);
                    EntityItem entity = new EntityItem();
                    entity.item = dataItem;
                    entity.lbl = null;
                    entity.btn = null;
                    LearningList.Add(entity);
                    ChangedFlag = true;
                    RefreshLearing_UI(LearningList, pnlLearning);
                }
            }
        }

        //打开测试窗体
        private void ShowTestingForm()
        {
            btnGotFocus.Focus();
            frmTesting frmT = new frmTesting();
            frmT.ShowDialog(this);
            // A non-null DataObj after the modal dialog means a test was chosen. It is wrapped in
            // a new EntityItem whose controls are filled in when the panel is rebuilt.
            if (frmT.DataObj != null)
            {
                EntityItem entity = new EntityItem();
                entity.lbl = null;
                entity.btn = null;
                entity.item = frmT.DataObj;
                TestingList.Add(entity);
                ChangedFlag = true;
                RefreshTesting_UI(TestingList, pnlTesting);
            }
        }
        //添加测试按钮事件
        private void btnAddTesting_Click(object sender, EventArgs e)
        {
            btnGotFocus.Focus();
            // Without a login context, the user is sent to frmLogin first, and only a Yes result
            // continues; on Yes the greeting label shows the new profile's name. In both branches
            // only one test is allowed, and a second add is refused with a message.
            if (AppGlobal.MyContext == null)
            {
                MessageBox.Show("为了从系统中选择并添加测试试卷，我们需要您首先登录平台，并从当前您所在的平台中选择试卷！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                frmLogin frmLogin = new frmLogin();
                frmLogin.UploadFlag = true;
                DialogResult dr = frmLogin.ShowDialog();
                if (dr == System.Windows.Forms.DialogResult.Yes)
                {
                    lblLoginName.Text = "您好，" + AppGlobal.MyProfile.CnName;
                    if (TestingList.Count > 0)
                    {
                        MessageBox.Show("您只能添加一张测评试卷！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                        ShowTestingForm();
                }
                else return;
            }
            else
            {
                if (TestingList.Count > 0)
                {
                    MessageBox.Show("您只能添加一张测评试卷！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    ShowTestingForm();
            }
        }

        #endregion

        #region 视频剪辑事件

        private void extVideoEdit_Click(object sender, EventArgs e)
        {
            // FullVideoTime.info holds the total length as one integer. Per the message below,
            // 10000 means 10 seconds. If the file is missing, or no lesson is open, the length
            // check is skipped.
            string fullTimeFile = NowPrjInfo == null ? string.Empty : Path.GetDirectoryName(NowPrjInfo.FullFileName) + "\\FullVideoTime.info";
            if (File.Exists(fullTimeFile))
            {
                // The file is opened with FileShare.Read, so other readers of the length file are
                // not blocked while it is read.
                using (FileStream fs = File.Open(fullTimeFile, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    StreamReader reader = new StreamReader(fs);
                    long totalTime = Convert.ToInt64(reader.ReadToEnd());
                    reader.Dispose();
                    reader.Close();
                    if (totalTime < 10000)
                    {
                        MessageBox.Show("视频太短,至少10秒以上才能进行剪辑操作");
                        return;
                    }
                }
            }
            
            // The checks then run in order: recording, then upload, then an open project. The
            // first one that applies shows its message and stops the handler.
            if (formUcContainer != null)
            {
                formUcContainer.Close();
            }
            lblCurrentHeader.Focus();
            if (Global.RecordingShowFlag)
            {
                MessageBox.Show("正在录制过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
                if (Global.UploadFlag)
                {
                    MessageBox.Show("正处于上传课件过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                    if (NowProject == null)
                    {
                        MessageBox.Show("请创建或打开一个新课件后再执行此功能！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
            // Every project type needs DemonstrateRegion.wmv, and both switch branches show the
            // same message when it is missing.
            string NowVideoPath_Demonstrate = Path.GetDirectoryName(NowPrjInfo.FullFileName) + "\\DemonstrateRegion.wmv";
            switch (NowProject.PrjType)
            {
                case PROJECTYPE.PPT_Three:
                case PROJECTYPE.PPT_Two_Header_Show:
                case PROJECTYPE.Screen_Three:
                case PROJECTYPE.Screen_Two_Header_Show:
                    if (!File.Exists(NowVideoPath_Demonstrate))
                    {
                        MessageDialog.ShowMessageInfo("该课件缺少\"演示区\"视频文件，无法进行视频剪辑");
                        return;
                    }
                    break;
                default:
                    if (!File.Exists(NowVideoPath_Demonstrate))
                    {
                        MessageDialog.ShowMessageInfo("该课件缺少\"演示区\"视频文件，无法进行视频剪辑");
                        return;
                    }
                    break;
            }
            //-----------------------获取视频分辨率---------------------
            VisioForge.Tools.MediaInfo.MediaInfoNV MediaInfo = new VisioForge.Tools.MediaInfo.MediaInfoNV();
            string path = Path.GetDirectoryName(NowPrjInfo.FullFileName);
            MediaInfo.Filename = path + "\\DemonstrateRegion.wmv";
            // Video_Height(0) and Video_Width(0) read the first video stream. The resolution is
            // stored on NowProject before the editor opens.
            MediaInfo.ReadFileInfo(false, "", false);
            int height = MediaInfo.Video_Height(0);
            int width = MediaInfo.Video_Width(0);
            this.NowProject.VideoWidth = width;
            this.NowProject.VideoHeight = height;
                // Playback is paused, and the current project and its info are placed in Global
                // before the modal editor opens.
                Pause();
                Global.CurrentProject = NowProject;
                Global.CurrentPrjInfo = NowPrjInfo;
                frmVideoEdit frmEdit = new frmVideoEdit();
                frmEdit.ShowDialog();
            
        }

        #endregion

        #region 视频剪辑

        /// <summary>
        /// Compared with extVideoEdit_Click, this path pauses first and runs the same recording,
        /// upload and open-project checks. It opens the editor without the minimum-length check,
        /// the video-file check or the resolution read.
        /// </summary>
        private void btnEditVideo_Click(object sender, EventArgs e)
        {
            lblCurrentHeader.Focus();
            Pause();
            if (Global.RecordingShowFlag)
            {
                MessageBox.Show("正在录制过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
                if (Global.UploadFlag)
                {
                    MessageBox.Show("正处于上传课件过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                    if (NowProject == null)
                    {
                        MessageBox.Show("请创建或打开一个新课件后再执行此功能！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

            if (NowProject == null)
            {
                MessageBox.Show("请选择一个课件模板后再执行此功能！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            this.Focus();
            frmVideoEdit frmEdit = new frmVideoEdit();
            Global.CurrentPrjInfo = NowPrjInfo;
            Global.CurrentProject = NowProject;
            frmEdit.ShowDialog(this);
        }
        #endregion

        #region 升级日志查看
        private void tsmiUpgradeHistory_Click(object sender, EventArgs e)
        {
            try
            {
                using (var webClient = new WebClient())
                {
                    // The log address comes from the UpdateHistoryLogPath app setting. The
                    // downloaded bytes are decoded as GB2312 and shown in an 800 by 600 window.
                    var uri = ConfigurationSettings.AppSettings["UpdateHistoryLogPath"];
                    var responseData = webClient.DownloadData(uri);
                    var logText = Encoding.GetEncoding("GB2312").GetString(responseData);
                    var frmUpdateLog = new frmUpdateLog();
                    frmUpdateLog.ShowMessage(logText, "工具更新日志查看", 800, 600, true);
                }
            }
            catch
            {
                // Any failure, including a missing setting, a network error or a decoding error,
                // shows the same connect-to-the-internet message.
                MessageBox.Show("查看升级日志需要连接到互联网，请确认您的计算机已正确连接到互联网！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region 检查更新
        private void tsmiCheckUpdate_Click(object sender, EventArgs e)
        {
            CommonFun.Upgrade("2");
           
        }
        #endregion

        #region IE播放器事件
        private void btnVideoMax_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region wmPlayer事件
        private void wmpShow_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 当播放头切换时的处理
        /// </summary>
        private void wmpHeader_StatusChange(object sender, EventArgs e)
        {
        }
        #endregion

        #region 关于
        private void label20_Click(object sender, EventArgs e)
        {
            // Opens the same modal about box as picAbout_Click, but without closing
            // formUcContainer first.
            frmAboutBox frm = new frmAboutBox();
            frm.ShowDialog(this);
        }
        #endregion

        #endregion
    }
}
