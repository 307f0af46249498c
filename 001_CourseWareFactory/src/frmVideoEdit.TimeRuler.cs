/*
 * Plays the project's demonstration video and lays a zoomable time ruler under it, with begin, end
 * and play-head markers that the user drags. After load, timLoad waits for the media to open,
 * records its duration in milliseconds, sets the zoom so the whole video fits, and draws the
 * ruler; later ticks move the play head to the player's position. Each marker keeps its time in
 * milliseconds in its Tag. TimeToLeft and LeftToTime convert between that time and a pixel
 * position, and every redraw re-places the markers from their Tags. Watermark controls are added
 * over the view panel at the item's position minus the view's scroll offset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CourseWareFactory
{
    /// <summary>
    /// 视频编辑: the cut list, the watermarks and the time ruler of the demonstration video
    /// </summary>
    public partial class frmVideoEdit : frmBase
    {
        #region ==== 字段 ====

        /// <summary>
        /// 剪辑进度窗口
        /// </summary>
        private frmEditVideoProcess frm_Process;
        private int testProcess = 0;

        /// <summary>
        /// 当前视频文件
        /// </summary>
        private string videoFileName = string.Empty;

        /// <summary>
        /// 视频窗体中的水印控件
        /// </summary>
        private List<Control> logoControlList = new List<Control>();
        private Control CurrentControl = null;
        private Point logoPoint;
        private bool logoFlag = false;

        //拖动视频
        private Point videoMoving;
        private bool videoMovingFlag = false;
        /// <summary>
        /// Scroll offset of the video view, subtracted from each watermark's X and Y in
        /// AddLogoControl, so the items hold positions in video coordinates.
        /// </summary>
        private int videoScrollX = 0;
        private int videoScrollY = 0;

        //头部视频（320*240）中水印的边距
        private int HeadOffset = 10;
        private int HeadWidth = 320;
        private int HeadHeight = 240;

        /// <summary>
        /// 正在编辑的剪切片段
        /// </summary>
        private ClipItem CurrentClipItem = null;

        //时间刻度尺: a time t (ms) lies at t * perUnitPix / (cell * zoom) + spaceLeft + tbControl.Left
        private int cell = 1000;
        /// <summary>
        /// At zoom 1 this gives 10 pixels per second: 5000 ms lies at 5000*10/1000 = 50 px past the
        /// left margin.
        /// </summary>
        private int perUnitPix = 10;
        private double zoom = 1;
        /// <summary>
        /// Zoom added per trackbar step. The zoom is (Maximum + 1 - Value) * cellZoom, so a lower
        /// trackbar value shows more of the video.
        /// </summary>
        private double cellZoom = 1;
        /// <summary>
        /// Margins on each side of the trackbar, left free for the marker labels.
        /// </summary>
        private int spaceLeft = 13;
        private int spaceRight = 13;
        private int pnlScrollX = 0;
        private int pnlDragBegin = 0;

        //拖动开始点、结束点和播放头
        private int markerOffset = 0;
        /// <summary>
        /// Shared by all three markers. While it is true, the timer does not move the play head.
        /// </summary>
        private bool markerFlag = false;

        /// <summary>
        /// false: 视频需要重新加载刻度尺（timLoad）
        /// </summary>
        private bool CheckFlag = false;
        private bool InFlag = false;
        private bool StopFlag = false;

        //等待窗口
        private bool StopWaitingFlag = false;
        private string WaitingFormTitle = string.Empty;
        private string WaitingFormTip = string.Empty;

        #endregion

        public frmVideoEdit()
        {
            InitializeComponent();
        }

        private void frmVideoEdit_Load(object sender, EventArgs e)
        {
            videoFileName = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\DemonstrateRegion.wmv";
            // Uses the recorded video size only when both sides are positive; otherwise the player
            // fills the panel.
            if (Global.CurrentProject.VideoWidth > 0 && Global.CurrentProject.VideoHeight > 0)
            {
                wmpShow.Size = new Size(Global.CurrentProject.VideoWidth, Global.CurrentProject.VideoHeight);
            }
            else
            {
                wmpShow.Size = pnlView.ClientSize;
            }

            LoadVideoSetting();
            Play();

            //视频打开后由timLoad加载刻度尺
            CheckFlag = false;
            timLoad.Enabled = true;
        }

        /// <summary>
        /// 视频打开后：记下时长，画刻度尺；之后播放头跟随播放位置
        /// </summary>
        private void timLoad_Tick(object sender, EventArgs e)
        {
            // The timer runs before the media has opened, so ticks with no media or no duration
            // yet do nothing.
            if (wmpShow.currentMedia == null || wmpShow.currentMedia.duration <= 0)
            {
                return;
            }

            if (!CheckFlag)
            {
                wmpShow.Ctlcontrols.pause();
                wmpShow.Ctlcontrols.currentPosition = 0;
                // Duration is converted from seconds to whole milliseconds, the unit used by the
                // ruler and every marker.
                Global.EditCurrentVideoDuration = (int)(wmpShow.currentMedia.duration * 1000);

                //最小的缩放值显示整个视频（左右各留出标签的位置）
                int barWidth = pnlCutVideoBar.ClientSize.Width - 2 * tbControl.Left - spaceLeft - spaceRight;
                // Example: 120000 ms at 10 px/s is 1200 px at zoom 1. With barWidth 600 and a
                // trackbar from 1 to 10, cellZoom = 1200/600/10 = 0.2. At value 1 the zoom is
                // 10*0.2 = 2, so the bar is 600 px and fits. At value 10 the zoom is 0.2 and the
                // bar is 6000 px.
                cellZoom = (double)Global.EditCurrentVideoDuration * perUnitPix / cell / barWidth / (tbZoom.Maximum + 1 - tbZoom.Minimum);
                tbZoom.Value = tbZoom.Minimum;

                picBegin.Tag = 0;
                picEnd.Tag = Global.EditCurrentVideoDuration;
                picCurrent.Tag = 0;
                pnlScrollX = 0;
                CheckFlag = true;
                // The duration passed here is truncated to whole seconds; it only bounds the tick
                // loop.
                InitCutVideoBarZoom((int)wmpShow.currentMedia.duration, (tbZoom.Maximum + 1 - tbZoom.Value) * cellZoom);
                return;
            }

            if (markerFlag)
            {
                return;
            }
            // Only a change of at least one millisecond moves the play head.
            int pos = (int)(wmpShow.Ctlcontrols.currentPosition * 1000);
            if (pos != (int)picCurrent.Tag)
            {
                SetCurrentTime(pos);
            }
        }

        #region ==== 时间刻度尺 ====

        /// <summary>
        /// 按缩放值重画刻度尺，并放好开始点、结束点和播放头
        /// </summary>
        /// <param name="duration">视频时长（秒）</param>
        /// <param name="zoomValue">缩放值</param>
        private void InitCutVideoBarZoom(int duration, double zoomValue)
        {
            zoom = zoomValue;
            // Scrolls back to the origin first, so tbControl.Left and the marker positions derived
            // from it are taken with the panel unscrolled.
            pnlCutVideoBar.AutoScrollPosition = new Point(0, 0);

            tbControl.Maximum = Global.EditCurrentVideoDuration;
            tbControl.Width = (int)(Global.EditCurrentVideoDuration * perUnitPix / (cell * zoom)) + spaceLeft + spaceRight;
            picRuler.Left = tbControl.Left;
            // The ruler is 60 px wider than the trackbar, leaving room for text drawn to the right
            // of the last tick.
            picRuler.Width = tbControl.Width + 60;
            DrawCutVideoBar(duration);

            // Markers are re-placed from their stored times, so they keep their times across zoom
            // changes.
            SetBeginTime((int)picBegin.Tag);
            SetEndTime((int)picEnd.Tag);
            SetCurrentTime((int)picCurrent.Tag);

            // The saved scroll offset is restored; Math.Abs accepts it in either sign.
            pnlCutVideoBar.AutoScrollPosition = new Point(Math.Abs(pnlScrollX), 0);
            timLoad.Enabled = true;
        }

        /// <summary>
        /// 刻度尺：每秒的刻度、时间，以及待剪切的视频段
        /// </summary>
        private void DrawCutVideoBar(int duration)
        {
            // Example: at zoom 2, secondPix = 10*1000/2000 = 5.
            double secondPix = perUnitPix * 1000.0 / (cell * zoom);
            int[] steps = { 1, 2, 5, 10, 15, 30, 60, 120, 300, 600, 900, 1800, 3600 };
            int step = steps[steps.Length - 1];
            // Takes the smallest step whose labelled ticks are at least 60 px apart. At 5 px/s, 10
            // s gives 50 px and 15 s gives 75 px, so step = 15. If no step is wide enough, 3600
            // stays.
            foreach (int s in steps)
            {
                if (s * secondPix >= 60)
                {
                    step = s;
                    break;
                }
            }
            // Minor ticks fall at a fifth of a step divisible by 5, otherwise at half a step. Step
            // 15 gives 3; step 1 gives 0, and then there are no minor ticks.
            int minor = (step % 5 == 0) ? step / 5 : step / 2;

            // Width is kept at least 1, because a Bitmap cannot have zero width.
            Bitmap bmp = new Bitmap(Math.Max(picRuler.Width, 1), picRuler.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                foreach (ClipItem item in Global.ClipItemList)
                {
                    // Only spaceLeft is added here: the bitmap starts at picRuler.Left, which
                    // equals tbControl.Left.
                    int x1 = (int)(item.Segment.BeginTime * perUnitPix / (cell * zoom)) + spaceLeft;
                    int x2 = (int)(item.Segment.EndTime * perUnitPix / (cell * zoom)) + spaceLeft;
                    g.FillRectangle(Brushes.MistyRose, x1, 0, x2 - x1, bmp.Height);
                }
                using (Font font = new Font("宋体", 8))
                {
                    for (int sec = 0; sec <= duration; sec++)
                    {
                        int x = (int)(sec * secondPix) + spaceLeft;
                        if (sec % step == 0)
                        {
                            g.DrawLine(Pens.Black, x, bmp.Height - 10, x, bmp.Height);
                            // The first 8 characters drop the tenths, leaving hh:mm:ss.
                            g.DrawString(getTime(sec * 1000).Substring(0, 8), font, Brushes.Black, x + 2, 0);
                        }
                        else if (minor > 0 && sec % minor == 0)
                        {
                            g.DrawLine(Pens.Gray, x, bmp.Height - 5, x, bmp.Height);
                        }
                    }
                }
                g.DrawLine(Pens.Gray, 0, bmp.Height - 1, bmp.Width, bmp.Height - 1);
            }
            // The new image is assigned before the old one is disposed, so the picture box never
            // shows a disposed image.
            Image old = picRuler.Image;
            picRuler.Image = bmp;
            if (old != null)
            {
                old.Dispose();
            }
        }

        /// <summary>
        /// 剪切片段列表改变后，刻度尺上重画待剪切的视频段
        /// </summary>
        private void Do_CheckPosition()
        {
            // Before the timer's setup runs, the zoom and duration do not yet belong to this
            // video.
            if (!CheckFlag)
            {
                return;
            }
            DrawCutVideoBar(Global.EditCurrentVideoDuration / 1000);
        }

        private int TimeToLeft(int time)
        {
            return (int)(time * perUnitPix / (cell * zoom) + spaceLeft + tbControl.Left);
        }

        private int LeftToTime(int left)
        {
            // Inverse of TimeToLeft, clamped to 0..duration. At zoom 1, left = tbControl.Left + 13
            // + 50 gives 5000 ms.
            int time = (int)((left - spaceLeft - tbControl.Left) * cell * zoom / perUnitPix);
            if (time < 0)
            {
                time = 0;
            }
            if (time > Global.EditCurrentVideoDuration)
            {
                time = Global.EditCurrentVideoDuration;
            }
            return time;
        }

        private void SetBeginTime(int time)
        {
            picBegin.Tag = time;
            // The begin marker's right edge sits on its time, and its label is right-aligned to
            // it.
            picBegin.Left = TimeToLeft(time) + 1 - picBegin.Width;
            lblBeginTrace.Text = getTime(time);
            lblBeginTrace.Left = picBegin.Left + picBegin.Width - lblBeginTrace.Width;
        }

        private void SetEndTime(int time)
        {
            picEnd.Tag = time;
            // The end marker's left edge sits on its time, and its label starts there.
            picEnd.Left = TimeToLeft(time);
            lblEndTrace.Text = getTime(time);
            lblEndTrace.Left = picEnd.Left;
        }

        private void SetCurrentTime(int time)
        {
            picCurrent.Tag = time;
            // The play head is centred on its time.
            picCurrent.Left = TimeToLeft(time) - picCurrent.Width / 2;
            // Clamped because a TrackBar rejects a Value above Maximum.
            tbControl.Value = Math.Min(time, tbControl.Maximum);
            lblTrace.Text = getTime(time);
            lblTrace.Left = TimeToLeft(time) - lblTrace.Width / 2;
            lblTrace.BringToFront();
        }

        /// <summary>
        /// 毫秒转为时间 00:00:00.0
        /// </summary>
        private string getTime(int time)
        {
            TimeSpan ts = TimeSpan.FromMilliseconds(time);
            // TotalHours keeps counting past 24 hours, and the last digit is tenths. Example:
            // 3723456 ms gives 01:02:03.4.
            return string.Format("{0:00}:{1:00}:{2:00}.{3:0}", (int)ts.TotalHours, ts.Minutes, ts.Seconds, ts.Milliseconds / 100);
        }

        #endregion

        #region ==== 拖动开始点、结束点和播放头 ====

        private int BarMouseX()
        {
            // Uses the screen cursor position mapped to the panel, not e.X, which is relative to
            // the marker that moves during the drag.
            return pnlCutVideoBar.PointToClient(System.Windows.Forms.Cursor.Position).X;
        }

        private void picBegin_MouseDown(object sender, MouseEventArgs e)
        {
            lblFocus.Focus();
            // Distance from the cursor to the marker's time edge. The drag keeps this grab point,
            // so the marker does not jump.
            markerOffset = BarMouseX() - (picBegin.Left + picBegin.Width - 1);
            markerFlag = true;
        }

        private void picBegin_MouseMove(object sender, MouseEventArgs e)
        {
            if (!markerFlag)
            {
                return;
            }
            int time = LeftToTime(BarMouseX() - markerOffset);
            // The begin point cannot pass the end point.
            if (time > (int)picEnd.Tag)
            {
                time = (int)picEnd.Tag;
            }
            SetBeginTime(time);
        }

        private void picEnd_MouseDown(object sender, MouseEventArgs e)
        {
            lblFocus.Focus();
            markerOffset = BarMouseX() - picEnd.Left;
            markerFlag = true;
        }

        private void picEnd_MouseMove(object sender, MouseEventArgs e)
        {
            if (!markerFlag)
            {
                return;
            }
            int time = LeftToTime(BarMouseX() - markerOffset);
            // The end point cannot come before the begin point.
            if (time < (int)picBegin.Tag)
            {
                time = (int)picBegin.Tag;
            }
            SetEndTime(time);
        }

        private void picCurrent_MouseDown(object sender, MouseEventArgs e)
        {
            lblFocus.Focus();
            markerOffset = BarMouseX() - (picCurrent.Left + picCurrent.Width / 2);
            markerFlag = true;
        }

        private void picCurrent_MouseMove(object sender, MouseEventArgs e)
        {
            if (!markerFlag)
            {
                return;
            }
            SetCurrentTime(LeftToTime(BarMouseX() - markerOffset));
        }

        private void picCurrent_MouseUp(object sender, MouseEventArgs e)
        {
            markerFlag = false;
            // The player seeks only on release, not on every move during the drag.
            wmpShow.Ctlcontrols.currentPosition = (int)picCurrent.Tag / 1000d;
        }

        private void picBegin_MouseUp(object sender, MouseEventArgs e)
        {
            markerFlag = false;
        }

        private void picEnd_MouseUp(object sender, MouseEventArgs e)
        {
            markerFlag = false;
        }

        //点击刻度条定位播放头
        private void tbControl_Scroll(object sender, EventArgs e)
        {
            SetCurrentTime(tbControl.Value);
            // Trackbar values are milliseconds; the player takes seconds.
            wmpShow.Ctlcontrols.currentPosition = tbControl.Value / 1000d;
        }

        #endregion

        #region ==== 加载水印 ====

        private void AddPicLogo(LogoItem item)
        {
            Control picCtl = item.GetPicture(tltTip);
            AddLogoControl(item, picCtl);
        }

        private void AddTextLogo(LogoItem item)
        {
            Control lblCtl = item.GetLabel(tltTip);
            AddLogoControl(item, lblCtl);
        }

        private void AddLogoControl(LogoItem item, Control ctrl)
        {
            // The control is named by the logo's id, which ties it back to its item.
            ctrl.Name = item.LogoID.ToString();
            logoControlList.Add(ctrl);
            pnlView.Controls.Add(ctrl);
            ctrl.BringToFront();
            // Subtracts the current view scroll from the item's stored position.
            ctrl.Left = item.X - videoScrollX;
            ctrl.Top = item.Y - videoScrollY;
            ctrl.MouseDown += new MouseEventHandler(logo_MouseDown);
            ctrl.MouseMove += new MouseEventHandler(logo_MouseMove);
            ctrl.MouseUp += new MouseEventHandler(logo_MouseUp);
            ctrl.DoubleClick += new EventHandler(logo_DoubleClick);
        }

        #endregion

        /// <summary>
        /// 主窗口重新打开视频时显示等待窗口
        /// </summary>
        public void StartShowPlayWindow()
        {
            StartShowWaitWindows();
        }
    }
}
