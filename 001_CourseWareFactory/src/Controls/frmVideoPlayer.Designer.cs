namespace CourseWareFactory.Controls
{
    partial class frmVideoPlayer
    {
        private System.Windows.Forms.ToolTip ttTimeLineDrift;
        private VisioForge.Controls.WinForms.MediaPlayer wmpShow;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TrackBar tbSeeking;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pbFF;
        private System.Windows.Forms.PictureBox pbFB;
        private System.Windows.Forms.PictureBox pbStop;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox btStart;
        private System.Windows.Forms.Label timelabel;
        private System.Windows.Forms.PictureBox VideoMax;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVideoPlayer));
            this.ttTimeLineDrift = new System.Windows.Forms.ToolTip(this.components);
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.btStart = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pbFF = new System.Windows.Forms.PictureBox();
            this.pbFB = new System.Windows.Forms.PictureBox();
            this.pbStop = new System.Windows.Forms.PictureBox();
            this.VideoMax = new System.Windows.Forms.PictureBox();
            this.tbSeeking = new System.Windows.Forms.TrackBar();
            this.wmpShow = new VisioForge.Controls.WinForms.MediaPlayer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.timelabel = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VideoMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSeeking)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(193, 7);
            this.trackBar1.Maximum = 1000;
            this.trackBar1.Minimum = 500;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(100, 45);
            this.trackBar1.TabIndex = 51;
            this.ttTimeLineDrift.SetToolTip(this.trackBar1, "音量");
            this.trackBar1.Value = 1000;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // btStart
            // 
            this.btStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btStart.Image = global::CourseWareFactory.Properties.Resources.播放icon;
            this.btStart.Location = new System.Drawing.Point(48, 5);
            this.btStart.Name = "btStart";
            this.btStart.Size = new System.Drawing.Size(26, 26);
            this.btStart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btStart.TabIndex = 232;
            this.btStart.TabStop = false;
            this.ttTimeLineDrift.SetToolTip(this.btStart, "播放");
            this.btStart.Click += new System.EventHandler(this.btStart_Click);
            this.btStart.MouseEnter += new System.EventHandler(this.btStart_MouseEnter);
            this.btStart.MouseLeave += new System.EventHandler(this.btStart_MouseLeave);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::CourseWareFactory.Properties.Resources.声音icon;
            this.pictureBox1.Location = new System.Drawing.Point(168, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(26, 26);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 231;
            this.pictureBox1.TabStop = false;
            this.ttTimeLineDrift.SetToolTip(this.pictureBox1, "静音");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox1_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            // 
            // pbFF
            // 
            this.pbFF.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFF.Image = global::CourseWareFactory.Properties.Resources.快退icon;
            this.pbFF.Location = new System.Drawing.Point(10, 5);
            this.pbFF.Name = "pbFF";
            this.pbFF.Size = new System.Drawing.Size(26, 26);
            this.pbFF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFF.TabIndex = 49;
            this.pbFF.TabStop = false;
            this.ttTimeLineDrift.SetToolTip(this.pbFF, "快退");
            this.pbFF.Click += new System.EventHandler(this.pbFF_Click);
            this.pbFF.MouseEnter += new System.EventHandler(this.pbFF_MouseEnter);
            this.pbFF.MouseLeave += new System.EventHandler(this.pbFF_MouseLeave);
            // 
            // pbFB
            // 
            this.pbFB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFB.Image = global::CourseWareFactory.Properties.Resources.快进icon;
            this.pbFB.Location = new System.Drawing.Point(124, 5);
            this.pbFB.Name = "pbFB";
            this.pbFB.Size = new System.Drawing.Size(26, 26);
            this.pbFB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFB.TabIndex = 49;
            this.pbFB.TabStop = false;
            this.ttTimeLineDrift.SetToolTip(this.pbFB, "快进");
            this.pbFB.Click += new System.EventHandler(this.pbFB_Click);
            this.pbFB.MouseEnter += new System.EventHandler(this.pbFB_MouseEnter);
            this.pbFB.MouseLeave += new System.EventHandler(this.pbFB_MouseLeave);
            // 
            // pbStop
            // 
            this.pbStop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbStop.Image = global::CourseWareFactory.Properties.Resources.停止icon;
            this.pbStop.Location = new System.Drawing.Point(86, 5);
            this.pbStop.Name = "pbStop";
            this.pbStop.Size = new System.Drawing.Size(26, 26);
            this.pbStop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbStop.TabIndex = 49;
            this.pbStop.TabStop = false;
            this.ttTimeLineDrift.SetToolTip(this.pbStop, "停止");
            this.pbStop.Click += new System.EventHandler(this.pbStop_Click);
            this.pbStop.MouseEnter += new System.EventHandler(this.pbStop_MouseEnter);
            this.pbStop.MouseLeave += new System.EventHandler(this.pbStop_MouseLeave);
            // 
            // VideoMax
            // 
            this.VideoMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.VideoMax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.VideoMax.Image = global::CourseWareFactory.Properties.Resources.全屏icon;
            this.VideoMax.Location = new System.Drawing.Point(848, 5);
            this.VideoMax.Name = "VideoMax";
            this.VideoMax.Size = new System.Drawing.Size(26, 26);
            this.VideoMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.VideoMax.TabIndex = 235;
            this.VideoMax.TabStop = false;
            this.ttTimeLineDrift.SetToolTip(this.VideoMax, "全屏");
            this.VideoMax.Click += new System.EventHandler(this.btnVideoMax_Click);
            this.VideoMax.MouseEnter += new System.EventHandler(this.VideoMax_MouseEnter);
            this.VideoMax.MouseLeave += new System.EventHandler(this.VideoMax_MouseLeave);
            // 
            // tbSeeking
            // 
            this.tbSeeking.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSeeking.Location = new System.Drawing.Point(3, 3);
            this.tbSeeking.Name = "tbSeeking";
            this.tbSeeking.Size = new System.Drawing.Size(871, 45);
            this.tbSeeking.TabIndex = 47;
            this.tbSeeking.Scroll += new System.EventHandler(this.tbSeeking_Scroll);
            this.tbSeeking.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbSeeking_MouseDown);
            // 
            // wmpShow
            // 
            this.wmpShow.AForge_Motion_Detection_DetectorType = VisioForge.Types.AFMotionDetectorType.TwoFramesDifference;
            this.wmpShow.AForge_Motion_Detection_DifferenceThreshold = 0;
            this.wmpShow.AForge_Motion_Detection_Enabled = false;
            this.wmpShow.AForge_Motion_Detection_GridHeight = 0;
            this.wmpShow.AForge_Motion_Detection_GridWidth = 0;
            this.wmpShow.AForge_Motion_Detection_HighlightColor = System.Drawing.Color.Empty;
            this.wmpShow.AForge_Motion_Detection_HighlightMotionGrid = false;
            this.wmpShow.AForge_Motion_Detection_HighlightMotionRegions = false;
            this.wmpShow.AForge_Motion_Detection_KeepObjectsEdges = false;
            this.wmpShow.AForge_Motion_Detection_MinObjectsHeight = 0;
            this.wmpShow.AForge_Motion_Detection_MinObjectsWidth = 0;
            this.wmpShow.AForge_Motion_Detection_MotionAmountToHighlight = 0F;
            this.wmpShow.AForge_Motion_Detection_ProcessorType = VisioForge.Types.AFMotionProcessorType.MotionAreaHighlighting;
            this.wmpShow.AForge_Motion_Detection_SuppressNoise = false;
            this.wmpShow.Audio_Effects_Enabled = false;
            this.wmpShow.Audio_Output_Device = "";
            this.wmpShow.Audio_OutputDevice = "";
            this.wmpShow.Audio_PlayAudio = true;
            this.wmpShow.Audio_Sample_Grabber_Enabled = false;
            this.wmpShow.Audio_VUMeter_Enabled = false;
            this.wmpShow.Audio_VUMeter_Pro_Enabled = false;
            this.wmpShow.Audio_VUMeter_Pro_Volume = 0;
            this.wmpShow.BackColor = System.Drawing.Color.Black;
            this.wmpShow.Barcode_Reader_Enabled = false;
            this.wmpShow.Barcode_Reader_Type = VisioForge.Types.VFBarcodeType.Auto;
            this.wmpShow.ChromaKey_Color = VisioForge.Types.VFChromaColor.Green;
            this.wmpShow.ChromaKey_ContrastHigh = 70;
            this.wmpShow.ChromaKey_ContrastLow = 110;
            this.wmpShow.ChromaKey_Enabled = false;
            this.wmpShow.ChromaKey_ImageFilename = null;
            this.wmpShow.Custom_Audio_Decoder = null;
            this.wmpShow.Custom_Splitter = null;
            this.wmpShow.Custom_Video_Decoder = null;
            this.wmpShow.Debug_DeepCleanUp = false;
            this.wmpShow.Debug_Dir = null;
            this.wmpShow.Debug_Mode = false;
            this.wmpShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wmpShow.Encryption_LicenseKey = null;
            this.wmpShow.Encryption_Password = null;
            this.wmpShow.FilenamesOrURL = ((System.Collections.Generic.List<string>)(resources.GetObject("wmpShow.FilenamesOrURL")));
            this.wmpShow.Frame_Save_Resize = false;
            this.wmpShow.Frame_Save_Resize_Height = 0;
            this.wmpShow.Frame_Save_Resize_Width = 0;
            this.wmpShow.Frame_Save_ZoomRatio = 0D;
            this.wmpShow.Info_UseLibMediaInfo = false;
            this.wmpShow.Location = new System.Drawing.Point(0, 0);
            this.wmpShow.Loop = false;
            this.wmpShow.MaximalSpeedPlayback = false;
            this.wmpShow.MotionDetection_Compare_Blue = false;
            this.wmpShow.MotionDetection_Compare_Green = false;
            this.wmpShow.MotionDetection_Compare_Greyscale = false;
            this.wmpShow.MotionDetection_Compare_Red = false;
            this.wmpShow.MotionDetection_DropFrames_Enabled = false;
            this.wmpShow.MotionDetection_DropFrames_Threshold = 0;
            this.wmpShow.MotionDetection_Enabled = false;
            this.wmpShow.MotionDetection_FrameInterval = 0;
            this.wmpShow.MotionDetection_Highlight_Color = VisioForge.Types.VFMotionCHLColor.Red;
            this.wmpShow.MotionDetection_Highlight_Enabled = false;
            this.wmpShow.MotionDetection_Highlight_Threshold = 0;
            this.wmpShow.MotionDetection_Matrix_Height = 0;
            this.wmpShow.MotionDetection_Matrix_Width = 0;
            this.wmpShow.MultiScreen_Enabled = false;
            this.wmpShow.Name = "wmpShow";
            this.wmpShow.ReversePlayback_CacheSize = 0;
            this.wmpShow.ReversePlayback_Enabled = false;
            this.wmpShow.Selection_Active = false;
            this.wmpShow.Selection_Start = 0;
            this.wmpShow.Selection_Stop = 0;
            this.wmpShow.Size = new System.Drawing.Size(880, 351);
            this.wmpShow.Source_Custom_CLSID = null;
            this.wmpShow.Source_Mode = VisioForge.Types.VFMediaPlayerSource.File_DS;
            this.wmpShow.Source_Stream = null;
            this.wmpShow.Source_Stream_AudioPresent = true;
            this.wmpShow.Source_Stream_Size = ((long)(0));
            this.wmpShow.Source_Stream_VideoPresent = true;
            this.wmpShow.TabIndex = 6;
            this.wmpShow.Video_Effects_Enabled = false;
            this.wmpShow.Video_Renderer = VisioForge.Types.VFVideoRenderer.EVR;
            this.wmpShow.Video_Renderer_Aspect_Ratio_Override = false;
            this.wmpShow.Video_Renderer_Aspect_Ratio_X = 16;
            this.wmpShow.Video_Renderer_Aspect_Ratio_Y = 9;
            this.wmpShow.Video_Renderer_BackgroundColor = System.Drawing.Color.Empty;
            this.wmpShow.Video_Renderer_Deinterlace_Mode = "";
            this.wmpShow.Video_Renderer_Deinterlace_UseDefault = false;
            this.wmpShow.Video_Renderer_Flip_Horizontal = false;
            this.wmpShow.Video_Renderer_Flip_Vertical = false;
            this.wmpShow.Video_Renderer_RotationAngle = 0;
            this.wmpShow.Video_Renderer_Stretch = false;
            this.wmpShow.Video_Renderer_Zoom_Ratio = 0;
            this.wmpShow.Video_Renderer_Zoom_ShiftX = 0;
            this.wmpShow.Video_Renderer_Zoom_ShiftY = 0;
            this.wmpShow.Video_Sample_Grabber_UseForVideoEffects = true;
            this.wmpShow.Video_Stream_Index = 0;
            this.wmpShow.OnStart += new System.EventHandler<System.EventArgs>(this.wmpShow_OnStart);
            this.wmpShow.OnStop += new System.EventHandler<VisioForge.Types.StopEventArgs>(this.wmpShow_OnStop);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.wmpShow);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(880, 351);
            this.panel2.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.tbSeeking);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 351);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(880, 64);
            this.panel1.TabIndex = 7;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.timelabel);
            this.panel3.Controls.Add(this.VideoMax);
            this.panel3.Controls.Add(this.btStart);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.trackBar1);
            this.panel3.Controls.Add(this.pbFF);
            this.panel3.Controls.Add(this.pbFB);
            this.panel3.Controls.Add(this.pbStop);
            this.panel3.Location = new System.Drawing.Point(0, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(880, 37);
            this.panel3.TabIndex = 54;
            // 
            // timelabel
            // 
            this.timelabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.timelabel.Location = new System.Drawing.Point(676, 0);
            this.timelabel.Name = "timelabel";
            this.timelabel.Size = new System.Drawing.Size(170, 12);
            this.timelabel.TabIndex = 233;
            this.timelabel.Text = "00:00:00";
            this.timelabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(193, 29);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(100, 10);
            this.panel4.TabIndex = 230;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmVideoPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "frmVideoPlayer";
            this.Size = new System.Drawing.Size(880, 415);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VideoMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSeeking)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
