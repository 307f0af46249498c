/*
 * Lets the user preview, place, rename and retime the chapters of a course in its main form. Each
 * chapter is a node in trvDir whose Tag is a ControlTag: a label holds the time text as
 * "hh:mm:ss;ms" and an item holds the title and the time in milliseconds. The current chapter's
 * marker is currentPictureBox, and its X maps to time as time / duration * GlobalTimeLineWidth.
 * Chapters are edited through the frmNodeProp dialog or an inline panel over the tree. Edits set
 * ChangedFlag, and DurTimeTT refreshes the position/duration label while the wmpShow player runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using AxWMPLib;
using VisioForge.Types;

namespace CourseWareFactory
{
    /// <summary>
    /// 课件制作 主窗口
    /// </summary>
    public partial class frmCourseMain : Form
    {
        /// <summary>
        /// 播放 暂停 课程预览组件
        /// </summary>      
        private void pbplaypause_Click(object sender, EventArgs e)
        {
            // A null sender marks a call from code rather than the button, and then OpenStop is
            // left unchanged.
            if (sender != null)
            {
                //点击播放按钮时 执行此操作
                OpenStop = true;
            }
            if (currentPictureBox != null)
            {
                // isPlayed flips on every call, so the same handler both starts and stops the
                // preview.
                isPlayed = !isPlayed;
                if (isPlayed)
                {
                    // The marker's X and the marker itself are kept so StopPlayerAndResetChapter
                    // can put the marker back if the user declines the move.
                    timerplayFirstX = currentPictureBox.Location.X;
                    BeforePlayingPictureBox = currentPictureBox;
                    pbplaypause.Image = global::CourseWareFactory.Properties.Resources.TimeLine_pause;
                    if (CurrentTreeNode != null)
                    {
                        // The player is moved to the chapter's stored time only when it is not
                        // already there, so playback starts from the chapter point.
                        if (wmpShow.Position_Get_Time() != (CurrentTreeNode.Tag as ControlTag).item.time)
                        {
                            wmpShow.Position_Set_Time((CurrentTreeNode.Tag as ControlTag).item.time);
                            // The Play then Pause pair leaves the player paused at the new
                            // position before Resume continues playback.
                            wmpShow.Play();
                            wmpShow.Pause();
                        }
                    }
                    Resume();
                    // The 100 ms timer is created and hooked to playWmpSetPbLoaction only once,
                    // then restarted on each later play, so the Tick handler is never attached
                    // twice.
                    if (timerplayWmpSetPbLoaction == null)
                    {
                        timerplayWmpSetPbLoaction = new Timer();
                        timerplayWmpSetPbLoaction.Interval = 100;
                        timerplayWmpSetPbLoaction.Tick += playWmpSetPbLoaction;
                    }
                    timerplayWmpSetPbLoaction.Start();
                    // DurTimeTT keeps the position/duration label current while playing.
                    DurTimeTT.Start();
                }
                else
                {
                    // Reached when isPlayed has just turned false, so stopping always goes through
                    // the prompt that may move the chapter.
                    StopPlayerAndResetChapter();
                }
            }
            else
            {
                // With no marker selected there is nothing to preview from, so only a message is
                // shown.
                MessageBox.Show("请选择章节后再播放。");
            }
        }


        /// <summary>
        /// 暂停并调整章节
        /// </summary>
        private void StopPlayerAndResetChapter()
        {
            // Relies on timerplayWmpSetPbLoaction and BeforePlayingPictureBox having been set by
            // an earlier start of play in pbplaypause_Click.
            pbplaypause.Image = global::CourseWareFactory.Properties.Resources.TimeLine_play;
            Pause();
            timerplayWmpSetPbLoaction.Stop();
            DurTimeTT.Start();
            //当手指未处于起始时间时提示调整章节时间为暂停处
            if ((timerplayFirstX > 1 || wmpShow.Duration_Time() != 0) && MessageBox.Show("是否把当前章节调整到“" + GetTimeFromCurrentMove() + "”?", "系统提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // On OK the saved start X is cleared, because the marker is about to be moved to
                // the paused position.
                timerplayFirstX = 0;
                double duration = wmpShow.Duration_Time();
                double position = wmpShow.Position_Get_Time();
                // pointX is width / (duration / position). Example: width 800, duration 600000,
                // position 300000 gives 800 / 2 = 400.
                double pointX = 0;
                if (position != 0)
                {
                    // A marker already at X 0 stays at 0 whatever the position.
                    if (currentPictureBox.Location.X == 0)
                        pointX = 0;
                    else
                        //计算当前预览的Position所对应的 章节手指位置
                        pointX = GlobalTimeLineWidth / (duration / position);
                }
                else
                {
                    //当重新定位章节位置时timeline暂停播放到0时设置为0
                    currentPictureBox.Location = new Point(0, 0);
                    // At position 0 the player is also moved back to 0 and paused, so the preview
                    // and the marker agree.
                    wmpShow.Position_Set_Time(0);
                    Pause();
                }
                // This final location overrides the (0, 0) set above, so the position-0 branch
                // also ends with the marker at pointX.
                currentPictureBox.Location = new Point(Convert.ToInt32(pointX), 0);
                // UpdatePrjItem is given the moved marker so the chapter data follows its new X.
                UpdatePrjItem(currentPictureBox, true);
            }
            else
            {
                //选择否需要重置 手指的位置
                IsCancelEdit = true;
                // IsCancelEdit stays true only around this restore, so UpdatePrjItem can tell that
                // the marker is going back to where it was before play.
                BeforePlayingPictureBox.Location = new Point(timerplayFirstX, 0);
                UpdatePrjItem(BeforePlayingPictureBox, true);
                // The saved marker is cleared so a later stop cannot restore a stale one.
                BeforePlayingPictureBox = null;
                IsCancelEdit = false;
            }
        }

        /// <summary>
        /// 获得当前时间
        /// </summary>
        /// <returns></returns>
        private string GetTimeFromCurrentMove()
        {
            // Builds the "hh:mm:ss;ms" text shown in the stop prompt from the player's current
            // position.
            double duration = wmpShow.Duration_Time();
            double position = wmpShow.Position_Get_Time();
            // Zero duration or position returns the zero time, which also avoids dividing by zero
            // below.
            if (duration == 0 || position == 0)
            {
                return TranTimeFormat(0);
            }
            // pointx is the rounded marker X for the position. Then everyXtime = width / pointx
            // and milliseconds = duration / everyXtime. Example: width 800, duration 600000,
            // position 150000 gives pointx 200, everyXtime 4 and 150000 ms.
            int pointx = Convert.ToInt32(GlobalTimeLineWidth / (duration / position));
            double everyXtime = Convert.ToDouble(GlobalTimeLineWidth) / Convert.ToDouble(pointx);
            var value = wmpShow.Duration_Time();
            int milliseconds = Convert.ToInt32(value / everyXtime);
            if (pointx == 1)
            {
                // A marker at X 1 is treated as the start of the timeline.
                milliseconds = 0;
            }
            // A marker at GlobalTimeLineWidth - 14 (the marker width) reports the full duration
            // instead of the rounded value.
            if (pointx == (GlobalTimeLineWidth - 14))
            {
                milliseconds = Convert.ToInt32(duration);
            }
            return TranTimeFormat(milliseconds);
        }

        /// <summary>
        /// 通过课件信息编辑 对当前录制的课程名称进行修改
        /// </summary>
        public void EditCourseInfo()
        {
            // Refreshes the title label and the fields Check_CourseInfo reads from NowProject after the course info is edited.
            lblCourseName.Text = NowProject.ProjectName;
            // Together with the line above, this refreshes the title label and the fields
            // Check_CourseInfo reads from NowProject after the course info is edited.
            txtPrjName.Text = NowProject.ProjectName;
            txtPrjCode.Text = NowProject.ProjectCode;
            txtDuration.Text = NowProject.Duration.ToString();
            txtDesc.Text = NowProject.ProjectDesc;
        }

        /// <summary>
        /// 鼠标离开时间线时 隐藏手指
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelTimeLine_MouseLeave(object sender, EventArgs e)
        {
            // Together with MouseEnter, this shows the hand pointer image only while the mouse is
            // over the timeline.
            MouseFingerPic.Visible = false;
        }

        /// <summary>
        /// 显示鼠标手指状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelTimeLine_MouseEnter(object sender, EventArgs e)
        {
            MouseFingerPic.Visible = true;
        }

        /// <summary>
        /// 编辑章节（修改章节名称 时间）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOutlineNameEdit_Click(object sender, EventArgs e)
        {
            // Needs both a selected tree node and a current marker, because the edit writes to the
            // node's ControlTag and moves the marker.
            if (trvDir.SelectedNode != null && currentPictureBox != null)
            {
                //修改章节名称和时间
                if (frmNodeProp.Show_NodeProp(this, this.Left + 50, this.Top + panelLeftBottom.Top + 150,
                    wmpShow.Duration_Time(), (trvDir.SelectedNode.Tag as ControlTag).label.Text, trvDir.SelectedNode.Text, "编辑章节", 0))
                {
                    (trvDir.SelectedNode.Tag as ControlTag).label.Text = frmNodeProp.frm_NodeProp.CurrentTimeString;//时间
                    (trvDir.SelectedNode.Tag as ControlTag).item.title = frmNodeProp.frm_NodeProp.NodeName;//标题
                    // The dialog result updates four places together: the label time, item.title,
                    // the tree node text and the marker's Name. These must stay equal, because
                    // other lookups compare names by text.
                    trvDir.SelectedNode.Text = frmNodeProp.frm_NodeProp.NodeName;
                    currentPictureBox.Name = frmNodeProp.frm_NodeProp.NodeName;//PictureBox的Name 存储章节标题           
                    double duration = wmpShow.Duration_Time();
                    // pointx is value / duration * width. Example: value 300000, duration 600000,
                    // width 800 gives 400.
                    int pointx = int.Parse(Math.Round(frmNodeProp.frm_NodeProp.Currentvalue / duration * GlobalTimeLineWidth).ToString());//章节x坐标位置 
                    // The marker X comes from the rounded value set above, so the marker lands
                    // where the chosen time falls on the timeline.
                    currentPictureBox.Location = new Point(pointx, 0);//手指位置 
                    string timeText = frmNodeProp.frm_NodeProp.CurrentTimeString;
                    (trvDir.SelectedNode.Tag as ControlTag).item.time = Convert.ToInt32(frmNodeProp.frm_NodeProp.Currentvalue);

                    // One ToolTip is created lazily and shared by both edit paths. AutomaticDelay
                    // 0 shows it at once, and AutoPopDelay keeps it for 5000 ms.
                    if (ttTip == null)
                    {
                        ttTip = new ToolTip();
                        ttTip.AutomaticDelay = 0;
                        ttTip.AutoPopDelay = 5000;
                    }
                    ttTip.SetToolTip(currentPictureBox, frmNodeProp.frm_NodeProp.NodeName + "\r\n" + timeText + "（点击新增章节）");

                    // Marks the project as modified.
                    ChangedFlag = true;
                }
            }
        }

        /// <summary>
        /// 双击章节修改章节
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvDir_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Pauses first so the editor reads a still position. The chapter opens in the inline
            // editor over the tree; the 编辑 button opens the chapter dialog.
            wmpShow.Pause();
            // Without a current marker the inline editor is not opened.
            if (currentPictureBox != null)
            {
                panelEditOutlineName.Visible = true;
                // Delete stays disabled while the inline panel is open. btnEditNameCancel_Click
                // enables it again.
                btnDelNode.Enabled = false;
                txtOutlineName.Text = e.Node.Text;
                SetEditTimeTxt(((ControlTag)e.Node.Tag).label.Text);
            }
        }



        /// <summary>
        /// 设置时间label
        /// </summary>
        /// <param name="currentTimeString"></param>
        private void SetEditTimeTxt(string currentTimeString)
        {
            // Splits "hh:mm:ss;ms" into four parts. Example: "00:02:15;300" gives hour 00, minute
            // 02, seconds 15 and milliseconds 300. The text must contain two ':' and one ';',
            // otherwise indexing fails.
            timeEdit.Clear();
            timeEdit = currentTimeString.Split(':').ToList<string>();
            var lasttime = timeEdit[2];
            var lastTimeseconds = lasttime.Split(';');
            timeEdit[2] = lastTimeseconds[0];
            timeEdit.Add(lastTimeseconds[1]);

            txtHour.Text = timeEdit[0];
            txtMinute.Text = timeEdit[1];
            txtSeconds.Text = timeEdit[2];
            txtMillionSeconds.Text = timeEdit[3];
        }

        /// <summary>
        /// 验证输入框是否可用
        /// </summary>
        private void CheckTxtEnable()
        {
            // Decides which time fields can be edited from the media duration. A field is enabled
            // if its own part of the duration is non-zero or any larger unit is enabled. Example:
            // a duration of 00:05:00;000 disables hours and enables minutes, seconds and
            // milliseconds.
            string timestr = TranTimeFormat(wmpShow.Duration_Time());
            var timesplit = timestr.Split(':').ToList<string>();
            var lasttime = timesplit[2];
            var lastTimeseconds = lasttime.Split(';');

            timesplit[2] = lastTimeseconds[0];
            timesplit.Add(lastTimeseconds[1]);
            if (Convert.ToInt32(timesplit[0]) != 0)
                txtHour.Enabled = true;
            else
                txtHour.Enabled = false;

            if (Convert.ToInt32(timesplit[1]) != 0 || txtHour.Enabled)
                txtMinute.Enabled = true;
            else
                txtMinute.Enabled = false;

            if (Convert.ToInt32(timesplit[2]) != 0 || txtMinute.Enabled)
                txtSeconds.Enabled = true;
            else
                txtSeconds.Enabled = false;

            if (Convert.ToInt32(timesplit[3]) != 0 || txtSeconds.Enabled)
                txtMillionSeconds.Enabled = true;
            else
                txtMillionSeconds.Enabled = false;
        }
        /// <summary>
        /// 检查章节是否重复
        /// </summary>
        /// <param name="name"></param>
        /// <param name="nodeName"></param>
        public bool CheckedOutLineName(string name, string nodeName)
        {
            // Checks top-level nodes and their direct children only. Any node whose text equals
            // nodeName is skipped, so keeping a chapter's current name passes. The method shows a
            // message and returns false on the first clash.
            foreach (TreeNode node in trvDir.Nodes)
            {
                if (node.Text == name && nodeName != node.Text)
                {
                    MessageBox.Show("章节名称不允许重复。                ");
                    return false;
                }
                foreach (TreeNode child in node.Nodes)
                {
                    if (child.Text == name && nodeName != child.Text)
                    {
                        MessageBox.Show("章节名称不允许重复。                ");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 修改章节名称 时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditNameOK_Click(object sender, EventArgs e)
        {
            if (currentPictureBox != null)
            {
                // The name and time edits below apply only when the name box is not empty.
                txtOutlineName.Focus();
                if (!String.IsNullOrEmpty(txtOutlineName.Text))
                {
                    #region 章节名称修改
                    // Only top-level nodes are checked for a duplicate name here, and the selected
                    // node's own text is allowed.
                    foreach (TreeNode node in this.trvDir.Nodes)
                    {
                        if (node.Text == txtOutlineName.Text && trvDir.SelectedNode.Text != node.Text)
                        {
                            MessageBox.Show("章节名称不允许重复");
                            return;
                        }
                    }
                    foreach (TreeNode node in this.trvDir.Nodes)
                    {
                        // The first top-level node whose text equals the old name is renamed, and
                        // then the selected node itself is set as well.
                        if (node.Text == trvDir.SelectedNode.Text)
                        {
                            node.Text = txtOutlineName.Text;
                            break;
                        }
                    }
                    trvDir.SelectedNode.Text = txtOutlineName.Text;
                    currentPictureBox.Name = txtOutlineName.Text; 
                    (trvDir.SelectedNode.Tag as ControlTag).item.title = txtOutlineName.Text;
                    #endregion

                    #region 章节时间修改
                    int milliseconds = 0;
                    // The four fields are first joined and parsed as one Int32, so any non-digit
                    // or too long text skips the time update. The sum is then kept only if it does
                    // not exceed the media duration. Example: 00, 01, 30 and 500 give 60000 +
                    // 30000 + 500 = 90500 ms.
                    if (Int32.TryParse(txtHour.Text + txtMinute.Text + txtSeconds.Text + txtMillionSeconds.Text, out milliseconds))
                        if ((milliseconds = int.Parse(txtHour.Text) * 3600000 + int.Parse(txtMinute.Text) * 60000 + int.Parse(txtSeconds.Text) * 1000 + int.Parse(txtMillionSeconds.Text)) <= wmpShow.Duration_Time())
                        {
                            (trvDir.SelectedNode.Tag as ControlTag).label.Text = txtHour.Text + ":" + txtMinute.Text + ":" + txtSeconds.Text + ";" + txtMillionSeconds.Text;
                            (trvDir.SelectedNode.Tag as ControlTag).item.time = int.Parse(txtHour.Text) * 3600000 + int.Parse(txtMinute.Text) * 60000 + int.Parse(txtSeconds.Text) * 1000 + int.Parse(txtMillionSeconds.Text);
                            double itemTime = int.Parse(txtHour.Text) * 3600000 + int.Parse(txtMinute.Text) * 60000 + int.Parse(txtSeconds.Text) * 1000 + int.Parse(txtMillionSeconds.Text);
                            double duration = wmpShow.Duration_Time();
                            // The marker X is the same mapping as in the dialog edit: item time /
                            // duration * width, rounded.
                            int pointx = int.Parse(Math.Round(itemTime / duration * GlobalTimeLineWidth).ToString());
                            currentPictureBox.Location = new Point(pointx, 0);
                            string timeText = getTime(milliseconds);
                            if (ttTip == null)
                            {
                                ttTip = new ToolTip();
                                ttTip.AutomaticDelay = 0;
                                ttTip.AutoPopDelay = 5000;
                            }
                            ttTip.SetToolTip(currentPictureBox, txtOutlineName.Text + "\r\n" + timeText + "（点击新增章节）");
                            ChangedFlag = true;

                        }
                    #endregion
                    // A null sender comes from btnEditNameCancel_Click and triggers
                    // DoSetSelectedNode. Other callers, such as trvDir_MouseDown passing false,
                    // skip it.
                    if (sender == null)
                    {
                        DoSetSelectedNode(trvDir.SelectedNode);
                    }
                }
            }
        }

        /// <summary>
        /// 对章节进行排序。
        /// </summary>
        private void SortNode()
        {
            // The selection is kept before the update and restored at the end, inside
            // BeginUpdate/EndUpdate so the tree repaints only once.
            TreeNode oldNode = null;
            if (trvDir.SelectedNode != null)
                oldNode = trvDir.SelectedNode;

            trvDir.BeginUpdate();
            try
            {
                List<TreeNode> listTemp = new List<TreeNode>();
                TreeNode node = null;
                foreach (TreeNode item in trvDir.Nodes)
                {
                    // Removing the separators turns the label text into one integer. Example:
                    // "00:02:15;300" becomes 215300. Comparing these values finds the node with
                    // the latest time.
                    var newTime = int.Parse((item.Tag as ControlTag).label.Text.Replace(":", "").Replace(";", ""));
                    if (node != null)
                    {
                        var oldTime = int.Parse((node.Tag as ControlTag).label.Text.Replace(":", "").Replace(";", ""));
                        if (newTime > oldTime)
                        {
                            node = item;
                        }
                    }
                    else
                    {
                        node = item;
                    }
                }
                trvDir.SelectedNode = oldNode;
                ChangedFlag = true;
            }
            finally
            {
                // EndUpdate sits in finally so the tree repaints even if a label fails to parse.
                trvDir.EndUpdate();
            }
        }

        /// <summary>
        /// 取消双击树形菜单进行的章节选中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditNameCancel_Click(object sender, EventArgs e)
        {
            //先进行保存然后在隐藏掉面板
            btnEditNameOK_Click(null, null);
            // Any pending inline edit is committed by the call above before the panel hides and
            // Delete is enabled again.
            panelEditOutlineName.Visible = false;
            btnDelNode.Enabled = true;
        }

        /// <summary>
        /// 移动面板的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelEditOutlineName_MouseDown(object sender, MouseEventArgs e)
        {
            // Records where the panel was grabbed inside itself, so dragging keeps that offset
            // under the cursor.
            if (e.Button == MouseButtons.Left)
            {
                canmovepanel = true;
                firstsLocation = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// x and y are the cursor in the parent's coordinates. They are clamped so the panel stays
        /// inside trvDir's bounds. Example: tree width 200, panel width 150, grab X 10 limits x to
        /// 60, so the panel's left edge is at most 50.
        /// </summary>
        private void panelEditOutlineName_MouseMove(object sender, MouseEventArgs e)
        {
            if (canmovepanel)
            {
                int x = panelEditOutlineName.Location.X + e.X;
                int y = panelEditOutlineName.Location.Y + e.Y;

                if (x - firstsLocation.X < 0) x = firstsLocation.X;
                if (x > this.trvDir.Width - this.panelEditOutlineName.Width + firstsLocation.X) x = this.trvDir.Width - this.panelEditOutlineName.Width + firstsLocation.X;

                if (y - firstsLocation.Y < 0) y = firstsLocation.Y;
                if (y > this.trvDir.Height - this.panelEditOutlineName.Height + firstsLocation.Y) y = this.trvDir.Height - this.panelEditOutlineName.Height + firstsLocation.Y;

                panelEditOutlineName.Location =
                new Point(x - firstsLocation.X, y - firstsLocation.Y);
            }
        }

        /// <summary>
        /// Releasing the button ends the drag started in MouseDown.
        /// </summary>
        private void panelEditOutlineName_MouseUp(object sender, MouseEventArgs e)
        {
            canmovepanel = false;
        }

        /// <summary>
        /// 预览区的鼠标移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wmpShow_MouseMoveEvent(object sender, _WMPOCXEvents_MouseMoveEvent e)
        {
            if (e.nButton == 0)
            {
            }
        }

        /// <summary>
        /// 鼠标移动到关闭课件信息编辑 左侧 按钮时更换图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseCourseImage_MouseEnter(object sender, EventArgs e)
        {
            // The hover image set here is restored by the matching MouseLeave handler.
            btnCloseCourseImage.Image = CourseWareFactory.Properties.Resources.closehover;
        }

        /// <summary>
        /// 还原按钮状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseCourseImage_MouseLeave(object sender, EventArgs e)
        {
            btnCloseCourseImage.Image = CourseWareFactory.Properties.Resources.close;
        }

        /// <summary>
        /// 鼠标移动到右侧关闭按钮时更换图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseCourseDir_MouseEnter(object sender, EventArgs e)
        {
            btnCloseCourseDir.Image = CourseWareFactory.Properties.Resources.closehover;
        }
        /// <summary>
        /// 鼠标离开右侧关闭按钮时还原图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCloseCourseDir_MouseLeave(object sender, EventArgs e)
        {
            btnCloseCourseDir.Image = CourseWareFactory.Properties.Resources.close;
        }

        /// <summary>
        /// 设置手指(章节标识) 至开始
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbStart_Click(object sender, EventArgs e)
        {
            // Returns when the player reports Free, so the marker is not moved without a media
            // position to relate it to.
            if (wmpShow.Status == VFMediaPlayerStatus.Free)
                return;
            if (currentPictureBox != null)
            {
                int pointx = 0;
                // Placing the marker at X 0 and passing it to UpdatePrjItem makes the chapter
                // start at the beginning.
                currentPictureBox.Location = new Point(pointx, 0);
                UpdatePrjItem(currentPictureBox, true);
                ChangedFlag = true;
                DurTimeTT.Start();
            }
        }


        /// <summary>
        /// 设置章节至结尾
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbEnd_Click(object sender, EventArgs e)
        {
            if (wmpShow.Status == VFMediaPlayerStatus.Free)
                return;
            if (currentPictureBox != null)
            {
                // The marker is placed at the full timeline width, the end of the timeline.
                int pointx = GlobalTimeLineWidth;
                currentPictureBox.Location = new Point(pointx, 0);
                UpdatePrjItem(currentPictureBox, true);
                ChangedFlag = true;
                DurTimeTT.Start();
            }
        }

        /// <summary>
        /// 在树形菜单上空白处取消双击选定节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvDir_MouseDown(object sender, MouseEventArgs e)
        {
            // Clicking the tree while the inline panel is open commits the pending name and time.
            // The non-null sender skips DoSetSelectedNode.
            if (panelEditOutlineName.Visible)
            {
                btnEditNameOK_Click(false, null);
            }
        }

        private void frmCourseMain_Leave(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 点击课件编辑信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblCourseName_Click(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // A container already open is closed first, so only one course-info window exists at a
            // time.
            if (formUcContainer != null)
            {
                formUcContainer.Close();
            }

            // Fills Duration only when it is 0, so a value already set is kept. The milliseconds are divided by
            // 60000 (minutes) and rounded up. Example: 601000 becomes 11.
            if (NowProject.Duration == 0)
            {
                NowProject.Duration = int.Parse(Math.Ceiling(Convert.ToDouble(wmpShow.Duration_Time()) / 60000).ToString());
            }

            // The editor gets this form, and its container is 20 pixels taller than the control.
            UcCourseInfoEdit ucCourseInfo = new UcCourseInfoEdit(this);
            formUcContainer = new FormUcContainer(ucCourseInfo, "课件信息", ucCourseInfo.Width, ucCourseInfo.Height + 20, true);
            formUcContainer.Show();
        }

        private void DurTimeTT_Tick(object sender, EventArgs e)
        {
            // The label shows "position/duration", or only the duration when getTime returns an
            // empty string for the position.
            var currentText = getTime(wmpShow.Position_Get_Time());
            if (string.IsNullOrEmpty(currentText))
            {
                label15.Text = getTime(wmpShow.Duration_Time());
            }
            else
            {
                label15.Text = currentText + "/" + getTime(wmpShow.Duration_Time());
            }
            // IsneedStop is a one-shot request: the timer stops after this refresh and the flag is
            // cleared.
            if (IsneedStop)
            {
                DurTimeTT.Stop();
                IsneedStop = false;
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base Form disposes its controls.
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
