/*
 * Lets the user mark time ranges of a video to cut and place text or picture watermarks over the
 * player, then hands the result to a processing dialog. Segments are loaded from an XML file and
 * watermarks from a binary file, both beside the project file, into
 * Global.ClipSegmentList/ClipItemList and Global.LogoItemList. Every clip row, the overlap checks,
 * the begin/end markers and the cut-bar scroll offset share those lists, CurrentClipItem, and the
 * millisecond times kept in picBegin.Tag and picEnd.Tag. Watermark controls are dragged over
 * pnlView, and their positions are stored in video coordinates by adding the view's scroll offset.
 * Starting the cut deletes both files, copies the clip on the UI thread while a wait window runs
 * on its own thread, then resets the lists and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

using JaldeRel.Winform.Framework.Controls;
using CourseWareFactory.Properties;

using System.IO;

namespace CourseWareFactory
{
    public partial class frmVideoEdit : frmBase
    {
        #region ==== 加载处理 ====

        /// <summary>
        /// 加载其他配置文件
        /// </summary>
        private void LoadVideoSetting()
        {
            //加载视频剪切配置文件
            string fileName = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\ClipVideoSegment.cfg";
            // The segment file is optional; when it is absent the clip list keeps whatever it
            // already holds and no rows are built here.
            if (File.Exists(fileName))
            {
                Global.ClipSegmentList = (List<ClipSegment>)CommonFun.XML_UnSerialize(fileName, typeof(List<ClipSegment>));
                ClipItem item;
                // Each deserialized segment is wrapped in a new ClipItem and appended to
                // Global.ClipItemList, so the list is not cleared first; the rows are built once,
                // after the loop.
                foreach (ClipSegment cs in Global.ClipSegmentList)
                {
                    item = new ClipItem();
                    item.Segment = cs;
                    Global.ClipItemList.Add(item);
                }
                Refresh_ClipsListUI();
            }

            //加载帧图片水印
            fileName = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\ClipVideoLogo.cfg";
            // Watermarks are read with binary deserialization, unlike the XML used for segments,
            // so the two files cannot be swapped.
            if (File.Exists(fileName))
            {
                int logoID = 0;
                Global.LogoItemList = (List<LogoItem>)CommonFun.Binary_UnSerialize(fileName);
                foreach (LogoItem lg in Global.LogoItemList)
                {
                    // Tracks the highest LogoID seen, starting from 0, so an empty list passes 0
                    // to InitLogoID.
                    if (lg.LogoID > logoID)
                    {
                        logoID = lg.LogoID;
                    }
                    // Any type other than LogoPicture is built as a text watermark.
                    if (lg.LogoType == logotype.LogoPicture)
                    {
                        AddPicLogo(lg);
                    }
                    else
                    {
                        AddTextLogo(lg);
                    }
                }
                EditLogoLogic.InitLogoID(logoID);
            }
        }

        #endregion

        #region  *==== 视频播放 ====
        /// <summary>
        /// 播放视频
        /// </summary>
        private void Play()
        {
            //停止当前播放
            wmpShow.Ctlcontrols.stop();

            // Stopping first and then assigning URL reloads the file from the start; stretchToFit
            // scales the picture to the player's size.
            wmpShow.URL = videoFileName;
            wmpShow.stretchToFit = true;
        }

        public void Stop()
        {
            wmpShow.Ctlcontrols.stop();
        }

        private void Resume()
        {
            wmpShow.Ctlcontrols.play();
        }

        public void Pause()
        {
            wmpShow.Ctlcontrols.pause();
        }

        #endregion



        #region =======以下是事件处理 =============
        #region 窗体处理
        //关闭窗体
        private void frmVideoEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            StopFlag = true;
        }

        //Button Mouse Entry
        private void frmVideoEdit_MouseEnter(object sender, System.EventArgs e)
        {
            // Both checks pick the hover variant of the maximize/restore icon that matches the
            // current window state; in any other state, such as minimized, the image is left
            // unchanged.
            if (this.WindowState == FormWindowState.Normal)
            {
                picMax.Image = Resources.ico_max1;
            }
            if (this.WindowState == FormWindowState.Maximized)
            {
                picMax.Image = Resources.ico_mul1;
            }
        }

        //Button Mouse Leave
        private void frmVideoEdit_MouseLeave(object sender, System.EventArgs e)
        {
            // Restores the non-hover icon for the same two states that MouseEnter handles.
            if (this.WindowState == FormWindowState.Normal)
            {
                picMax.Image = Resources.ico_max;
            }
            if (this.WindowState == FormWindowState.Maximized)
            {
                picMax.Image = Resources.ico_mul;
            }
        }
        #endregion

        #region ==== 视频剪切设置 ====

        /// <summary>
        /// Moves the green begin and red end markers, their time labels and the cut bar's scroll to
        /// a saved segment, and copies its times into the marker Tags that the save and overlap
        /// checks read.
        /// </summary>
        private void LocateVideoClip(ClipItem itemObj)
        {
            pnlDragBegin = itemObj.Segment.ScrollPosX;
            pnlScrollX = itemObj.Segment.ScrollPosX;

            // Converts milliseconds to a bar pixel and truncates it. For example, BeginTime 5000,
            // perUnitPix 10, cell 1000, zoom 1, spaceLeft 20 and tbControl.Left 5 give 50 + 25 + 1
            // = 76. The begin marker is placed so that its right edge sits on that pixel.
            int begin = (int)((itemObj.Segment.BeginTime * perUnitPix) / (cell * zoom) + spaceLeft + tbControl.Left) + 1;
            picBegin.Left = begin - picBegin.Width;
            lblBeginTrace.Text = getTime(itemObj.Segment.BeginTime);
            lblBeginTrace.Left = picBegin.Left + picBegin.Width - lblBeginTrace.Width;


            // Same mapping without the +1; the end marker's left edge sits on the pixel, so the
            // two markers face each other across the range.
            int end = (int)((itemObj.Segment.EndTime * perUnitPix) / (cell * zoom) + spaceLeft + tbControl.Left);
            picEnd.Left = end;
            lblEndTrace.Text = getTime(itemObj.Segment.EndTime);
            lblEndTrace.Left = picEnd.Left;

            // ScrollPosX is stored as a positive offset, and assigning a positive point to
            // AutoScrollPosition scrolls the bar right by that amount.
            pnlCutVideoBar.AutoScrollPosition = new Point(itemObj.Segment.ScrollPosX, 0);

            picBegin.Tag = itemObj.Segment.BeginTime;
            picEnd.Tag = itemObj.Segment.EndTime;
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EditClip_Click(object sender, EventArgs e)
        {
            // Moving focus to the title label first takes focus off the clicked button.
            lblTitle.Focus();

            // Each row's button carries its ClipItem in Tag, as set in Refresh_ClipsListUI.
            JaldeRel.Winform.Framework.Controls.ExtButton btnValideStatus = sender as ExtButton;
            ClipItem itemObj = btnValideStatus.Tag as ClipItem;
            if (itemObj == null) return;

            // With no segment under edit, the clicked one becomes current, so the next branch
            // handles it as a first click.
            if (CurrentClipItem == null)
            {
                CurrentClipItem = itemObj;
            }

            if (CurrentClipItem == itemObj)
            {
                // The button text is the edit state: "编辑" means the next click opens the segment
                // on the bar, and any other text means the next click saves the marker positions
                // back.
                if (btnValideStatus.Text == "编辑")
                {
                    LocateVideoClip(CurrentClipItem);
                    btnValideStatus.Text = "保存";
                }
                else
                {
                    // Rejects an empty or reversed range before the overlap check; equal times
                    // count as invalid.
                    if ((int)picBegin.Tag >= (int)picEnd.Tag)
                    {
                        MessageDialog.ShowMessageInfo("剪切视频段的结束时间必须大于开始时间。");
                        return;
                    }
                    string errorMsg = string.Empty;
                    // This overload compares against every other segment and skips the one being
                    // edited, so its own old range does not count as a conflict.
                    if (!CheckClipList(CurrentClipItem, out errorMsg))
                    {
                        MessageDialog.ShowMessageInfo(errorMsg);
                        return;
                    }

                    CurrentClipItem.Segment.BeginTime = (int)picBegin.Tag;
                    CurrentClipItem.Segment.BeginLeft = picBegin.Left;
                    CurrentClipItem.Segment.EndTime = (int)picEnd.Tag;
                    CurrentClipItem.Segment.EndLeft = picEnd.Left;
                    // AutoScrollPosition reads back as a negative X, so it is negated to store the
                    // positive offset that LocateVideoClip later assigns.
                    CurrentClipItem.Segment.ScrollPosX = -pnlCutVideoBar.AutoScrollPosition.X;

                    // PosLabel is set only when the row was built by Refresh_ClipsListUI, so
                    // updating the label in place avoids rebuilding the list.
                    if (CurrentClipItem.PosLabel != null)
                    {
                        CurrentClipItem.PosLabel.Text = getTime(CurrentClipItem.Segment.BeginTime) + " ~ " + getTime(CurrentClipItem.Segment.EndTime);
                    }
                    btnValideStatus.Text = "编辑";
                    // Clearing the current item ends editing, so the next edit click on any row
                    // starts fresh.
                    CurrentClipItem = null;
                }
                Do_CheckPosition();
            }
            else
            {
                // Another segment was in edit mode. Its button is reset to the edit text without
                // saving, and the clicked segment becomes the one under edit.
                if (CurrentClipItem.EditButton != null)
                {
                    CurrentClipItem.EditButton.Text = "编辑";
                }

                CurrentClipItem = itemObj;

                LocateVideoClip(CurrentClipItem);

                btnValideStatus.Text = "保存";
            }
        }

        private void DeleteClip_Click(object sender, EventArgs e)
        {
            lblTitle.Focus();

            JaldeRel.Winform.Framework.Controls.ExtButton btnObj = sender as ExtButton;
            ClipItem itemObj = btnObj.Tag as ClipItem;
            if (itemObj == null) return;

            // Removing the item and rebuilding the rows drops its buttons. CurrentClipItem is not
            // touched here.
            Global.ClipItemList.Remove(itemObj);

            Refresh_ClipsListUI();

            Do_CheckPosition();

        }

        private void PlayClip_Click(object sender, EventArgs e)
        {
            ExtButton btnValideStatus = sender as ExtButton;
            ClipItem itemObj = btnValideStatus.Tag as ClipItem;
            if (itemObj == null) return;

            // The clicked segment always becomes current, which moves the markers to it even when
            // another segment is under edit.
            CurrentClipItem = itemObj;
            if (CurrentClipItem == itemObj)
            {
                LocateVideoClip(CurrentClipItem);
                lblTrace.Text = lblBeginTrace.Text;
                lblTrace.Refresh();

                // Centers the playhead marker on the begin marker's right edge, which is the
                // segment's start pixel.
                picCurrent.Left = picBegin.Left + picBegin.Width - picCurrent.Width / 2;
                int cursor = (int)picBegin.Tag;
                // The slider value is in milliseconds, as the division by 1000.0 below shows when
                // the player position is set in seconds.
                tbControl.Value = cursor;

                // Uses the same millisecond-to-pixel mapping as LocateVideoClip, then shifts left
                // by half the label's width so the time label is centered on the position.
                lblTrace.Left = (int)(tbControl.Value * perUnitPix / (cell * zoom) + spaceLeft + tbControl.Left) - lblTrace.Width / 2;
                lblTrace.BringToFront();

                wmpShow.Ctlcontrols.currentPosition = tbControl.Value / 1000.0;
                wmpShow.Ctlcontrols.play();
            }
        }

        /// <summary>
        /// Rebuilds every clip row from scratch. The label and buttons of each row are written back
        /// onto its ClipItem so the edit handler can relabel or reset a row without another
        /// rebuild.
        /// </summary>
        private void Refresh_ClipsListUI()
        {
            pnlVideoClipsList.Controls.Clear();

            // An empty list shows only the hint label and no rows.
            if (Global.ClipItemList.Count == 0)
            {
                lblClipTip.Visible = true;
            }
            else
            {
                lblClipTip.Visible = false;

                for (int i = 0; i < Global.ClipItemList.Count; i++)
                {
                    ClipItem item = Global.ClipItemList[i];

                    Panel pnlClip = new Panel();
                    pnlClip.Left = 0;
                    // Rows are 24 px tall, starting 3 px down; for example, the third row (i = 2)
                    // has Top 51.
                    pnlClip.Top = (24) * i + 3;
                    pnlClip.Width = 284;
                    pnlClip.Height = 24;

                    Label lblPos = new Label();
                    lblPos.Text = getTime(item.Segment.BeginTime) + " ~ " + getTime(item.Segment.EndTime);
                    lblPos.Tag = item;
                    lblPos.Left = 0;
                    lblPos.Top = 6;
                    lblPos.AutoSize = false;
                    lblPos.Font = new Font("宋体", 9, FontStyle.Regular);
                    lblPos.ForeColor = Color.FromArgb(0, 85, 160);
                    lblPos.Height = 12;
                    // AutoSize is turned off and back on around the font and height settings; the
                    // final state is auto-sized.
                    lblPos.AutoSize = true;

                    ExtButton btnPlay = new ExtButton();
                    btnPlay.Text = "播放";
                    btnPlay.BackgroundImage = Resources.videoedit_btn2;
                    btnPlay.DefaultImage = Resources.videoedit_btn2;
                    btnPlay.MouseDownImange = Resources.videoedit_btn2_hover;
                    btnPlay.MouseEnterImange = Resources.videoedit_btn2_hover;
                    btnPlay.BackgroundImageLayout = ImageLayout.Stretch;
                    btnPlay.Left = 167;
                    btnPlay.Top = 2;
                    btnPlay.Width = 37;
                    btnPlay.Height = 20;
                    tltTip.SetToolTip(btnPlay, "播放您选择的时间段的视频");
                    btnPlay.Click += new EventHandler(PlayClip_Click);
                    btnPlay.Cursor = System.Windows.Forms.Cursors.Hand;
                    btnPlay.Tag = item;

                    ExtButton btnEdit = new ExtButton();
                    btnEdit.Text = "编辑";
                    btnEdit.BackgroundImage = Resources.videoedit_btn2;
                    btnEdit.DefaultImage = Resources.videoedit_btn2;
                    btnEdit.MouseDownImange = Resources.videoedit_btn2_hover;
                    btnEdit.MouseEnterImange = Resources.videoedit_btn2_hover;
                    btnEdit.BackgroundImageLayout = ImageLayout.Stretch;
                    btnEdit.Left = 207;
                    btnEdit.Top = 2;
                    btnEdit.Width = 37;
                    btnEdit.Height = 20;
                    btnEdit.Click += new EventHandler(EditClip_Click);
                    btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
                    btnEdit.Tag = item;
                    tltTip.SetToolTip(btnEdit, "通过视频刻度条上的开始时间点(绿色)以及结束时间点(红色)来修改时间段范围");

                    ExtButton btnDel = new ExtButton();
                    btnDel.Text = "删除";
                    btnDel.BackgroundImage = Resources.videoedit_btn2;
                    btnDel.DefaultImage = Resources.videoedit_btn2;
                    btnDel.MouseDownImange = Resources.videoedit_btn2_hover;
                    btnDel.MouseEnterImange = Resources.videoedit_btn2_hover;
                    btnDel.BackgroundImageLayout = ImageLayout.Stretch;
                    tltTip.SetToolTip(btnDel, "删除当前视频时间段");
                    btnDel.Left = 247;
                    btnDel.Top = 2;
                    btnDel.Tag = item;
                    btnDel.Width = 37;
                    btnDel.Height = 20;
                    btnDel.Click += new EventHandler(DeleteClip_Click);
                    btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
                    btnDel.Tag = item;


                    pnlClip.Controls.Add(lblPos);
                    pnlClip.Controls.Add(btnEdit);
                    pnlClip.Controls.Add(btnDel);
                    pnlClip.Controls.Add(btnPlay);

                    // These back-references are what EditClip_Click uses to change the label text
                    // and to reset another row's button text.
                    item.PosLabel = lblPos;
                    item.EditButton = btnEdit;
                    item.DeleteButton = btnDel;

                    pnlVideoClipsList.Controls.Add(pnlClip);

                }
            }
        }

        #region 剪切视频处理

        /// <summary>
        /// 判断视频片段列表，与用户制定的开始时间，与结束时间是否合格
        /// </summary>
        /// <param name="beginTime">开始时间（毫秒）</param>
        /// <param name="endTime">结束时间（毫秒）</param>
        /// <param name="errorMsg">警告说明</param>
        /// <returns></returns>
        private bool CheckClipList(int beginTime, int endTime, out string errorMsg)
        {
            // An empty list yields true. The first overlapping segment stops the scan, and its
            // range is named in the message.
            bool isValid = true;
            errorMsg = string.Empty;
            foreach (ClipItem clip in Global.ClipItemList)
            {
                // Rejects an endpoint inside an existing range or a range that encloses one, with
                // touching endpoints counted as overlap. For example, against 1000–5000, a new
                // 5000–8000 fails because its begin equals the existing end.
                if (((beginTime >= clip.Segment.BeginTime) && (beginTime <= clip.Segment.EndTime))
                    || ((endTime >= clip.Segment.BeginTime) && (endTime <= clip.Segment.EndTime))
                    || ((beginTime <= clip.Segment.BeginTime) && (endTime >= clip.Segment.EndTime))
                    || (beginTime == clip.Segment.BeginTime) || (beginTime == clip.Segment.EndTime) || (endTime == clip.Segment.BeginTime) || (endTime == clip.Segment.EndTime))
                {
                    isValid = false;
                    errorMsg = "当前待剪辑视频段与待剪辑视频段 " + getTime(clip.Segment.BeginTime) + " ~ " + getTime(clip.Segment.EndTime) + " 存在交集，请调整当前待剪切视频段的开始时间与结束时间。";
                    break;
                }
            }
            return isValid;
        }

        private bool CheckClipList(ClipItem cItem, out string errorMsg)
        {
            bool isValid = true;
            // Reads the candidate range from the marker Tags instead of from cItem, so it checks
            // the positions the user has just dragged to.
            int beginTime = (int)picBegin.Tag;
            int endTime = (int)picEnd.Tag;

            errorMsg = string.Empty;
            int maxCount = Global.ClipItemList.Count;
            ClipItem clip = null;
            for (int i = 0; i < maxCount; i++)
            {
                clip = Global.ClipItemList[i];
                // Comparison is by reference; the item being edited is skipped.
                if (cItem == clip) continue;
                if (((beginTime >= clip.Segment.BeginTime) && (beginTime <= clip.Segment.EndTime))
                    || ((endTime >= clip.Segment.BeginTime) && (endTime <= clip.Segment.EndTime))
                    || ((beginTime <= clip.Segment.BeginTime) && (endTime >= clip.Segment.EndTime))
                    || (beginTime == clip.Segment.BeginTime) || (beginTime == clip.Segment.EndTime) || (endTime == clip.Segment.BeginTime) || (endTime == clip.Segment.EndTime))
                {
                    isValid = false;
                    errorMsg = "当前待剪辑视频段与待剪辑视频段 " + getTime(clip.Segment.BeginTime) + " ~ " + getTime(clip.Segment.EndTime) + " 存在交集，请调整当前待剪切视频段的开始时间与结束时间。";
                    break;
                }
            }
            return isValid;
        }
        #endregion

        /// <summary>
        /// 将剪切视频段添加至视频片段列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddClip_Click(object sender, EventArgs e)
        {
            // Adds the range between the markers as a new segment only after the same order and
            // overlap checks the save path uses.
            lblFocus.Focus();

            if ((int)picBegin.Tag >= (int)picEnd.Tag)
            {
                MessageDialog.ShowMessageInfo("剪切视频段的结束时间必须大于开始时间。");
                return;
            }
            string errorMsg = string.Empty;
            if (!CheckClipList((int)picBegin.Tag, (int)picEnd.Tag, out errorMsg))
            {
                MessageDialog.ShowMessageInfo(errorMsg);
                return;
            }

            ClipItem item = new ClipItem();
            item.Segment.BeginTime = (int)picBegin.Tag;
            item.Segment.BeginLeft = picBegin.Left;
            item.Segment.EndTime = (int)picEnd.Tag;
            item.Segment.EndLeft = picEnd.Left;
            // Stored positive, as in the edit save path, so LocateVideoClip can restore the
            // scroll.
            item.Segment.ScrollPosX = -pnlCutVideoBar.AutoScrollPosition.X;

            Global.ClipItemList.Add(item);
            Refresh_ClipsListUI();

            Do_CheckPosition();
        }

        /// <summary>
        /// 显示旋转的菊花
        /// </summary>
        private void ShowWaitWindows()
        {
            // Runs on the thread started by StartShowWaitWindows. It polls StopWaitingFlag every
            // 20 ms and, when the flag is raised, clears it, disposes the window and returns,
            // which ends the thread.
            Global.frm_RecordingWait = new frmRecordingWait();
            Global.frm_RecordingWait.SetTitle(WaitingFormTitle);
            Global.frm_RecordingWait.SetTip(WaitingFormTip);
            Global.frm_RecordingWait.Show();

            while (true)
            {
                if (StopWaitingFlag)
                {
                    // The flag is reset before returning, so a later wait session does not close
                    // at once.
                    StopWaitingFlag = false;
                    try
                    {
                        // Disposed, not closed: on Mono a close is ignored while the modal editor is the active form.
                        Global.frm_RecordingWait.Dispose();
                    }
                    catch
                    {
                    }
                    return;
                }
                CommonFun.Sleep(20);
            }
        }
        /// <summary>
        /// 启动显示菊花线程
        /// </summary>
        private void StartShowWaitWindows()
        {
            // The flag is cleared before the thread starts, so a leftover true value cannot close
            // the new window immediately.
            StopWaitingFlag = false;
            Global.RecordingWaitThread = new Thread(this.ShowWaitWindows);
            Global.RecordingWaitThread.Start();
        }

        /// <summary>
        /// 停止显示旋转菊花
        /// </summary>
        public void StopShowWaitWindows()
        {
            // Waits up to 100 × 20 ms, about 2 seconds, for the wait thread to exit on its own.
            // Only if the thread is still in the Running state after that is it aborted.
            StopWaitingFlag = true;
            // The wait window closes itself on its thread; on Mono/X11 the window of an aborted thread stays.
            for (int i = 0; i < 100 && Global.RecordingWaitThread.IsAlive; i++)
            {
                CommonFun.Sleep(20);
            }
            if (Global.RecordingWaitThread.ThreadState == System.Threading.ThreadState.Running)
            {
                Global.RecordingWaitThread.Abort();
            }
        }

        private void btnStartCut_Click(object sender, EventArgs e)
        {
            lblFocus.Focus();

            // Refuses to start when there is nothing to do, meaning no segments and no watermarks.
            if (Global.ClipItemList.Count == 0 && Global.LogoItemList.Count == 0)
            {
                MessageDialog.ShowMessageInfo("当前你未对视频做任何设置，请添加水印或设置要剪切的视频段，然后再执行此操作。");
                return;
            }

            //停止当前播放
            wmpShow.Ctlcontrols.pause();

            Global.WriteLog("wmpShow.Ctlcontrols.pause");

            frm_Process = new frmEditVideoProcess();
            DialogResult ret = System.Windows.Forms.DialogResult.None;
            // The processing dialog is modal. Only an OK result goes on to copy, reset and close;
            // any other result leaves the settings in place and the video paused.
            ret = frm_Process.ShowDialog(this);

            if (ret == DialogResult.OK)
            {
                //隐藏当前窗口
                this.Width = 0;
                this.Height = 0;

                //删除外部配置
                DeleteVideoSettings();

                WaitingFormTitle = "课件加载中";
                WaitingFormTip = "正在关闭并重新打开课件，请稍候...";
                //显示等待
                StartShowWaitWindows();

                // Runs on this UI thread while the wait window is serviced by its own thread.
                CopyClipVideo();

                //隐藏等待
                StopShowWaitWindows();

                CommonFun.Sleep(100);

                // Re-enables timLoad with CheckFlag cleared, and empties the segment list, the
                // rows and the watermark controls before the main form is told to reset its
                // playback position and wait for the cut update.
                CheckFlag = false;
                timLoad.Enabled = true;

                Global.ClipItemList.Clear();
                Refresh_ClipsListUI();

                ClearLogoItems();
                SysPersistence.frm_Main.ResetPlayPosition(false);
                SysPersistence.frm_Main.WaittingCuttingUpdate(this);

                Close();
            }
            else
            {
                wmpShow.Ctlcontrols.pause();
            }
        }

        private void DeleteVideoSettings()
        {
            // Both paths are built beside the project file, matching the paths LoadVideoSetting
            // reads.
            string fileName = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\ClipVideoLogo.cfg";
            CommonFun.DeleteFile(fileName);

            fileName = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\ClipVideoSegment.cfg";
            CommonFun.DeleteFile(fileName);
        }

        private void ClearLogoItems()
        {
            // Disposing each watermark control also removes it from pnlView. The LogoItem data
            // list is then emptied.
            foreach (Control ctrl in logoControlList)
            {
                ctrl.Dispose();
            }
            Global.LogoItemList.Clear();
        }
        #endregion

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

       

        //缩放时间刻度尺
        private void tbZoom_Scroll(object sender, EventArgs e)
        {
            // Recomputes the cut-bar scroll from the current AutoScrollPosition.X, which is zero
            // or negative, scaled by zoom over the slider's remaining range.
            pnlScrollX = (int)(pnlCutVideoBar.AutoScrollPosition.X * (zoom/(tbZoom.Maximum + 1 - tbZoom.Value)));

            timLoad.Enabled = false;

            // The media duration is in seconds, and one extra zoom step is added per full 1200
            // seconds. For example, a 3600-second video gives added 3; with the slider at its
            // maximum, div is 3.
            int tmpDuration = (int)wmpShow.currentMedia.duration;
            double div = 0;
            int added = tmpDuration / 1200;

            div = (tbZoom.Maximum - tbZoom.Value) + added;
            // A video under 1200 seconds with the slider at its maximum gives div 0, which is
            // replaced by 0.1.
            if (div == 0) div = 0.1;

            InitCutVideoBarZoom(tmpDuration, div * cellZoom);
        }       

        //视频缩放时鼠标弹起
        private void tbZoom_MouseUp(object sender, MouseEventArgs e)
        {  
            
        }

        /// <summary>
        /// Only Refresh is effective here; repainting the control clears the dashed frame that
        /// SelectControl drew.
        /// </summary>
        private void UnSelectControl()
        {
            if (CurrentControl == null)
            {
                return;
            }

            if (CurrentControl.GetType().Name == "Label")
            {
                Label lbl = CurrentControl as Label;
            }
            if (CurrentControl.GetType().Name == "PictureBox")
            {
                PictureBox pbx = CurrentControl as PictureBox;
            }
            CurrentControl.Refresh();
        }

        private void SelectControl()
        {
            if (CurrentControl == null)
            {
                return;
            }

            // The frame is drawn straight onto the control's surface, so any later repaint of the
            // control erases it.
            CurrentControl.BringToFront();
            if (CurrentControl.GetType().Name == "Label")
            {
                Label lbl = CurrentControl as Label;
            }

            if (CurrentControl.GetType().Name == "PictureBox")
            {
                PictureBox pbx = CurrentControl as PictureBox;
            }

            Graphics g = CurrentControl.CreateGraphics();
            Pen penBlue = new Pen(Color.Blue, 2);
            penBlue.DashStyle = DashStyle.Dash;
            // A 2 px dashed blue rectangle inset by 1 px so the whole pen width falls inside the
            // control.
            g.DrawRectangle(penBlue, 1, 1, CurrentControl.Width - 2, CurrentControl.Height - 2);
            penBlue.Dispose();
            g.Dispose();
        }

        //水印文本鼠标按下
        private void logo_MouseDown(object sender, MouseEventArgs e)
        {
            // Selection is matched by control Name, which btnAddTextLogo_Click sets to the LogoID
            // string.
            bool alreadySelected = false;
            Control ctrl = sender as Control;
            if (CurrentControl != null)
            {
                if (CurrentControl.Name == ctrl.Name)
                    alreadySelected = true;
                else
                    alreadySelected = false;
            }
            if (!alreadySelected)
                UnSelectControl();

            if (!alreadySelected)
            {
                CurrentControl = ctrl;
                SelectControl();
            }

            // Screen coordinates are recorded, so the deltas in MouseMove stay correct while the
            // control itself moves under the cursor.
            logoPoint.X = System.Windows.Forms.Cursor.Position.X;
            logoPoint.Y = System.Windows.Forms.Cursor.Position.Y;
            logoFlag = true;
        }

        //水印文本鼠标移动
        private void logo_MouseMove(object sender, MouseEventArgs e)
        {
            // logoFlag is raised by MouseDown and lowered by MouseUp, so the control moves only
            // while the button is held.
            if (logoFlag)
            {
                if (CurrentControl == null)
                {
                    logoFlag = false;
                    return;
                }

                // When the video is smaller than the view panel, dragging stops once the control's
                // right or bottom edge reaches the player's edge.
                if (wmpShow.Width < pnlView.Width || wmpShow.Height < pnlView.Height)
                {
                    if (CurrentControl.Left + CurrentControl.Width >= wmpShow.Width)
                        return;
                    if (CurrentControl.Top + CurrentControl.Height >= wmpShow.Height)
                        return;
                }

                // Moves by the cursor's screen delta; for example, a cursor going from (300,200)
                // to (310,195) moves the control 10 px right and 5 px up.
                CurrentControl.Left = CurrentControl.Left + (System.Windows.Forms.Cursor.Position.X - logoPoint.X);
                CurrentControl.Top = CurrentControl.Top + (System.Windows.Forms.Cursor.Position.Y - logoPoint.Y);

                logoPoint.X = System.Windows.Forms.Cursor.Position.X;
                logoPoint.Y = System.Windows.Forms.Cursor.Position.Y;
            }
        }

        //水印文本鼠标弹开
        private void logo_MouseUp(object sender, MouseEventArgs e)
        {
            if (CurrentControl == null)
                CurrentControl = sender as Control;

            logoFlag = false;

            // The position is saved in video coordinates by adding the view's scroll offsets. It
            // is recorded before the 1 px nudges below, so the saved X and Y can differ from the
            // final Left and Top by one.
            LogoItem litem = CurrentControl.Tag as LogoItem;
            litem.X = CurrentControl.Left + videoScrollX;
            litem.Y = CurrentControl.Top + videoScrollY;

            // A control at exactly 0 is nudged to 1, and one touching the player's edge is pulled
            // back by 1.
            if (CurrentControl.Top == 0)
                CurrentControl.Top += 1;
            if (CurrentControl.Left == 0)
                CurrentControl.Left += 1;

            if (wmpShow.Width < pnlView.Width || wmpShow.Height < pnlView.Height)
            {
                if (CurrentControl.Left + CurrentControl.Width >= wmpShow.Width)
                    CurrentControl.Left -= 1;
                if (CurrentControl.Top + CurrentControl.Height >= wmpShow.Height)
                    CurrentControl.Top -= 1;
            }

            SelectControl();
        }

       

        //视频窗体鼠标移动
        private void wmpShow_MouseMoveEvent(object sender, AxWMPLib._WMPOCXEvents_MouseMoveEvent e)
        {
            // Pans the video view while the mouse button is held on the player: the scroll offset
            // moves opposite to the cursor. For example, with videoScrollX 100 and the cursor
            // moving 30 px right, the offset becomes 70.
            if(videoMovingFlag) 
            {
                videoScrollX = videoScrollX - (System.Windows.Forms.Cursor.Position.X - videoMoving.X);
                videoScrollY = videoScrollY - (System.Windows.Forms.Cursor.Position.Y - videoMoving.Y);

                // Clamps the offset to the range from 0 to the content size minus the visible size
                // on each axis.
                if (videoScrollX < 0)
                {
                    videoScrollX = 0;
                    pnlView.AutoScrollPosition = new Point(videoScrollX,videoScrollY);
                }
                if (videoScrollY < 0)
                {
                    videoScrollY = 0;
                    pnlView.AutoScrollPosition = new Point(videoScrollX,videoScrollY);
                }

                if (videoScrollX >= pnlView.DisplayRectangle.Width - pnlView.Size.Width)
                {
                    videoScrollX = pnlView.DisplayRectangle.Width - pnlView.Size.Width;
                    pnlView.AutoScrollPosition = new Point(videoScrollX,videoScrollY);
                }
                if (videoScrollY >= pnlView.DisplayRectangle.Height - pnlView.Size.Height)
                {
                    videoScrollY = pnlView.DisplayRectangle.Height - pnlView.Size.Height;
                    pnlView.AutoScrollPosition = new Point(videoScrollX,videoScrollY);
                }

                pnlView.AutoScrollPosition = new Point(videoScrollX,videoScrollY);

                videoMoving.X = System.Windows.Forms.Cursor.Position.X;
                videoMoving.Y = System.Windows.Forms.Cursor.Position.Y;
            }
        }

        //视频窗体鼠标按下
        private void wmpShow_MouseDownEvent(object sender, AxWMPLib._WMPOCXEvents_MouseDownEvent e)
        {
            videoMoving.X = System.Windows.Forms.Cursor.Position.X;
            videoMoving.Y = System.Windows.Forms.Cursor.Position.Y;
            videoMovingFlag = true;
        }

        //视频窗体鼠标弹开
        private void wmpShow_MouseUpEvent(object sender, AxWMPLib._WMPOCXEvents_MouseUpEvent e)
        {
            videoMovingFlag = false;
        }

        //视频窗体滚动
        private void pnlView_Scroll(object sender, ScrollEventArgs e)
        {
            // AutoScrollPosition reads negative, so the offsets kept for watermark positions are
            // stored positive.
            videoScrollX = -pnlView.AutoScrollPosition.X;
            videoScrollY = -pnlView.AutoScrollPosition.Y;
        }

        //剪切条滚动
        private void pnlCutVideoBar_Scroll(object sender, ScrollEventArgs e)
        {
            pnlScrollX = -pnlCutVideoBar.AutoScrollPosition.X;
        }

        //水印
        private void btnAddTextLogo_Click(object sender, EventArgs e)
        {
            lblFocus.Focus();
            wmpShow.Ctlcontrols.pause();
            frmTextLogoItem frm = new frmTextLogoItem();

            // The new watermark's default position is 50 px up and left of the center of the
            // player, or of the view panel when the player fills it.
            if (wmpShow.Width < pnlView.Width || wmpShow.Height < pnlView.Height)
            {
                frm.X = wmpShow.Width / 2 - 50;
                frm.Y = wmpShow.Height / 2 - 50;
            }
            else
            {
                frm.X = pnlView.Width / 2 - 50;
                frm.Y = pnlView.Height / 2 - 50;
            }

            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                LogoItem logo = new LogoItem();
                logo.Text = frm.LogoText;
                // Subtracting the negative scroll position adds the scroll offset, which turns a
                // view position into a video position, as logo_MouseUp does.
                logo.X = frm.X - pnlView.AutoScrollPosition.X;
                logo.Y = frm.Y - pnlView.AutoScrollPosition.Y;
                logo.LogoID = EditLogoLogic.GetLogoID();
                logo.LogoType = logotype.LogoText;
                logo.LogoFont = frm.LogoFont;
                logo.LogoColor = frm.LogoColor;
                logo.Transparency = frm.Transparency;
                Control ctrl = logo.GetLabel(tltTip);
                logoControlList.Add(ctrl);
                pnlView.Controls.Add(ctrl);
                // The Name is what logo_MouseDown compares to tell whether the clicked watermark
                // is already selected.
                ctrl.Name = logo.LogoID.ToString();
                ctrl.BringToFront();

                logo.BeginTime = frm.BeginTime;
                logo.EndTime = frm.EndTime;
                logo.FullVideoFlag = frm.FullVideoFlag;

                ctrl.Left = frm.X;
                ctrl.Top = frm.Y;
                ctrl.MouseDown += new MouseEventHandler(logo_MouseDown);
                ctrl.MouseMove += new MouseEventHandler(logo_MouseMove);
                ctrl.MouseUp += new MouseEventHandler(logo_MouseUp);
                ctrl.DoubleClick += new EventHandler(logo_DoubleClick);

                logo.ShowInHeadVideo = frm.ShowInHeadVideo;
                logo.InHeadPosition = frm.InHeadPosition;
                // The head-video position depends on the control's measured size, so it is
                // computed after the control is created. The branches cover top-left, bottom-left
                // and top-right, and any other value falls through to the bottom-right branch.
                if (logo.ShowInHeadVideo)
                {
                    if (frm.InHeadPosition == "左上")
                    {
                        logo.HeadX = HeadOffset;
                        logo.HeadY = HeadOffset;
                    }
                    else if (frm.InHeadPosition == "左下")
                    {
                        logo.HeadX = HeadOffset;
                        // Bottom-aligned: the head height minus the control height minus the
                        // offset, clamped to at least HeadOffset when the control is taller than
                        // the space.
                        logo.HeadY = HeadHeight - ctrl.Height - HeadOffset;
                        if (logo.HeadY < HeadOffset)
                        {
                            logo.HeadY = HeadOffset;
                        }
                    }
                    else if (frm.InHeadPosition == "右上")
                    {
                        // Right-aligned. For example, HeadWidth 640, a control 120 px wide and
                        // HeadOffset 10 give 510; a negative result is clamped up to HeadOffset.
                        logo.HeadX = HeadWidth - ctrl.Width - HeadOffset;
                        if (logo.HeadX < HeadOffset)
                        {
                            logo.HeadX = HeadOffset;
                        }
                        logo.HeadY = HeadOffset;
                    }
                    else
                    {
                        logo.HeadX = HeadWidth - ctrl.Width - HeadOffset;
                        logo.HeadY = HeadHeight - ctrl.Height - HeadOffset;
                        if (logo.HeadX < HeadOffset)
                        {
                            logo.HeadX = HeadOffset;
                        }
                        if (logo.HeadY < HeadOffset)
                        {
                            logo.HeadY = HeadOffset;
                        }
                    }
                }

                // Only a confirmed dialog adds the watermark to the list; the dialog is disposed
                // in either case.
                Global.LogoItemList.Add(logo);
            }
            frm.Dispose();
        }
        #endregion




    }
}
