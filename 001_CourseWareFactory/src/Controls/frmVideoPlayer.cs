/*
 * Plays the project's DemonstrateRegion.wmv in a VisioForge MediaPlayer and drives it with
 * picture-box buttons, a seek bar, a volume bar and a time label. The Load handler sizes the
 * player, picks a renderer and applies the volume. It then either parks the video paused at 0 or,
 * for a full-screen instance, restores the passed position and play state, and starts timer1. Each
 * tick copies the player position into tbSeeking and timelabel, and reloads the file paused at 0
 * whenever the player reports Stopped. Button images follow the showsPauseIcon and isMuted flags,
 * and full-screen switching is handed to the main form's OpenfullForm and ClosefullForm.
 */
using System;
using System.Windows.Forms;


namespace CourseWareFactory.Controls
{
    public partial class frmVideoPlayer : UserControl
    {
        /// <summary>
        /// Set only by the four-argument constructor; in Load it selects resizing to the primary
        /// screen and restoring Position and IsPlaying instead of parking the video at 0.
        /// </summary>
        private bool IsFullScreen;
        private bool IsPlaying;
        private int Width1;
        private int Height1;
        /// <summary>
        /// Start position in milliseconds, the unit formatdoubleToTimeStr assumes, passed to
        /// SetPosition by Load for a full-screen instance.
        /// </summary>
        private int Position;
        /// <summary>
        /// Last applied volume. trackBar1 only accepts 500 to 1000, so SetVolume with any other
        /// value throws from the TrackBar assignment before the player is touched.
        /// </summary>
        public int Volume = 1000;
        /// <summary>
        /// Filled by Load from the project folder. Play and StopAndPreparePlay reload the player
        /// from this field, so they depend on Load having run first.
        /// </summary>
        private string videoFileName = string.Empty;
        /// <summary>
        /// System endpoint levels captured by StopVolume and written back by StarVolume, so the two
        /// must be called in that order.
        /// </summary>
        private double DefaultMainVol = 0;
        private double DefaultMicVol = 0;
        private bool DefaultMicMute = false;

         
        /// <summary>
        /// showsPauseIcon is true while the start button shows the pause icon, after Play or
        /// Resume. The MouseEnter and MouseLeave handlers pick the hover image from it.
        /// </summary>
        bool showsPauseIcon = false;
        bool ismax = false;
        /// <summary>
        /// isMuted is true while muted. Unmuting reapplies trackBar1's value, and Volume is not
        /// changed by muting.
        /// </summary>
        bool isMuted = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmVideoPlayer()
        {
            // Controls must exist before the Load handler is attached, because frmVideoPlayer_Load
            // reads them all.
            InitializeComponent();
            this.Load += new EventHandler(frmVideoPlayer_Load);
        }

        /// <summary>
        /// 释放内容
        /// </summary>
        public void DisposeContent()
        {
            // Detaches the Load handler and stops timer1, so no further tick polls the player; the
            // player itself is not disposed here.
            this.Load -= frmVideoPlayer_Load;


            timer1.Stop();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="position">播放位置</param>
        /// <param name="isfullscreen">是否全屏</param>
        /// <param name="isPlaying">是否正在播放</param>
        /// <param name="volume">声音大小</param>
        public frmVideoPlayer(int position, bool isfullscreen, bool isPlaying, int volume)
            : this()
        {
            // Runs the default constructor first, then records the state Load will restore. The
            // file is loaded at time 0 here, so Load's empty-list check finds the list already
            // filled.
            IsFullScreen = isfullscreen;

            Position = position;
            Volume = volume;
            IsPlaying = isPlaying;

            // The clip path is the directory of the current project file plus
            // DemonstrateRegion.wmv. frm_Main and NowPrjInfo must already be set when this runs.
            string videoFileName = System.IO.Path.GetDirectoryName(SysPersistence.frm_Main.NowPrjInfo.FullFileName) + "\\DemonstrateRegion.wmv";

            wmpShow.FilenamesOrURL.Clear();
            wmpShow.FilenamesOrURL.Add(videoFileName);            
            wmpShow.Position_Set_Time(0);
            wmpShow.SetLicenseKey("YOUR-LICENSE-KEY", "Demo User", "license@vendor.example");
        }

        /// <summary>
        /// 设置音量
        /// </summary>
        /// <param name="volume"></param>
        public void SetVolume(int volume)
        {
            // Keeps Volume, the slider and the player's audio stream 0 in step; trackBar1_Scroll
            // updates the same two values from the other side.
            this.Volume = volume;
            trackBar1.Value = volume;
            wmpShow.Audio_Volume_Set(0, volume);
        }

        public VisioForge.Controls.WinForms.MediaPlayer WmpShow
        {
            // Gives other code, such as the main form, direct access to the player.
            get { return wmpShow; }
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmVideoPlayer_Load(object sender, System.EventArgs e)
        {
            // Example: a main form 800 high gives 800-26-23-29 = 722, and the player is then set
            // to 722-34-36 = 652.
            int mediaPlayerH = SysPersistence.frm_Main.Height - 26 - 23 - 29; //视频区域的高度
            videoFileName = System.IO.Path.GetDirectoryName(SysPersistence.frm_Main.NowPrjInfo.FullFileName) + "\\DemonstrateRegion.wmv";
            // Adds the file only if the list is empty, so a list already filled by the
            // four-argument constructor is kept.
            if (wmpShow.FilenamesOrURL.Count == 0)
            {
                wmpShow.FilenamesOrURL.Add(videoFileName);
            }
            //设置播放器大小
            wmpShow.Height = mediaPlayerH - 34 - 36;
            // SetFullSize runs after the height above, so a full-screen instance ends up at the
            // screen-based size.
            if (this.IsFullScreen)
            {
                this.SetFullSize();
            }

            //如过无法使用VMR9模式，自动使用EVR模式。
            if (!(wmpShow.Filter_Supported_VMR9()))
            {
                wmpShow.Video_Renderer = VisioForge.Types.VFVideoRenderer.EVR;
            }
            else
            {
                wmpShow.Video_Renderer = VisioForge.Types.VFVideoRenderer.VMR9;
            }




            wmpShow.Position_Set_Time(wmpShow.Position_Get_Time());
            //设置音量
            SetVolume(Volume);

            // Duration is in milliseconds. A duration of 0 or less skips both the label update and
            // the pause and seek steps below.
            double duration = wmpShow.Duration_Time();    ////得到长度

            if (duration > 0)
            {
                this.timelabel.Text = "00:00:00/" + formatdoubleToTimeStr(wmpShow.Duration_Time());   //视频设定时间

                // For a full-screen instance the video is paused, moved to the saved position and
                // resumed only if the caller was playing.
                if (this.IsFullScreen)
                {
                    Pause();


                    SetPosition(this.Position);
                    if (this.IsPlaying)
                    {
                        Resume();
                    }
                } 
                else
                {
                    // A normal instance is parked at the start with the seek bar at 0 and the play
                    // icon shown.
                    Pause();

                    wmpShow.Position_Set_Time(0);
                    this.tbSeeking.Value = 0;
                }
            }

            //是否全屏
            if (this.IsFullScreen==false)
            {
                timer1.Start();   //免控制器启动
            }
            else
            {
                // Saves and lowers the system audio and hides the player while StopAndPreparePlay
                // reloads the file paused at 0. It then restores the audio and seeks to Position
                // again, because the reload reset it to 0.
                StopVolume(); //关闭声音

                this.wmpShow.Visible = false;
                     
                StopAndPreparePlay(); //关闭视频


                this.wmpShow.Visible = true;

                StarVolume(); //启动声音

                SetPosition(this.Position);

                if (this.IsPlaying)
                {
                    Resume();
                }

                timer1.Start();
            }
        }

        /// <summary>
        /// Reads the default render (multimedia) level, capture (communications) level and capture
        /// mute into the fields. It then zeroes the render level only when it is above 0.2, unmutes
        /// the capture device and sets its level to 0. Any exception is swallowed, so the fields
        /// may hold only part of the readings.
        /// </summary>
        private void StopVolume()
        {
            //CoreAudio Api Methodld
            try
            {
                CoreAudioApi.MMDeviceEnumerator MMDE = new CoreAudioApi.MMDeviceEnumerator();
                DefaultMainVol = MMDE.GetDefaultAudioEndpoint(CoreAudioApi.EDataFlow.eRender, CoreAudioApi.ERole.eMultimedia).AudioEndpointVolume.MasterVolumeLevelScalar;
                DefaultMicVol = MMDE.GetDefaultAudioEndpoint(CoreAudioApi.EDataFlow.eCapture, CoreAudioApi.ERole.eCommunications).AudioEndpointVolume.MasterVolumeLevelScalar;
                DefaultMicMute = MMDE.GetDefaultAudioEndpoint(CoreAudioApi.EDataFlow.eCapture, CoreAudioApi.ERole.eCommunications).AudioEndpointVolume.Mute;


                // Example: a saved level of 0.15 is left audible, while 0.5 is set to 0.
                if (DefaultMainVol > 0.2)
                {
                    MMDE.GetDefaultAudioEndpoint(CoreAudioApi.EDataFlow.eRender, CoreAudioApi.ERole.eMultimedia).AudioEndpointVolume.MasterVolumeLevelScalar = 0;
                }

                if (MMDE.GetDefaultAudioEndpoint(CoreAudioApi.EDataFlow.eCapture, CoreAudioApi.ERole.eCommunications).AudioEndpointVolume.Mute == true)
                {
                    MMDE.GetDefaultAudioEndpoint(CoreAudioApi.EDataFlow.eCapture, CoreAudioApi.ERole.eCommunications).AudioEndpointVolume.Mute = false;
                }
                MMDE.GetDefaultAudioEndpoint(CoreAudioApi.EDataFlow.eCapture, CoreAudioApi.ERole.eCommunications).AudioEndpointVolume.MasterVolumeLevelScalar = 0;
            }
            catch
            { }
        }

        /// <summary>
        /// Writes the saved levels and mute flag back. If StopVolume never stored them, the fields'
        /// initial 0 and false are what get written. Errors are swallowed.
        /// </summary>
        private void StarVolume()
        {
            //CoreAudio Api Method
            try
            {
                CoreAudioApi.MMDeviceEnumerator MMDE = new CoreAudioApi.MMDeviceEnumerator();
                MMDE.GetDefaultAudioEndpoint(CoreAudioApi.EDataFlow.eRender, CoreAudioApi.ERole.eMultimedia).AudioEndpointVolume.MasterVolumeLevelScalar = (float)DefaultMainVol;
                MMDE.GetDefaultAudioEndpoint(CoreAudioApi.EDataFlow.eCapture, CoreAudioApi.ERole.eCommunications).AudioEndpointVolume.MasterVolumeLevelScalar = (float)DefaultMicVol;
                MMDE.GetDefaultAudioEndpoint(CoreAudioApi.EDataFlow.eCapture, CoreAudioApi.ERole.eCommunications).AudioEndpointVolume.Mute = DefaultMicMute;

            }
            catch
            { }
        }



        /// <summary>
        /// 格式化时间
        /// </summary>
        /// <param name="milliseconds"></param>
        /// <returns></returns>
        static private string formatdoubleToTimeStr(double milliseconds)
        {
            int hour = 0;
            int min = 0;
            int sec = 0;
            // Fractions of a second are dropped. For example, 3725000 ms is 3725 s,
            // which is 62 min 5 s, which is "01:02:05". Hours above 99 print with more than two
            // digits.
            sec = (int)(milliseconds / 1000);
            if (sec >= 60)
            {
                min = (sec / 60);
                sec = sec % 60;
            }
            if (min >= 60)
            {
                hour = min / 60;
                min = min % 60;
            }
            return getTwoLength(hour) + ":" + getTwoLength(min) + ":" + getTwoLength(sec);
        }

        /// <summary>
        /// 格式化时间
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        static private string getTwoLength(int data)
        {
            // Pads to at least two digits: 7 gives "07" and 42 gives "42".
            if (data < 10)
            {
                return "0" + data;
            }
            else
            {
                return "" + data;
            }
        }

        /// <summary>
        /// 设置位置
        /// </summary>
        /// <param name="position"></param>
        public void SetPosition(int position)
        {
            // Passes the value straight to the player with no clamping to 0 or to the duration.
            wmpShow.Position_Set_Time(position);
        }

        /// <summary>
        /// 设置成全屏
        /// </summary>
        public void SetFullSize()
        {
            // Sizes the player from the primary screen and leaves 80 pixels for the controls. For
            // example, 1920x1080 gives a 1920x1000 player at 0,0.
            int screenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            int screenWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            //视频全屏化大小依赖于屏幕分辨率大小
            this.wmpShow.Width = screenWidth;
            this.wmpShow.Height = screenHeight - 80;
            this.wmpShow.Left = 0;
            this.wmpShow.Top = 0;
            // Swaps the button to the exit-full-screen image and tooltip; exit() swaps the image
            // back.
            this.VideoMax.Image = CourseWareFactory.Properties.Resources .非全屏化icon ;
            ttTimeLineDrift.SetToolTip(this.VideoMax, "退出全屏");

            this.wmpShow.Position_Set_Time(wmpShow.Position_Get_Time());
        }

        /// <summary>
        /// State 0 shows the control bar and subtracts 80 from the area height, and state 1 hides
        /// it and subtracts 75. Any other state only re-applies the position, and nothing happens
        /// while frm_Main is null.
        /// </summary>
        public void SetModelState(int state)
        {
            if (SysPersistence.frm_Main != null)
            {
                if (state == 0) //页面模式
                {
                    int mediaPlayerH = SysPersistence.frm_Main.Height - 26 - 23 - 29; //视频区域的高度
                    //设置播放器大小
                    wmpShow.Height = mediaPlayerH - 80;
                    panel1.Visible = true;
                }

                if (state == 1) //模式图标模式
                {
                    int mediaPlayerH = SysPersistence.frm_Main.Height - 26 - 23 - 29; //视频区域的高度
                    //设置播放器大小
                    wmpShow.Height = mediaPlayerH - 75;
                    panel1.Visible = false;
                }

                wmpShow.Position_Set_Time(wmpShow.Position_Get_Time());
            }
        }

        /// <summary>
        /// Called from btStart_Click only when the player is Stopped. It reloads the file from
        /// videoFileName, rewinds to 0 and picks VMR9 when supported, otherwise EVR, before
        /// playing.
        /// </summary>
        private void Play()
        {
            this.wmpShow.FilenamesOrURL.Clear();
            this.wmpShow.FilenamesOrURL.Add(this.videoFileName);
            this.wmpShow.Position_Set_Time(0);
            this.wmpShow.SetLicenseKey("YOUR-LICENSE-KEY", "Demo User", "license@vendor.example");

            //如过无法使用VMR9模式，自动使用EVR模式。
            if (!(this.wmpShow.Filter_Supported_VMR9()))
            {
                this.wmpShow.Video_Renderer = VisioForge.Types.VFVideoRenderer.EVR;
            }
            else
            {
                this.wmpShow.Video_Renderer=VisioForge.Types.VFVideoRenderer.VMR9;
            }

           
            wmpShow.Play();
            btStart.Image = CourseWareFactory.Properties.Resources.暂停icon;
            showsPauseIcon=true;
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            // Acts only if the player is playing or away from 0. Otherwise it returns without
            // touching the icon or the player.
            if (wmpShow.Status == VisioForge.Types.VFMediaPlayerStatus.Playing || wmpShow.Position_Get_Time() != 0)
            {
                btStart.Image = CourseWareFactory.Properties.Resources.播放icon;
                showsPauseIcon = false;
                wmpShow.Stop();
            }
        }

        /// <summary>
        /// 重新开始
        /// </summary>
        public void Resume()
        {
            // Continues from the current position without reloading, unlike Play.
            btStart.Image = CourseWareFactory.Properties.Resources.暂停icon;
            showsPauseIcon = true;
            wmpShow.Play();
        }

        /// <summary>
        /// 暂停
        /// </summary>
        public void Pause()
        {
            btStart.Image = CourseWareFactory.Properties.Resources.播放icon;
            showsPauseIcon = false;
            wmpShow.Pause();
        }

        /// <summary>
        /// 播放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wmpShow_OnStart(object sender, EventArgs e)
        {
            // Matching Maximum to the duration in milliseconds lets tbSeeking.Value map directly
            // to a player time.
            tbSeeking.Maximum = wmpShow.Duration_Time();   //滑块的震度和视频的一样
            timelabel.Text = "00:00:00/" + formatdoubleToTimeStr(wmpShow.Duration_Time());   //视频设定时间
        }

        private void wmpShow_OnStop(object sender, VisioForge.Types.StopEventArgs e)
        {
            // Keeps the start button showing play when the player stops for any reason, including
            // the end of the clip.
            btStart.Image = CourseWareFactory.Properties.Resources.播放icon;
            showsPauseIcon = false;
        }

        /// <summary>
        /// 控制定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Tag is 1 while a tick runs and is set back to 0 at its end. tbSeeking_Scroll seeks
            // only when it reads 0.
            timer1.Tag = 1;
	        tbSeeking.Maximum = wmpShow.Duration_Time();   //滑块的震度和视频的一样；
            int curposition = wmpShow.Position_Get_Time();  //得到现在播放到的位置

            #region 视频播放结束后，点击播放图片从头播放,播放结束点击“开始按钮”，试看一直从头开始
            // Once the player is Stopped (clip end or the stop button), it is reloaded paused at
            // 0. A later btStart click sees Paused and resumes from the start. The timer is
            // stopped around the reload and started again afterwards.
            if (wmpShow.Status == VisioForge.Types.VFMediaPlayerStatus.Stopped && Convert.ToInt32(timer1.Tag) == 1)
            {
                timer1.Stop();
                //点击开始播放当前视频，进度滚动条从0开始，播放按钮恢复未播放状态
                StopAndPreparePlay();
                timer1.Start();
            }
            #endregion

            // TrackBar throws when Value is outside Minimum..Maximum, so only positions within 0
            // and the duration are copied.
            if (curposition >= 0 && curposition <= tbSeeking.Maximum)//判断滑块2是否在起点和终点坐标之间
            {
                if (Convert.ToInt32(timer1.Tag) == 1)
                {
                    tbSeeking.Value = curposition;
                }
            }
            // Example: position 65000 and duration 3725000 show "00:01:05/01:02:05".
            timelabel.Text = formatdoubleToTimeStr(curposition) + "/" + formatdoubleToTimeStr(wmpShow.Duration_Time());    //滑块标签，显示时间

            timer1.Tag = 0;
        }

        /// <summary>
        /// 停止播放并从头开始播放
        /// </summary>
        /// <returns></returns>
        public void StopAndPreparePlay()
        {
            //停止视频，显示播放按钮
            Stop();

            wmpShow.FilenamesOrURL.Clear();
            wmpShow.FilenamesOrURL.Add(videoFileName);
            wmpShow.SetLicenseKey("YOUR-LICENSE-KEY", "Demo User", "license@vendor.example");

            //如过无法使用VMR9模式，自动使用EVR模式。
            if (!(wmpShow.Filter_Supported_VMR9()))
            {
                wmpShow.Video_Renderer = VisioForge.Types.VFVideoRenderer.EVR;
            }
            else
            {
                wmpShow.Video_Renderer = VisioForge.Types.VFVideoRenderer.VMR9;
            }
            
            // Play followed at once by Pause opens the file without letting it run, so the seek to
            // 0 below applies to a loaded clip.
            wmpShow.Play();
            wmpShow.Pause();
            wmpShow.Position_Set_Time(0);

            tbSeeking.Value = 0;  //滑块值设位0

            btStart.Image = CourseWareFactory.Properties.Resources.播放icon;//加上播放颜色覆盖
            showsPauseIcon = false;
        }

        private void tbSeeking_Scroll(object sender, EventArgs e)
        {
            // Seeks only outside a timer tick, when Tag is 0.
            if (Convert.ToInt32(timer1.Tag) == 0)
            {
                wmpShow.Position_Set_Time(tbSeeking.Value);  //让滑块控制视频播放的位置
            }
        }

        private void btStart_Click(object sender, EventArgs e)
        {
            
            // Three cases by player status: Stopped reloads and plays from 0, Paused resumes, and
            // anything else pauses.
            if (wmpShow.Status == VisioForge.Types.VFMediaPlayerStatus.Stopped)
            {
                this.Play();
                ttTimeLineDrift.SetToolTip(this.btStart, "暂停");
            }
            else if (wmpShow.Status == VisioForge.Types.VFMediaPlayerStatus.Paused)
            {
                this.Resume();
                ttTimeLineDrift.SetToolTip(this.btStart, "暂停");
            }
            else
            {
                this.Pause();
                ttTimeLineDrift.SetToolTip(this.btStart, "播放");
            }
        }


        private void pbStop_MouseEnter(object sender, EventArgs e)
        {
            this.pbStop.Image = global::CourseWareFactory.Properties.Resources.停止选中;
        }

        private void pbStop_Click(object sender, EventArgs e)
        {
            this.Stop();
        }

        private void pbFF_Click(object sender, EventArgs e)
        {
            // Steps back 5000 ms and stops at 0. For example, 3000 becomes 0 rather than -2000.
            int curposition = wmpShow.Position_Get_Time()-5000 ;
            if (curposition < 0)
            {
                curposition = 0;
            }
            wmpShow.Position_Set_Time(curposition);//快退跳转
        }

        private void pbFB_Click(object sender, EventArgs e)
        {
            // Steps forward 5000 ms and stops at the duration. For example, with a duration of
            // 60000, 58000 becomes 60000.
            int curposition = wmpShow.Position_Get_Time() + 5000;
            if (curposition > wmpShow.Duration_Time())
            {
                curposition = wmpShow.Duration_Time();
            }
            wmpShow.Position_Set_Time(curposition);//快进跳转
        }

        /// <summary>
        /// 放大事件
        /// </summary>
        /// <param name="sender">objec类型，事件发生的对象</param>
        /// <param name="e">系统参数</param>
        private void btnVideoMax_Click(object sender, EventArgs e)
        {
            // A null fullScreenPlayer on the main form selects opening the full-screen player;
            // otherwise it is closed.
            if (SysPersistence.frm_Main.fullScreenPlayer == null)
            {
                SysPersistence.frm_Main.OpenfullForm();
            }
            else
            {
                SysPersistence.frm_Main.ClosefullForm();
            }
        }

        //音量滑标时间
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Volume follows the slider, so a later SetVolume(Volume) or full-screen instance uses
            // this value.
            wmpShow.Audio_Volume_Set(0, trackBar1.Value);
            this.Volume = trackBar1.Value;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

            // Unmuting re-applies the slider value. Muting sets the player to 0 but leaves
            // trackBar1 and Volume unchanged.
            if (isMuted == true)
            {
                this.wmpShow.Audio_Volume_Set(0, trackBar1.Value);
                pictureBox1.Image = CourseWareFactory.Properties.Resources.声音icon;

                isMuted = false;
                ttTimeLineDrift.SetToolTip(this.pictureBox1, "静音");
            }
            else
            {
                this.wmpShow.Audio_Volume_Set(0, 0);
                isMuted = true;
                pictureBox1.Image = CourseWareFactory.Properties.Resources.静音;

                ttTimeLineDrift.SetToolTip(this.pictureBox1, "声音");
            }
        }

        private void pictureBox1_MouseEnter(object sender, EventArgs e)
        {
            // Hover image follows isMuted; MouseLeave below restores the normal image for the same
            // state.
            if (isMuted==false)
            {
                pictureBox1.Image = CourseWareFactory.Properties.Resources.声音icon选中;
            }
            else
            {
                pictureBox1.Image = CourseWareFactory.Properties.Resources.静音选中;
            }
        }

        private void pictureBox1_MouseLeave(object sender, EventArgs e)
        {
            if (isMuted==false)
            {
                pictureBox1.Image = CourseWareFactory.Properties.Resources.声音icon;
            }
            else
            {
                pictureBox1.Image = CourseWareFactory.Properties.Resources.静音;
            }
        }

        private void pbFF_MouseEnter(object sender,EventArgs e)
        {
            pbFF.Image = CourseWareFactory.Properties.Resources.快退选中;
        }

        private void pbFF_MouseLeave(object sender, EventArgs e)
        {
            pbFF.Image = CourseWareFactory.Properties.Resources.快退icon;
        }

        private void btStart_MouseEnter(object sender, EventArgs e)
        {
            if (showsPauseIcon == true)
            {
                btStart.Image = CourseWareFactory.Properties.Resources.暂停选中;
            }
            else
            {
                btStart.Image = CourseWareFactory.Properties.Resources.播放选中;
            } 
        }

        private void btStart_MouseLeave(object sender, EventArgs e)
        {
            if (showsPauseIcon == true)
            {
                btStart.Image = CourseWareFactory.Properties.Resources.暂停icon;
            }
            else
            {
                btStart.Image = CourseWareFactory.Properties.Resources.播放icon;
            } 
        }

        private void pbStop_MouseLeave(object sender, EventArgs e)
        {
            pbStop.Image = CourseWareFactory.Properties.Resources.停止icon;
        }

        private void pbFB_MouseEnter(object sender, EventArgs e)
        {
            pbFB.Image = CourseWareFactory.Properties.Resources.快进选中;
        }

        private void pbFB_MouseLeave(object sender, EventArgs e)
        {
            pbFB.Image = CourseWareFactory.Properties.Resources.快进icon;
        }

        private void VideoMax_MouseEnter(object sender, EventArgs e)
        {
            // Whether the main form holds a full-screen player decides between the enter and exit
            // images, matching what btnVideoMax_Click will do.
            if (SysPersistence.frm_Main.fullScreenPlayer == null)
            {
                this.VideoMax.Image = CourseWareFactory.Properties.Resources.全屏选中;
            }
            else
            {
                this.VideoMax.Image = CourseWareFactory.Properties.Resources.非全屏化选中;
            }
        }

        private void VideoMax_MouseLeave(object sender, EventArgs e)
        {
            if (SysPersistence.frm_Main.fullScreenPlayer == null)
            {
                this.VideoMax.Image = CourseWareFactory.Properties.Resources.全屏icon;
            }
            else
            {
                this.VideoMax.Image = CourseWareFactory.Properties.Resources.非全屏化icon;
            }
        }

       

        internal void exit()
        {
            // Resets only the image to enter-full-screen; the tooltip set by SetFullSize is left
            // as it is.
            this.VideoMax.Image = CourseWareFactory.Properties.Resources.全屏icon;
        }

        private void tbSeeking_MouseDown(object sender, MouseEventArgs e)
        {
            // Maps the click's x to a seek value, assuming a 10-pixel margin on each side so the
            // usable width is Width-20. Clicks left of 9 give 0, and clicks past Width-10 give
            // Width-20, which maps to Maximum.
            int mX = e.X;
            if (mX<9)
            {
                mX = 0;
            }
            else if (mX > (tbSeeking.Width - 10))
            {
                mX = tbSeeking.Width - 20;
            }
            else
            {
                mX = mX - 10;
            }
            // Example: Width 871, Maximum 60000, click at 435: mX becomes 425, and 425*60000/851 =
            // 29964 after truncation.
            int iMouseMoveValue = (int)((double)mX * tbSeeking.Maximum / (tbSeeking.Width - 20));
            // The value is clamped to Minimum..Maximum before it is assigned, because TrackBar
            // rejects values outside its range.
            if (iMouseMoveValue>tbSeeking.Minimum && iMouseMoveValue<tbSeeking.Maximum)
            {
                this.tbSeeking.Value = iMouseMoveValue;
            }
            else if (iMouseMoveValue >= tbSeeking.Maximum)  
            {
                this.tbSeeking.Value = tbSeeking.Maximum;
            }
            else
            {
                this.tbSeeking.Value = tbSeeking.Minimum;
            }

            wmpShow.Position_Set_Time(tbSeeking.Value);
        }
   

       
    }
}
