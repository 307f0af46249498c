namespace CourseWareFactory
{
    partial class frmVideoEdit
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlVideoClipsList = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.btnAddTextLogo = new System.Windows.Forms.Button();
            this.btnAddPicLogo = new System.Windows.Forms.Button();
            this.btnDeleteLogo = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnStartCut = new System.Windows.Forms.Button();
            this.btnSaveQuit = new System.Windows.Forms.Button();
            this.btnInitial = new System.Windows.Forms.Button();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.lblTest1 = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lblClipTip = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.lblTip = new System.Windows.Forms.Label();
            this.lblFocus = new System.Windows.Forms.Label();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnAddClip = new System.Windows.Forms.Button();
            this.picReduce = new System.Windows.Forms.PictureBox();
            this.tbZoom = new System.Windows.Forms.TrackBar();
            this.picZoom = new System.Windows.Forms.PictureBox();
            this.pnlCutVideoBar = new System.Windows.Forms.Panel();
            this.lblTrace = new System.Windows.Forms.Label();
            this.picBegin = new System.Windows.Forms.PictureBox();
            this.picEnd = new System.Windows.Forms.PictureBox();
            this.picCurrent = new System.Windows.Forms.PictureBox();
            this.picRuler = new System.Windows.Forms.PictureBox();
            this.tbControl = new System.Windows.Forms.TrackBar();
            this.lblBeginTrace = new System.Windows.Forms.Label();
            this.lblEndTrace = new System.Windows.Forms.Label();
            this.pnlView = new System.Windows.Forms.Panel();
            this.wmpShow = new AxWMPLib.AxWindowsMediaPlayer();
            this.tltTip = new System.Windows.Forms.ToolTip(this.components);
            this.timLoad = new System.Windows.Forms.Timer(this.components);
            this.timTest = new System.Windows.Forms.Timer(this.components);
            // 
            // frmVideoEdit
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.pnlCenter.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReduce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZoom)).BeginInit();
            this.pnlCutVideoBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBegin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRuler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbControl)).BeginInit();
            this.pnlView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wmpShow)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "视频编辑";
            // 
            // picTitleClose
            // 
            this.picTitleClose.Dock = System.Windows.Forms.DockStyle.Right;
            // 
            // picMax
            // 
            this.picMax.Dock = System.Windows.Forms.DockStyle.Right;
            this.picMax.Visible = true;
            this.picMax.MouseEnter += new System.EventHandler(this.picMax_MouseEnter);
            this.picMax.MouseLeave += new System.EventHandler(this.picMax_MouseLeave);
            // 
            // picMin
            // 
            this.picMin.Dock = System.Windows.Forms.DockStyle.Right;
            this.picMin.Visible = true;
            this.picMin.MouseEnter += new System.EventHandler(this.picMin_MouseEnter);
            this.picMin.MouseLeave += new System.EventHandler(this.picMin_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(310, 672);
            this.panel1.TabIndex = 3;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "待剪切的视频片段：";
            // 
            // pnlVideoClipsList
            // 
            this.pnlVideoClipsList.AutoScroll = true;
            this.pnlVideoClipsList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlVideoClipsList.Location = new System.Drawing.Point(4, 28);
            this.pnlVideoClipsList.Name = "pnlVideoClipsList";
            this.pnlVideoClipsList.Size = new System.Drawing.Size(302, 260);
            this.pnlVideoClipsList.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(4, 302);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "水印：";
            // 
            // picLogo
            // 
            this.picLogo.Location = new System.Drawing.Point(280, 298);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(20, 20);
            this.picLogo.TabIndex = 3;
            this.picLogo.TabStop = false;
            this.picLogo.Visible = false;
            this.picLogo.Click += new System.EventHandler(this.picLogo_Click);
            // 
            // btnAddTextLogo
            // 
            this.btnAddTextLogo.Location = new System.Drawing.Point(4, 322);
            this.btnAddTextLogo.Name = "btnAddTextLogo";
            this.btnAddTextLogo.Size = new System.Drawing.Size(96, 26);
            this.btnAddTextLogo.TabIndex = 4;
            this.btnAddTextLogo.Text = "添加文字水印";
            this.tltTip.SetToolTip(this.btnAddTextLogo, "在视频上添加文字水印");
            this.btnAddTextLogo.Click += new System.EventHandler(this.btnAddTextLogo_Click);
            // 
            // btnAddPicLogo
            // 
            this.btnAddPicLogo.Location = new System.Drawing.Point(106, 322);
            this.btnAddPicLogo.Name = "btnAddPicLogo";
            this.btnAddPicLogo.Size = new System.Drawing.Size(96, 26);
            this.btnAddPicLogo.TabIndex = 5;
            this.btnAddPicLogo.Text = "添加图片水印";
            this.tltTip.SetToolTip(this.btnAddPicLogo, "在视频上添加图片水印");
            this.btnAddPicLogo.Click += new System.EventHandler(this.btnAddPicLogo_Click);
            // 
            // btnDeleteLogo
            // 
            this.btnDeleteLogo.Location = new System.Drawing.Point(208, 322);
            this.btnDeleteLogo.Name = "btnDeleteLogo";
            this.btnDeleteLogo.Size = new System.Drawing.Size(96, 26);
            this.btnDeleteLogo.TabIndex = 6;
            this.btnDeleteLogo.Text = "删除水印";
            this.tltTip.SetToolTip(this.btnDeleteLogo, "删除选中的水印");
            this.btnDeleteLogo.Click += new System.EventHandler(this.btnDeleteLogo_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(4, 366);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "视频处理：";
            // 
            // btnStartCut
            // 
            this.btnStartCut.Location = new System.Drawing.Point(4, 386);
            this.btnStartCut.Name = "btnStartCut";
            this.btnStartCut.Size = new System.Drawing.Size(147, 28);
            this.btnStartCut.TabIndex = 8;
            this.btnStartCut.Text = "开始剪辑";
            this.tltTip.SetToolTip(this.btnStartCut, "剪掉列表中的视频片段并加入水印");
            this.btnStartCut.Click += new System.EventHandler(this.btnStartCut_Click);
            // 
            // btnSaveQuit
            // 
            this.btnSaveQuit.Location = new System.Drawing.Point(157, 386);
            this.btnSaveQuit.Name = "btnSaveQuit";
            this.btnSaveQuit.Size = new System.Drawing.Size(147, 28);
            this.btnSaveQuit.TabIndex = 9;
            this.btnSaveQuit.Text = "保存设置并退出";
            this.tltTip.SetToolTip(this.btnSaveQuit, "保存剪切片段与水印设置，下次打开时继续编辑");
            this.btnSaveQuit.Click += new System.EventHandler(this.btnSaveQuit_Click);
            // 
            // btnInitial
            // 
            this.btnInitial.Location = new System.Drawing.Point(4, 420);
            this.btnInitial.Name = "btnInitial";
            this.btnInitial.Size = new System.Drawing.Size(147, 28);
            this.btnInitial.TabIndex = 10;
            this.btnInitial.Text = "恢复为原始视频";
            this.btnInitial.Click += new System.EventHandler(this.btnInitial_Click);
            // 
            // btnLast
            // 
            this.btnLast.Location = new System.Drawing.Point(157, 420);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(147, 28);
            this.btnLast.TabIndex = 11;
            this.btnLast.Text = "恢复为上次编辑前的视频";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.Location = new System.Drawing.Point(157, 454);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(147, 28);
            this.btnQuit.TabIndex = 12;
            this.btnQuit.Text = "退出";
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(4, 454);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(147, 28);
            this.button1.TabIndex = 13;
            this.button1.Text = "button1";
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // lblTest1
            // 
            this.lblTest1.AutoSize = true;
            this.lblTest1.Location = new System.Drawing.Point(4, 490);
            this.lblTest1.Name = "lblTest1";
            this.lblTest1.Size = new System.Drawing.Size(0, 12);
            this.lblTest1.TabIndex = 14;
            this.lblTest1.Visible = false;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pnlVideoClipsList);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.picLogo);
            this.panel1.Controls.Add(this.btnAddTextLogo);
            this.panel1.Controls.Add(this.btnAddPicLogo);
            this.panel1.Controls.Add(this.btnDeleteLogo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.btnStartCut);
            this.panel1.Controls.Add(this.btnSaveQuit);
            this.panel1.Controls.Add(this.btnInitial);
            this.panel1.Controls.Add(this.btnLast);
            this.panel1.Controls.Add(this.btnQuit);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.lblTest1);
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.MinExtra = 300;
            this.splitter1.MinSize = 310;
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 672);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            this.splitter1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitter1_SplitterMoved);
            // 
            // lblClipTip
            // 
            this.lblClipTip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClipTip.AutoSize = true;
            this.lblClipTip.BackColor = System.Drawing.Color.White;
            this.lblClipTip.ForeColor = System.Drawing.Color.Gray;
            this.lblClipTip.Location = new System.Drawing.Point(710, 60);
            this.lblClipTip.Name = "lblClipTip";
            this.lblClipTip.Size = new System.Drawing.Size(197, 12);
            this.lblClipTip.TabIndex = 4;
            this.lblClipTip.Text = "当前还没有添加待剪切的视频片段";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(685, 168);
            this.pnlBottom.TabIndex = 1;
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(85)))), ((int)(((byte)(160)))));
            this.lblTip.Location = new System.Drawing.Point(6, 6);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(527, 12);
            this.lblTip.TabIndex = 0;
            this.lblTip.Text = "拖动绿色标记设置开始时间，拖动红色标记设置结束时间，点击“添加剪切片段”后该段视频将被剪掉。";
            this.lblTip.LocationChanged += new System.EventHandler(this.lblTip_LocationChanged);
            // 
            // lblFocus
            // 
            this.lblFocus.Location = new System.Drawing.Point(0, 0);
            this.lblFocus.Name = "lblFocus";
            this.lblFocus.Size = new System.Drawing.Size(0, 0);
            this.lblFocus.TabIndex = 1;
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(6, 24);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(90, 26);
            this.btnPrev.TabIndex = 2;
            this.btnPrev.Text = "跳至开始点";
            this.tltTip.SetToolTip(this.btnPrev, "播放头跳至开始时间点(绿色)");
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(102, 24);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(90, 26);
            this.btnNext.TabIndex = 3;
            this.btnNext.Text = "跳至结束点";
            this.tltTip.SetToolTip(this.btnNext, "播放头跳至结束时间点(红色)");
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnAddClip
            // 
            this.btnAddClip.Location = new System.Drawing.Point(198, 24);
            this.btnAddClip.Name = "btnAddClip";
            this.btnAddClip.Size = new System.Drawing.Size(110, 26);
            this.btnAddClip.TabIndex = 4;
            this.btnAddClip.Text = "添加剪切片段";
            this.tltTip.SetToolTip(this.btnAddClip, "将开始时间点(绿色)至结束时间点(红色)之间的视频加入待剪切列表");
            this.btnAddClip.Click += new System.EventHandler(this.btnAddClip_Click);
            // 
            // picReduce
            // 
            this.picReduce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picReduce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picReduce.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picReduce.Location = new System.Drawing.Point(495, 27);
            this.picReduce.Name = "picReduce";
            this.picReduce.Size = new System.Drawing.Size(20, 20);
            this.picReduce.TabIndex = 5;
            this.picReduce.TabStop = false;
            this.tltTip.SetToolTip(this.picReduce, "缩小时间刻度");
            this.picReduce.Click += new System.EventHandler(this.picReduce_Click);
            // 
            // tbZoom
            // 
            this.tbZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbZoom.AutoSize = false;
            this.tbZoom.Location = new System.Drawing.Point(519, 24);
            this.tbZoom.Maximum = 10;
            this.tbZoom.Minimum = 1;
            this.tbZoom.Name = "tbZoom";
            this.tbZoom.Size = new System.Drawing.Size(136, 26);
            this.tbZoom.TabIndex = 6;
            this.tbZoom.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbZoom.Value = 1;
            this.tltTip.SetToolTip(this.tbZoom, "缩放时间刻度");
            this.tbZoom.Scroll += new System.EventHandler(this.tbZoom_Scroll);
            this.tbZoom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tbZoom_MouseDown);
            this.tbZoom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tbZoom_MouseUp);
            // 
            // picZoom
            // 
            this.picZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picZoom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picZoom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picZoom.Location = new System.Drawing.Point(659, 27);
            this.picZoom.Name = "picZoom";
            this.picZoom.Size = new System.Drawing.Size(20, 20);
            this.picZoom.TabIndex = 7;
            this.picZoom.TabStop = false;
            this.tltTip.SetToolTip(this.picZoom, "放大时间刻度");
            this.picZoom.Click += new System.EventHandler(this.picZoom_Click);
            // 
            // pnlCutVideoBar
            // 
            this.pnlCutVideoBar.AutoScroll = true;
            this.pnlCutVideoBar.BackColor = System.Drawing.Color.White;
            this.pnlCutVideoBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCutVideoBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlCutVideoBar.Name = "pnlCutVideoBar";
            this.pnlCutVideoBar.Size = new System.Drawing.Size(685, 112);
            this.pnlCutVideoBar.TabIndex = 8;
            this.pnlCutVideoBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pnlCutVideoBar_Scroll);
            this.pnlCutVideoBar.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlCutVideoBar_Paint);
            // 
            // lblTrace
            // 
            this.lblTrace.AutoSize = true;
            this.lblTrace.ForeColor = System.Drawing.Color.Blue;
            this.lblTrace.Location = new System.Drawing.Point(64, 0);
            this.lblTrace.Name = "lblTrace";
            this.lblTrace.Size = new System.Drawing.Size(0, 12);
            this.lblTrace.TabIndex = 0;
            // 
            // picBegin
            // 
            this.picBegin.BackColor = System.Drawing.Color.Green;
            this.picBegin.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.picBegin.Location = new System.Drawing.Point(72, 14);
            this.picBegin.Name = "picBegin";
            this.picBegin.Size = new System.Drawing.Size(6, 50);
            this.picBegin.Tag = 0;
            this.picBegin.TabIndex = 1;
            this.picBegin.TabStop = false;
            this.tltTip.SetToolTip(this.picBegin, "开始时间点：拖动设置待剪切视频段的开始时间");
            this.picBegin.Click += new System.EventHandler(this.picBegin_Click);
            this.picBegin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBegin_MouseDown);
            this.picBegin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBegin_MouseMove);
            this.picBegin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBegin_MouseUp);
            // 
            // picEnd
            // 
            this.picEnd.BackColor = System.Drawing.Color.Red;
            this.picEnd.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.picEnd.Location = new System.Drawing.Point(77, 14);
            this.picEnd.Name = "picEnd";
            this.picEnd.Size = new System.Drawing.Size(6, 50);
            this.picEnd.Tag = 0;
            this.picEnd.TabIndex = 2;
            this.picEnd.TabStop = false;
            this.tltTip.SetToolTip(this.picEnd, "结束时间点：拖动设置待剪切视频段的结束时间");
            this.picEnd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picEnd_MouseDown);
            this.picEnd.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picEnd_MouseMove);
            this.picEnd.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picEnd_MouseUp);
            // 
            // picCurrent
            // 
            this.picCurrent.BackColor = System.Drawing.Color.Blue;
            this.picCurrent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCurrent.Location = new System.Drawing.Point(76, 12);
            this.picCurrent.Name = "picCurrent";
            this.picCurrent.Size = new System.Drawing.Size(3, 54);
            this.picCurrent.Tag = 0;
            this.picCurrent.TabIndex = 3;
            this.picCurrent.TabStop = false;
            this.tltTip.SetToolTip(this.picCurrent, "播放头：拖动定位视频，双击跳至开始时间点");
            this.picCurrent.DoubleClick += new System.EventHandler(this.picCurrent_DoubleClick);
            this.picCurrent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picCurrent_MouseDown);
            this.picCurrent.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picCurrent_MouseMove);
            this.picCurrent.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picCurrent_MouseUp);
            // 
            // picRuler
            // 
            this.picRuler.Location = new System.Drawing.Point(64, 14);
            this.picRuler.Name = "picRuler";
            this.picRuler.Size = new System.Drawing.Size(556, 24);
            this.picRuler.TabIndex = 4;
            this.picRuler.TabStop = false;
            // 
            // tbControl
            // 
            this.tbControl.AutoSize = false;
            this.tbControl.LargeChange = 1000;
            this.tbControl.Location = new System.Drawing.Point(64, 38);
            this.tbControl.Maximum = 0;
            this.tbControl.Name = "tbControl";
            this.tbControl.Size = new System.Drawing.Size(556, 26);
            this.tbControl.SmallChange = 100;
            this.tbControl.TabIndex = 5;
            this.tbControl.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbControl.Scroll += new System.EventHandler(this.tbControl_Scroll);
            // 
            // lblBeginTrace
            // 
            this.lblBeginTrace.AutoSize = true;
            this.lblBeginTrace.ForeColor = System.Drawing.Color.Green;
            this.lblBeginTrace.Location = new System.Drawing.Point(64, 66);
            this.lblBeginTrace.Name = "lblBeginTrace";
            this.lblBeginTrace.Size = new System.Drawing.Size(0, 12);
            this.lblBeginTrace.TabIndex = 6;
            // 
            // lblEndTrace
            // 
            this.lblEndTrace.AutoSize = true;
            this.lblEndTrace.ForeColor = System.Drawing.Color.Red;
            this.lblEndTrace.Location = new System.Drawing.Point(77, 66);
            this.lblEndTrace.Name = "lblEndTrace";
            this.lblEndTrace.Size = new System.Drawing.Size(0, 12);
            this.lblEndTrace.TabIndex = 7;
            this.pnlCutVideoBar.Controls.Add(this.lblTrace);
            this.pnlCutVideoBar.Controls.Add(this.picCurrent);
            this.pnlCutVideoBar.Controls.Add(this.picBegin);
            this.pnlCutVideoBar.Controls.Add(this.picEnd);
            this.pnlCutVideoBar.Controls.Add(this.picRuler);
            this.pnlCutVideoBar.Controls.Add(this.tbControl);
            this.pnlCutVideoBar.Controls.Add(this.lblBeginTrace);
            this.pnlCutVideoBar.Controls.Add(this.lblEndTrace);
            this.pnlBottom.Controls.Add(this.lblTip);
            this.pnlBottom.Controls.Add(this.lblFocus);
            this.pnlBottom.Controls.Add(this.btnPrev);
            this.pnlBottom.Controls.Add(this.btnNext);
            this.pnlBottom.Controls.Add(this.btnAddClip);
            this.pnlBottom.Controls.Add(this.picReduce);
            this.pnlBottom.Controls.Add(this.tbZoom);
            this.pnlBottom.Controls.Add(this.picZoom);
            this.pnlBottom.Controls.Add(this.pnlCutVideoBar);
            // 
            // pnlView
            // 
            this.pnlView.AutoScroll = true;
            this.pnlView.BackColor = System.Drawing.Color.Gray;
            this.pnlView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlView.Name = "pnlView";
            this.pnlView.Size = new System.Drawing.Size(685, 504);
            this.pnlView.TabIndex = 0;
            this.pnlView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.pnlView_Scroll);
            // 
            // wmpShow
            // 
            this.wmpShow.Location = new System.Drawing.Point(0, 0);
            this.wmpShow.Name = "wmpShow";
            this.wmpShow.Size = new System.Drawing.Size(640, 480);
            this.wmpShow.TabIndex = 0;
            this.wmpShow.ClickEvent += new AxWMPLib._WMPOCXEvents_ClickEventHandler(this.wmpShow_ClickEvent);
            this.wmpShow.DoubleClickEvent += new AxWMPLib._WMPOCXEvents_DoubleClickEventHandler(this.wmpShow_DoubleClickEvent);
            this.wmpShow.MouseDownEvent += new AxWMPLib._WMPOCXEvents_MouseDownEventHandler(this.wmpShow_MouseDownEvent);
            this.wmpShow.MouseMoveEvent += new AxWMPLib._WMPOCXEvents_MouseMoveEventHandler(this.wmpShow_MouseMoveEvent);
            this.wmpShow.MouseUpEvent += new AxWMPLib._WMPOCXEvents_MouseUpEventHandler(this.wmpShow_MouseUpEvent);
            this.wmpShow.ModeChange += new AxWMPLib._WMPOCXEvents_ModeChangeEventHandler(this.wmpShow_ModeChange);
            this.wmpShow.SwitchedToControl += new System.EventHandler(this.wmpShow_SwitchedToControl);
            this.wmpShow.Enter += new System.EventHandler(this.wmpShow_Enter);
            this.wmpShow.SizeChanged += new System.EventHandler(this.wmpShow_SizeChanged);
            this.wmpShow.RegionChanged += new System.EventHandler(this.wmpShow_RegionChanged);
            this.wmpShow.ClientSizeChanged += new System.EventHandler(this.wmpShow_ClientSizeChanged);
            this.wmpShow.DockChanged += new System.EventHandler(this.wmpShow_DockChanged);
            this.wmpShow.Resize += new System.EventHandler(this.wmpShow_Resize);
            this.pnlView.Controls.Add(this.wmpShow);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.lblClipTip);
            this.pnlCenter.Controls.Add(this.pnlView);
            this.pnlCenter.Controls.Add(this.pnlBottom);
            this.pnlCenter.Controls.Add(this.splitter1);
            this.pnlCenter.Controls.Add(this.panel1);
            // 
            // timLoad
            // 
            this.timLoad.Tick += new System.EventHandler(this.timLoad_Tick);
            // 
            // timTest
            // 
            this.timTest.Tick += new System.EventHandler(this.timTest_Tick);
            // 
            // frmVideoEdit
            // 
            this.MinimumSize = new System.Drawing.Size(900, 640);
            this.Name = "frmVideoEdit";
            this.ShowInTaskbar = false;
            this.Text = "视频编辑";
            this.Activated += new System.EventHandler(this.frmVideoEdit_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVideoEdit_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmVideoEdit_FormClosed);
            this.Load += new System.EventHandler(this.frmVideoEdit_Load);
            this.MouseEnter += new System.EventHandler(this.frmVideoEdit_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.frmVideoEdit_MouseLeave);
            this.Leave += new System.EventHandler(this.frmVideoEdit_Leave);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReduce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZoom)).EndInit();
            this.pnlCutVideoBar.ResumeLayout(false);
            this.pnlCutVideoBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRuler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbControl)).EndInit();
            this.pnlView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wmpShow)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlVideoClipsList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Button btnAddTextLogo;
        private System.Windows.Forms.Button btnAddPicLogo;
        private System.Windows.Forms.Button btnDeleteLogo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnStartCut;
        private System.Windows.Forms.Button btnSaveQuit;
        private System.Windows.Forms.Button btnInitial;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblTest1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Label lblClipTip;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.Label lblFocus;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnAddClip;
        private System.Windows.Forms.PictureBox picReduce;
        private System.Windows.Forms.TrackBar tbZoom;
        private System.Windows.Forms.PictureBox picZoom;
        private System.Windows.Forms.Panel pnlCutVideoBar;
        private System.Windows.Forms.Label lblTrace;
        private System.Windows.Forms.PictureBox picBegin;
        private System.Windows.Forms.PictureBox picEnd;
        private System.Windows.Forms.PictureBox picCurrent;
        private System.Windows.Forms.PictureBox picRuler;
        private System.Windows.Forms.TrackBar tbControl;
        private System.Windows.Forms.Label lblBeginTrace;
        private System.Windows.Forms.Label lblEndTrace;
        private System.Windows.Forms.Panel pnlView;
        private AxWMPLib.AxWindowsMediaPlayer wmpShow;
        private System.Windows.Forms.ToolTip tltTip;
        private System.Windows.Forms.Timer timLoad;
        private System.Windows.Forms.Timer timTest;
    }
}
