namespace CourseWareFactory
{
    partial class frmChooseRecordWay
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlRecord = new System.Windows.Forms.Panel();
            this.btnCourse = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.pnlImport = new System.Windows.Forms.Panel();
            this.btnInput = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.pnlOpen = new System.Windows.Forms.Panel();
            this.btnHistory = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnCollect = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.picCourse = new System.Windows.Forms.PictureBox();
            this.picInput = new System.Windows.Forms.PictureBox();
            this.picHistory = new System.Windows.Forms.PictureBox();
            this.picOtherApp = new System.Windows.Forms.PictureBox();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.pictureBox33 = new System.Windows.Forms.PictureBox();
            this.pictureBox34 = new System.Windows.Forms.PictureBox();
            this.pictureBox35 = new System.Windows.Forms.PictureBox();
            this.tabList = new System.Windows.Forms.TabControl();
            this.btnQuit = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnGotFocus = new System.Windows.Forms.Button();
            this.tabCourse = new System.Windows.Forms.TabPage();
            this.tabInput = new System.Windows.Forms.TabPage();
            this.tabHistory = new System.Windows.Forms.TabPage();
            this.tabOtherApplication = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.picRecordPPT = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.picRecordCamera = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.picRecordScreen = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.btnPreview1 = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.picLefTop = new System.Windows.Forms.PictureBox();
            this.pictureBox37 = new System.Windows.Forms.PictureBox();
            this.picRightTop = new System.Windows.Forms.PictureBox();
            this.pictureBox44 = new System.Windows.Forms.PictureBox();
            this.pictureBox45 = new System.Windows.Forms.PictureBox();
            this.pictureBox48 = new System.Windows.Forms.PictureBox();
            this.pictureBox46 = new System.Windows.Forms.PictureBox();
            this.pictureBox47 = new System.Windows.Forms.PictureBox();
            this.label11 = new System.Windows.Forms.Label();
            this.rdoRecordScreen = new System.Windows.Forms.RadioButton();
            this.rdoRecordSelect = new System.Windows.Forms.RadioButton();
            this.btnSelectArea = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnPlay = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbVideoEquipment = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbCameraType = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbCameraRP = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbCameraDefinition = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.btnOpenPPT = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.label23 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.btnChangeDir = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.vc_header = new VisioForge.Controls.WinForms.VideoCapture();
            this.vc_capture = new VisioForge.Controls.WinForms.VideoCapture();
            this.btnRecord = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.panel15 = new System.Windows.Forms.Panel();
            this.pictureBox36 = new System.Windows.Forms.PictureBox();
            this.pictureBox38 = new System.Windows.Forms.PictureBox();
            this.pictureBox39 = new System.Windows.Forms.PictureBox();
            this.pictureBox40 = new System.Windows.Forms.PictureBox();
            this.pictureBox41 = new System.Windows.Forms.PictureBox();
            this.pictureBox42 = new System.Windows.Forms.PictureBox();
            this.pictureBox43 = new System.Windows.Forms.PictureBox();
            this.pictureBox49 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnInputFile = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.lblSelectedFile = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtProjectName = new System.Windows.Forms.TextBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.customLabel1 = new JaldeRel.Winform.Framework.Controls.CustomLabel(this.components);
            this.btnInputSure = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.pictureBox50 = new System.Windows.Forms.PictureBox();
            this.pictureBox62 = new System.Windows.Forms.PictureBox();
            this.pictureBox52 = new System.Windows.Forms.PictureBox();
            this.pictureBox64 = new System.Windows.Forms.PictureBox();
            this.pictureBox60 = new System.Windows.Forms.PictureBox();
            this.pictureBox63 = new System.Windows.Forms.PictureBox();
            this.pictureBox61 = new System.Windows.Forms.PictureBox();
            this.pnlHistory = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.pictureBox53 = new System.Windows.Forms.PictureBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btnOpenProject = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.picOpenDir = new System.Windows.Forms.PictureBox();
            this.picDeletePrj = new System.Windows.Forms.PictureBox();
            this.pnlNoHistory = new System.Windows.Forms.Panel();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.lblHere = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.pictureBox51 = new System.Windows.Forms.PictureBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtMaxHistory = new System.Windows.Forms.TextBox();
            this.pictureBox54 = new System.Windows.Forms.PictureBox();
            this.label68 = new System.Windows.Forms.Label();
            this.btnHistoryOk = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnHistoryClear = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.picIM = new System.Windows.Forms.PictureBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lblIMContent = new System.Windows.Forms.Label();
            this.lblIMFunctionShow = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lblIMOnline = new System.Windows.Forms.Label();
            this.btnIMDownload = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.picInteraction = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.lblInteractionContent = new System.Windows.Forms.Label();
            this.lblInterationFunctionShow = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.lblInterationOnline = new System.Windows.Forms.Label();
            this.btnInteractionTool = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.label42 = new System.Windows.Forms.Label();
            this.picOnline = new System.Windows.Forms.PictureBox();
            this.label29 = new System.Windows.Forms.Label();
            this.lblOnlineContent = new System.Windows.Forms.Label();
            this.lblOnlineFunctionShow = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.lblOnlineOnline = new System.Windows.Forms.Label();
            this.btnOnline = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tl_createopen = new System.Windows.Forms.ToolTip(this.components);
            this.opdOpen = new System.Windows.Forms.OpenFileDialog();
            this.timer_WaittingProgress = new System.Windows.Forms.Timer(this.components);
            this.timer_NextStep = new System.Windows.Forms.Timer(this.components);
            this.pnlCenter.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlRecord.SuspendLayout();
            this.pnlImport.SuspendLayout();
            this.pnlOpen.SuspendLayout();
            this.tabList.SuspendLayout();
            this.tabCourse.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel20.SuspendLayout();
            this.tabInput.SuspendLayout();
            this.panel15.SuspendLayout();
            this.tabHistory.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlHistory.SuspendLayout();
            this.panel17.SuspendLayout();
            this.pnlNoHistory.SuspendLayout();
            this.tabOtherApplication.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitleClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOtherApp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecordPPT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecordCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecordScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLefTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRightTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpenDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDeletePrj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInteraction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOnline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Text = "选择或创建课件";
            // 
            // picTitleClose
            // 
            this.picTitleClose.Location = new System.Drawing.Point(830, 2);
            this.picTitleClose.Click += new System.EventHandler(this.picTitleClose_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pnlRecord);
            this.panel1.Controls.Add(this.pnlImport);
            this.panel1.Controls.Add(this.pnlOpen);
            this.panel1.Controls.Add(this.btnCollect);
            this.panel1.Controls.Add(this.pictureBox6);
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(170, 510);
            this.panel1.TabIndex = 0;
            // 
            // pnlRecord
            // 
            this.pnlRecord.Controls.Add(this.btnCourse);
            this.pnlRecord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlRecord.Location = new System.Drawing.Point(0, 10);
            this.pnlRecord.Name = "pnlRecord";
            this.pnlRecord.Size = new System.Drawing.Size(170, 44);
            this.pnlRecord.TabIndex = 0;
            // 
            // btnCourse
            // 
            this.btnCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCourse.Location = new System.Drawing.Point(4, 6);
            this.btnCourse.Name = "btnCourse";
            this.btnCourse.Size = new System.Drawing.Size(150, 32);
            this.btnCourse.TabIndex = 0;
            this.btnCourse.Text = "录制课件";
            this.btnCourse.UseVisualStyleBackColor = true;
            this.btnCourse.Click += new System.EventHandler(this.btnCourse_Click);
            this.btnCourse.MouseEnter += new System.EventHandler(this.btnCourse_MouseEnter);
            // 
            // pnlImport
            // 
            this.pnlImport.Controls.Add(this.btnInput);
            this.pnlImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlImport.Location = new System.Drawing.Point(0, 60);
            this.pnlImport.Name = "pnlImport";
            this.pnlImport.Size = new System.Drawing.Size(170, 44);
            this.pnlImport.TabIndex = 1;
            // 
            // btnInput
            // 
            this.btnInput.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInput.Location = new System.Drawing.Point(4, 6);
            this.btnInput.Name = "btnInput";
            this.btnInput.Size = new System.Drawing.Size(150, 32);
            this.btnInput.TabIndex = 0;
            this.btnInput.Text = "导入视频";
            this.btnInput.UseVisualStyleBackColor = true;
            this.btnInput.Click += new System.EventHandler(this.btnInput_Click);
            this.btnInput.MouseEnter += new System.EventHandler(this.btnInput_MouseEnter);
            // 
            // pnlOpen
            // 
            this.pnlOpen.Controls.Add(this.btnHistory);
            this.pnlOpen.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlOpen.Location = new System.Drawing.Point(0, 110);
            this.pnlOpen.Name = "pnlOpen";
            this.pnlOpen.Size = new System.Drawing.Size(170, 44);
            this.pnlOpen.TabIndex = 2;
            // 
            // btnHistory
            // 
            this.btnHistory.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHistory.Location = new System.Drawing.Point(4, 6);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(150, 32);
            this.btnHistory.TabIndex = 0;
            this.btnHistory.Text = "历史课件";
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            this.btnHistory.MouseEnter += new System.EventHandler(this.btnHistory_MouseEnter);
            // 
            // btnCollect
            // 
            this.btnCollect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCollect.Location = new System.Drawing.Point(4, 166);
            this.btnCollect.Name = "btnCollect";
            this.btnCollect.Size = new System.Drawing.Size(150, 32);
            this.btnCollect.TabIndex = 3;
            this.btnCollect.Text = "其他应用";
            this.btnCollect.UseVisualStyleBackColor = true;
            this.btnCollect.Click += new System.EventHandler(this.btnCollect_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = CourseWareFactory.Properties.Resources.img_newopen_bottom;
            this.pictureBox6.Location = new System.Drawing.Point(0, 214);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(170, 2);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox6.TabIndex = 4;
            this.pictureBox6.TabStop = false;
            // 
            // picCourse
            // 
            this.picCourse.Image = CourseWareFactory.Properties.Resources.img_newopen_arrow;
            this.picCourse.Location = new System.Drawing.Point(182, 20);
            this.picCourse.Name = "picCourse";
            this.picCourse.Size = new System.Drawing.Size(22, 33);
            this.picCourse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCourse.TabIndex = 1;
            this.picCourse.TabStop = false;
            // 
            // picInput
            // 
            this.picInput.Image = CourseWareFactory.Properties.Resources.img_newopen_arrow;
            this.picInput.Location = new System.Drawing.Point(182, 70);
            this.picInput.Name = "picInput";
            this.picInput.Size = new System.Drawing.Size(22, 33);
            this.picInput.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picInput.TabIndex = 2;
            this.picInput.TabStop = false;
            this.picInput.Visible = false;
            // 
            // picHistory
            // 
            this.picHistory.Image = CourseWareFactory.Properties.Resources.img_newopen_arrow;
            this.picHistory.Location = new System.Drawing.Point(182, 120);
            this.picHistory.Name = "picHistory";
            this.picHistory.Size = new System.Drawing.Size(22, 33);
            this.picHistory.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picHistory.TabIndex = 3;
            this.picHistory.TabStop = false;
            this.picHistory.Visible = false;
            // 
            // picOtherApp
            // 
            this.picOtherApp.Image = CourseWareFactory.Properties.Resources.img_newopen_arrow;
            this.picOtherApp.Location = new System.Drawing.Point(182, 170);
            this.picOtherApp.Name = "picOtherApp";
            this.picOtherApp.Size = new System.Drawing.Size(22, 33);
            this.picOtherApp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOtherApp.TabIndex = 4;
            this.picOtherApp.TabStop = false;
            this.picOtherApp.Visible = false;
            // 
            // pictureBox32
            // 
            this.pictureBox32.Image = CourseWareFactory.Properties.Resources.img_newopen_top;
            this.pictureBox32.Location = new System.Drawing.Point(210, 6);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new System.Drawing.Size(640, 2);
            this.pictureBox32.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox32.TabIndex = 5;
            this.pictureBox32.TabStop = false;
            // 
            // pictureBox33
            // 
            this.pictureBox33.Image = CourseWareFactory.Properties.Resources.img_newopen_bottom;
            this.pictureBox33.Location = new System.Drawing.Point(210, 522);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new System.Drawing.Size(640, 2);
            this.pictureBox33.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox33.TabIndex = 6;
            this.pictureBox33.TabStop = false;
            // 
            // pictureBox34
            // 
            this.pictureBox34.Image = CourseWareFactory.Properties.Resources.img_newopen_left;
            this.pictureBox34.Location = new System.Drawing.Point(208, 6);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new System.Drawing.Size(2, 518);
            this.pictureBox34.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox34.TabIndex = 7;
            this.pictureBox34.TabStop = false;
            // 
            // pictureBox35
            // 
            this.pictureBox35.Image = CourseWareFactory.Properties.Resources.img_newopen_right;
            this.pictureBox35.Location = new System.Drawing.Point(850, 6);
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Size = new System.Drawing.Size(2, 518);
            this.pictureBox35.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox35.TabIndex = 8;
            this.pictureBox35.TabStop = false;
            // 
            // tabList
            // 
            this.tabList.Controls.Add(this.tabCourse);
            this.tabList.Controls.Add(this.tabInput);
            this.tabList.Controls.Add(this.tabHistory);
            this.tabList.Controls.Add(this.tabOtherApplication);
            this.tabList.Location = new System.Drawing.Point(212, 10);
            this.tabList.Name = "tabList";
            this.tabList.SelectedIndex = 0;
            this.tabList.Size = new System.Drawing.Size(636, 508);
            this.tabList.TabIndex = 9;
            // 
            // btnQuit
            // 
            this.btnQuit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuit.Location = new System.Drawing.Point(736, 534);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(110, 28);
            this.btnQuit.TabIndex = 10;
            this.btnQuit.Text = "返回";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // btnGotFocus
            // 
            this.btnGotFocus.Location = new System.Drawing.Point(-200, -200);
            this.btnGotFocus.Name = "btnGotFocus";
            this.btnGotFocus.Size = new System.Drawing.Size(80, 23);
            this.btnGotFocus.TabIndex = 11;
            this.btnGotFocus.Text = "btnGotFocus";
            this.btnGotFocus.UseVisualStyleBackColor = true;
            // 
            // tabCourse
            // 
            this.tabCourse.Controls.Add(this.panel3);
            this.tabCourse.Location = new System.Drawing.Point(4, 22);
            this.tabCourse.Name = "tabCourse";
            this.tabCourse.Size = new System.Drawing.Size(628, 482);
            this.tabCourse.Text = "录制课件";
            this.tabCourse.UseVisualStyleBackColor = true;
            // 
            // tabInput
            // 
            this.tabInput.Controls.Add(this.panel15);
            this.tabInput.Location = new System.Drawing.Point(4, 22);
            this.tabInput.Name = "tabInput";
            this.tabInput.Size = new System.Drawing.Size(628, 482);
            this.tabInput.Text = "导入视频";
            this.tabInput.UseVisualStyleBackColor = true;
            // 
            // tabHistory
            // 
            this.tabHistory.Controls.Add(this.panel2);
            this.tabHistory.Location = new System.Drawing.Point(4, 22);
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.Size = new System.Drawing.Size(628, 482);
            this.tabHistory.Text = "历史课件";
            this.tabHistory.UseVisualStyleBackColor = true;
            // 
            // tabOtherApplication
            // 
            this.tabOtherApplication.Controls.Add(this.panel5);
            this.tabOtherApplication.Location = new System.Drawing.Point(4, 22);
            this.tabOtherApplication.Name = "tabOtherApplication";
            this.tabOtherApplication.Size = new System.Drawing.Size(628, 482);
            this.tabOtherApplication.Text = "其他应用";
            this.tabOtherApplication.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.panel20);
            this.panel3.Controls.Add(this.picLefTop);
            this.panel3.Controls.Add(this.pictureBox37);
            this.panel3.Controls.Add(this.picRightTop);
            this.panel3.Controls.Add(this.pictureBox44);
            this.panel3.Controls.Add(this.pictureBox45);
            this.panel3.Controls.Add(this.pictureBox48);
            this.panel3.Controls.Add(this.pictureBox46);
            this.panel3.Controls.Add(this.pictureBox47);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.rdoRecordScreen);
            this.panel3.Controls.Add(this.rdoRecordSelect);
            this.panel3.Controls.Add(this.btnSelectArea);
            this.panel3.Controls.Add(this.btnPlay);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.cmbVideoEquipment);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.cmbCameraType);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.cmbCameraRP);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.cmbCameraDefinition);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.btnOpenPPT);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Controls.Add(this.label32);
            this.panel3.Controls.Add(this.btnChangeDir);
            this.panel3.Controls.Add(this.vc_header);
            this.panel3.Controls.Add(this.vc_capture);
            this.panel3.Controls.Add(this.btnRecord);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(628, 482);
            this.panel3.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "请选择录制方式：";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.picRecordPPT);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.label2);
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Location = new System.Drawing.Point(10, 30);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(196, 100);
            this.panel4.TabIndex = 1;
            // 
            // picRecordPPT
            // 
            this.picRecordPPT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRecordPPT.Image = CourseWareFactory.Properties.Resources.img_new_selectPPT_1;
            this.picRecordPPT.Location = new System.Drawing.Point(6, 8);
            this.picRecordPPT.Name = "picRecordPPT";
            this.picRecordPPT.Size = new System.Drawing.Size(64, 48);
            this.picRecordPPT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRecordPPT.TabIndex = 0;
            this.picRecordPPT.TabStop = false;
            this.picRecordPPT.Click += new System.EventHandler(this.picRecordPPT_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(76, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "录制PPT";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(76, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(112, 36);
            this.label2.TabIndex = 2;
            this.label2.Text = "打开PPT演示文档，录制演示过程及讲解声音";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.picRecordCamera);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.label5);
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(216, 30);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(196, 100);
            this.panel6.TabIndex = 2;
            // 
            // picRecordCamera
            // 
            this.picRecordCamera.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRecordCamera.Image = CourseWareFactory.Properties.Resources.img_model_tow_header_show_1_small;
            this.picRecordCamera.Location = new System.Drawing.Point(6, 8);
            this.picRecordCamera.Name = "picRecordCamera";
            this.picRecordCamera.Size = new System.Drawing.Size(64, 48);
            this.picRecordCamera.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRecordCamera.TabIndex = 0;
            this.picRecordCamera.TabStop = false;
            this.picRecordCamera.Click += new System.EventHandler(this.picRecordCamera_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(76, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "录制摄像头";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(76, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 36);
            this.label5.TabIndex = 2;
            this.label5.Text = "录制摄像头拍摄的头像视频";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.picRecordScreen);
            this.panel20.Controls.Add(this.label9);
            this.panel20.Controls.Add(this.label50);
            this.panel20.Controls.Add(this.btnPreview1);
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel20.Location = new System.Drawing.Point(422, 30);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(196, 100);
            this.panel20.TabIndex = 3;
            // 
            // picRecordScreen
            // 
            this.picRecordScreen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRecordScreen.Image = CourseWareFactory.Properties.Resources.img_model_only_screen_1_small;
            this.picRecordScreen.Location = new System.Drawing.Point(6, 8);
            this.picRecordScreen.Name = "picRecordScreen";
            this.picRecordScreen.Size = new System.Drawing.Size(64, 48);
            this.picRecordScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRecordScreen.TabIndex = 0;
            this.picRecordScreen.TabStop = false;
            this.picRecordScreen.Click += new System.EventHandler(this.picRecordScreen_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(76, 10);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 12);
            this.label9.TabIndex = 1;
            this.label9.Text = "仅录制屏幕";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(76, 32);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(112, 36);
            this.label50.TabIndex = 2;
            this.label50.Text = "录制屏幕操作过程及讲解声音";
            // 
            // btnPreview1
            // 
            this.btnPreview1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPreview1.Location = new System.Drawing.Point(6, 66);
            this.btnPreview1.Name = "btnPreview1";
            this.btnPreview1.Size = new System.Drawing.Size(64, 24);
            this.btnPreview1.TabIndex = 3;
            this.btnPreview1.Text = "预览";
            this.btnPreview1.UseVisualStyleBackColor = true;
            this.btnPreview1.Click += new System.EventHandler(this.btnPreview1_Click);
            // 
            // picLefTop
            // 
            this.picLefTop.Image = CourseWareFactory.Properties.Resources.img_newopen_lefttop;
            this.picLefTop.Location = new System.Drawing.Point(10, 140);
            this.picLefTop.Name = "picLefTop";
            this.picLefTop.Size = new System.Drawing.Size(6, 6);
            this.picLefTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLefTop.TabIndex = 4;
            this.picLefTop.TabStop = false;
            // 
            // pictureBox37
            // 
            this.pictureBox37.Image = CourseWareFactory.Properties.Resources.img_newopen_top;
            this.pictureBox37.Location = new System.Drawing.Point(16, 140);
            this.pictureBox37.Name = "pictureBox37";
            this.pictureBox37.Size = new System.Drawing.Size(596, 6);
            this.pictureBox37.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox37.TabIndex = 5;
            this.pictureBox37.TabStop = false;
            // 
            // picRightTop
            // 
            this.picRightTop.Image = CourseWareFactory.Properties.Resources.img_newopen_righttop;
            this.picRightTop.Location = new System.Drawing.Point(612, 140);
            this.picRightTop.Name = "picRightTop";
            this.picRightTop.Size = new System.Drawing.Size(6, 6);
            this.picRightTop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRightTop.TabIndex = 6;
            this.picRightTop.TabStop = false;
            // 
            // pictureBox44
            // 
            this.pictureBox44.Image = CourseWareFactory.Properties.Resources.img_newopen_left;
            this.pictureBox44.Location = new System.Drawing.Point(10, 146);
            this.pictureBox44.Name = "pictureBox44";
            this.pictureBox44.Size = new System.Drawing.Size(6, 270);
            this.pictureBox44.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox44.TabIndex = 7;
            this.pictureBox44.TabStop = false;
            // 
            // pictureBox45
            // 
            this.pictureBox45.Image = CourseWareFactory.Properties.Resources.img_newopen_right;
            this.pictureBox45.Location = new System.Drawing.Point(612, 146);
            this.pictureBox45.Name = "pictureBox45";
            this.pictureBox45.Size = new System.Drawing.Size(6, 270);
            this.pictureBox45.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox45.TabIndex = 8;
            this.pictureBox45.TabStop = false;
            // 
            // pictureBox48
            // 
            this.pictureBox48.Image = CourseWareFactory.Properties.Resources.img_newopen_leftbottom;
            this.pictureBox48.Location = new System.Drawing.Point(10, 416);
            this.pictureBox48.Name = "pictureBox48";
            this.pictureBox48.Size = new System.Drawing.Size(6, 6);
            this.pictureBox48.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox48.TabIndex = 9;
            this.pictureBox48.TabStop = false;
            // 
            // pictureBox46
            // 
            this.pictureBox46.Image = CourseWareFactory.Properties.Resources.img_newopen_bottom;
            this.pictureBox46.Location = new System.Drawing.Point(16, 416);
            this.pictureBox46.Name = "pictureBox46";
            this.pictureBox46.Size = new System.Drawing.Size(596, 6);
            this.pictureBox46.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox46.TabIndex = 10;
            this.pictureBox46.TabStop = false;
            // 
            // pictureBox47
            // 
            this.pictureBox47.Image = CourseWareFactory.Properties.Resources.img_newopen_rightbottom;
            this.pictureBox47.Location = new System.Drawing.Point(612, 416);
            this.pictureBox47.Name = "pictureBox47";
            this.pictureBox47.Size = new System.Drawing.Size(6, 6);
            this.pictureBox47.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox47.TabIndex = 11;
            this.pictureBox47.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(24, 162);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 12);
            this.label11.TabIndex = 12;
            this.label11.Text = "录制范围：";
            // 
            // rdoRecordScreen
            // 
            this.rdoRecordScreen.Checked = true;
            this.rdoRecordScreen.Location = new System.Drawing.Point(100, 158);
            this.rdoRecordScreen.Name = "rdoRecordScreen";
            this.rdoRecordScreen.Size = new System.Drawing.Size(90, 20);
            this.rdoRecordScreen.TabIndex = 13;
            this.rdoRecordScreen.TabStop = true;
            this.rdoRecordScreen.Text = "全屏录制";
            this.rdoRecordScreen.UseVisualStyleBackColor = true;
            this.rdoRecordScreen.CheckedChanged += new System.EventHandler(this.rdb_Screen_CheckedChanged);
            // 
            // rdoRecordSelect
            // 
            this.rdoRecordSelect.Location = new System.Drawing.Point(196, 158);
            this.rdoRecordSelect.Name = "rdoRecordSelect";
            this.rdoRecordSelect.Size = new System.Drawing.Size(110, 20);
            this.rdoRecordSelect.TabIndex = 14;
            this.rdoRecordSelect.Text = "选择区域录制";
            this.rdoRecordSelect.UseVisualStyleBackColor = true;
            this.rdoRecordSelect.CheckedChanged += new System.EventHandler(this.rdb_Screen_CheckedChanged);
            // 
            // btnSelectArea
            // 
            this.btnSelectArea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectArea.Location = new System.Drawing.Point(312, 155);
            this.btnSelectArea.Name = "btnSelectArea";
            this.btnSelectArea.Size = new System.Drawing.Size(90, 26);
            this.btnSelectArea.TabIndex = 15;
            this.btnSelectArea.Text = "选择区域";
            this.btnSelectArea.UseVisualStyleBackColor = true;
            this.btnSelectArea.Click += new System.EventHandler(this.btnSelectArea_Click);
            // 
            // btnPlay
            // 
            this.btnPlay.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPlay.Location = new System.Drawing.Point(408, 155);
            this.btnPlay.Name = "btnPlay";
            this.btnPlay.Size = new System.Drawing.Size(70, 26);
            this.btnPlay.TabIndex = 16;
            this.btnPlay.Text = "预览";
            this.btnPlay.UseVisualStyleBackColor = true;
            this.btnPlay.Visible = false;
            this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(24, 198);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 12);
            this.label12.TabIndex = 17;
            this.label12.Text = "音频设备：";
            // 
            // cmbVideoEquipment
            // 
            this.cmbVideoEquipment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVideoEquipment.Location = new System.Drawing.Point(100, 194);
            this.cmbVideoEquipment.Name = "cmbVideoEquipment";
            this.cmbVideoEquipment.Size = new System.Drawing.Size(300, 20);
            this.cmbVideoEquipment.TabIndex = 18;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 234);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 12);
            this.label6.TabIndex = 19;
            this.label6.Text = "摄像头：";
            // 
            // cmbCameraType
            // 
            this.cmbCameraType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCameraType.Location = new System.Drawing.Point(100, 230);
            this.cmbCameraType.Name = "cmbCameraType";
            this.cmbCameraType.Size = new System.Drawing.Size(300, 20);
            this.cmbCameraType.TabIndex = 20;
            this.cmbCameraType.SelectedIndexChanged += new System.EventHandler(this.cmbCameraType_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(408, 234);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(132, 12);
            this.label10.TabIndex = 21;
            this.label10.Text = "（录制头像视频时使用）";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 270);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 12);
            this.label7.TabIndex = 22;
            this.label7.Text = "分辨率：";
            // 
            // cmbCameraRP
            // 
            this.cmbCameraRP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCameraRP.Location = new System.Drawing.Point(100, 266);
            this.cmbCameraRP.Name = "cmbCameraRP";
            this.cmbCameraRP.Size = new System.Drawing.Size(120, 20);
            this.cmbCameraRP.TabIndex = 23;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(232, 270);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 12);
            this.label8.TabIndex = 24;
            this.label8.Text = "清晰度：";
            // 
            // cmbCameraDefinition
            // 
            this.cmbCameraDefinition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCameraDefinition.Location = new System.Drawing.Point(290, 266);
            this.cmbCameraDefinition.Name = "cmbCameraDefinition";
            this.cmbCameraDefinition.Size = new System.Drawing.Size(110, 20);
            this.cmbCameraDefinition.TabIndex = 25;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(24, 306);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(54, 12);
            this.label22.TabIndex = 26;
            this.label22.Text = "PPT文档：";
            // 
            // btnOpenPPT
            // 
            this.btnOpenPPT.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenPPT.Location = new System.Drawing.Point(100, 301);
            this.btnOpenPPT.Name = "btnOpenPPT";
            this.btnOpenPPT.Size = new System.Drawing.Size(90, 26);
            this.btnOpenPPT.TabIndex = 27;
            this.btnOpenPPT.Text = "打开PPT";
            this.btnOpenPPT.UseVisualStyleBackColor = true;
            this.btnOpenPPT.Click += new System.EventHandler(this.btnOpenPPT_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(196, 306);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(198, 12);
            this.label23.TabIndex = 28;
            this.label23.Text = "录制前请先关闭已打开的其他PPT文档";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(24, 342);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(60, 12);
            this.label31.TabIndex = 29;
            this.label31.Text = "保存位置：";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(100, 342);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(72, 12);
            this.label32.TabIndex = 30;
            this.label32.Text = "默认课件目录";
            // 
            // btnChangeDir
            // 
            this.btnChangeDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChangeDir.Location = new System.Drawing.Point(408, 337);
            this.btnChangeDir.Name = "btnChangeDir";
            this.btnChangeDir.Size = new System.Drawing.Size(70, 26);
            this.btnChangeDir.TabIndex = 31;
            this.btnChangeDir.Text = "更改";
            this.btnChangeDir.UseVisualStyleBackColor = true;
            this.btnChangeDir.Click += new System.EventHandler(this.btnChangeDir_Click);
            // 
            // vc_header
            // 
            this.vc_header.BackColor = System.Drawing.Color.Black;
            this.vc_header.Location = new System.Drawing.Point(430, 170);
            this.vc_header.Name = "vc_header";
            this.vc_header.Size = new System.Drawing.Size(176, 132);
            this.vc_header.TabIndex = 32;
            this.vc_header.Visible = false;
            // 
            // vc_capture
            // 
            this.vc_capture.Location = new System.Drawing.Point(0, 0);
            this.vc_capture.Name = "vc_capture";
            this.vc_capture.Size = new System.Drawing.Size(1, 1);
            this.vc_capture.TabIndex = 33;
            this.vc_capture.Visible = false;
            // 
            // btnRecord
            // 
            this.btnRecord.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecord.Location = new System.Drawing.Point(496, 432);
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Size = new System.Drawing.Size(120, 32);
            this.btnRecord.TabIndex = 34;
            this.btnRecord.Text = "开始录制";
            this.btnRecord.UseVisualStyleBackColor = true;
            this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
            this.btnRecord.MouseEnter += new System.EventHandler(this.btnRecord_MouseEnter);
            this.btnRecord.Paint += new System.Windows.Forms.PaintEventHandler(this.btnRecord_Paint);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.pictureBox36);
            this.panel15.Controls.Add(this.pictureBox38);
            this.panel15.Controls.Add(this.pictureBox39);
            this.panel15.Controls.Add(this.pictureBox40);
            this.panel15.Controls.Add(this.pictureBox41);
            this.panel15.Controls.Add(this.pictureBox42);
            this.panel15.Controls.Add(this.pictureBox43);
            this.panel15.Controls.Add(this.pictureBox49);
            this.panel15.Controls.Add(this.label13);
            this.panel15.Controls.Add(this.label14);
            this.panel15.Controls.Add(this.btnInputFile);
            this.panel15.Controls.Add(this.lblSelectedFile);
            this.panel15.Controls.Add(this.label15);
            this.panel15.Controls.Add(this.txtProjectName);
            this.panel15.Controls.Add(this.pictureBox5);
            this.panel15.Controls.Add(this.label16);
            this.panel15.Controls.Add(this.label17);
            this.panel15.Controls.Add(this.label18);
            this.panel15.Controls.Add(this.label25);
            this.panel15.Controls.Add(this.lblRemark);
            this.panel15.Controls.Add(this.customLabel1);
            this.panel15.Controls.Add(this.btnInputSure);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(628, 482);
            this.panel15.TabIndex = 0;
            // 
            // pictureBox36
            // 
            this.pictureBox36.Image = CourseWareFactory.Properties.Resources.img_newopen_lefttop;
            this.pictureBox36.Location = new System.Drawing.Point(10, 6);
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.Size = new System.Drawing.Size(6, 6);
            this.pictureBox36.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox36.TabIndex = 0;
            this.pictureBox36.TabStop = false;
            // 
            // pictureBox38
            // 
            this.pictureBox38.Image = CourseWareFactory.Properties.Resources.img_newopen_top;
            this.pictureBox38.Location = new System.Drawing.Point(16, 6);
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.Size = new System.Drawing.Size(590, 6);
            this.pictureBox38.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox38.TabIndex = 1;
            this.pictureBox38.TabStop = false;
            // 
            // pictureBox39
            // 
            this.pictureBox39.Image = CourseWareFactory.Properties.Resources.img_newopen_righttop;
            this.pictureBox39.Location = new System.Drawing.Point(606, 6);
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.Size = new System.Drawing.Size(6, 6);
            this.pictureBox39.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox39.TabIndex = 2;
            this.pictureBox39.TabStop = false;
            // 
            // pictureBox40
            // 
            this.pictureBox40.Image = CourseWareFactory.Properties.Resources.img_newopen_left;
            this.pictureBox40.Location = new System.Drawing.Point(10, 12);
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.Size = new System.Drawing.Size(6, 360);
            this.pictureBox40.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox40.TabIndex = 3;
            this.pictureBox40.TabStop = false;
            // 
            // pictureBox41
            // 
            this.pictureBox41.Image = CourseWareFactory.Properties.Resources.img_newopen_right;
            this.pictureBox41.Location = new System.Drawing.Point(606, 12);
            this.pictureBox41.Name = "pictureBox41";
            this.pictureBox41.Size = new System.Drawing.Size(6, 360);
            this.pictureBox41.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox41.TabIndex = 4;
            this.pictureBox41.TabStop = false;
            // 
            // pictureBox42
            // 
            this.pictureBox42.Image = CourseWareFactory.Properties.Resources.img_newopen_leftbottom;
            this.pictureBox42.Location = new System.Drawing.Point(10, 372);
            this.pictureBox42.Name = "pictureBox42";
            this.pictureBox42.Size = new System.Drawing.Size(6, 6);
            this.pictureBox42.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox42.TabIndex = 5;
            this.pictureBox42.TabStop = false;
            // 
            // pictureBox43
            // 
            this.pictureBox43.Image = CourseWareFactory.Properties.Resources.img_newopen_bottom;
            this.pictureBox43.Location = new System.Drawing.Point(16, 372);
            this.pictureBox43.Name = "pictureBox43";
            this.pictureBox43.Size = new System.Drawing.Size(590, 6);
            this.pictureBox43.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox43.TabIndex = 6;
            this.pictureBox43.TabStop = false;
            // 
            // pictureBox49
            // 
            this.pictureBox49.Image = CourseWareFactory.Properties.Resources.img_newopen_rightbottom;
            this.pictureBox49.Location = new System.Drawing.Point(606, 372);
            this.pictureBox49.Name = "pictureBox49";
            this.pictureBox49.Size = new System.Drawing.Size(6, 6);
            this.pictureBox49.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox49.TabIndex = 7;
            this.pictureBox49.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(24, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(96, 12);
            this.label13.TabIndex = 8;
            this.label13.Text = "导入视频生成课件";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(24, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 12);
            this.label14.TabIndex = 9;
            this.label14.Text = "视频文件：";
            // 
            // btnInputFile
            // 
            this.btnInputFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInputFile.Location = new System.Drawing.Point(100, 51);
            this.btnInputFile.Name = "btnInputFile";
            this.btnInputFile.Size = new System.Drawing.Size(90, 26);
            this.btnInputFile.TabIndex = 10;
            this.btnInputFile.Text = "选择文件";
            this.btnInputFile.UseVisualStyleBackColor = true;
            this.btnInputFile.Click += new System.EventHandler(this.btnInputFile_Click);
            // 
            // lblSelectedFile
            // 
            this.lblSelectedFile.Location = new System.Drawing.Point(196, 56);
            this.lblSelectedFile.Name = "lblSelectedFile";
            this.lblSelectedFile.Size = new System.Drawing.Size(400, 12);
            this.lblSelectedFile.TabIndex = 11;
            this.lblSelectedFile.Text = "";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(24, 96);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(60, 12);
            this.label15.TabIndex = 12;
            this.label15.Text = "课件名称：";
            // 
            // txtProjectName
            // 
            this.txtProjectName.Enabled = false;
            this.txtProjectName.Location = new System.Drawing.Point(100, 92);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new System.Drawing.Size(300, 21);
            this.txtProjectName.TabIndex = 13;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = CourseWareFactory.Properties.Resources.img_input_line;
            this.pictureBox5.Location = new System.Drawing.Point(100, 114);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(300, 2);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 14;
            this.pictureBox5.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(24, 136);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(36, 12);
            this.label16.TabIndex = 15;
            this.label16.Text = "说明：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(64, 136);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(204, 12);
            this.label17.TabIndex = 16;
            this.label17.Text = "1. 只能导入 *.wmv 格式的视频文件；";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(64, 156);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(198, 12);
            this.label18.TabIndex = 17;
            this.label18.Text = "2. 课件名称长度必须小于50个字符；";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(64, 176);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(234, 12);
            this.label25.TabIndex = 18;
            this.label25.Text = "3. 导入后系统将用该视频创建课件并打开。";
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(64, 196);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(520, 24);
            this.lblRemark.TabIndex = 19;
            this.lblRemark.Text = "";
            // 
            // customLabel1
            // 
            this.customLabel1.LineDistance = 4;
            this.customLabel1.Location = new System.Drawing.Point(24, 226);
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Size = new System.Drawing.Size(570, 40);
            this.customLabel1.TabIndex = 20;
            this.customLabel1.Text = "导入的视频将复制到课件目录中，之后可以在课件中为它添加大纲、章节等信息。";
            // 
            // btnInputSure
            // 
            this.btnInputSure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInputSure.Location = new System.Drawing.Point(100, 290);
            this.btnInputSure.Name = "btnInputSure";
            this.btnInputSure.Size = new System.Drawing.Size(110, 30);
            this.btnInputSure.TabIndex = 21;
            this.btnInputSure.Text = "确定导入";
            this.btnInputSure.UseVisualStyleBackColor = true;
            this.btnInputSure.Click += new System.EventHandler(this.btnInputSure_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.pictureBox50);
            this.panel2.Controls.Add(this.pictureBox62);
            this.panel2.Controls.Add(this.pictureBox52);
            this.panel2.Controls.Add(this.pictureBox64);
            this.panel2.Controls.Add(this.pictureBox60);
            this.panel2.Controls.Add(this.pictureBox63);
            this.panel2.Controls.Add(this.pictureBox61);
            this.panel2.Controls.Add(this.pnlHistory);
            this.panel2.Controls.Add(this.pictureBox51);
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.txtMaxHistory);
            this.panel2.Controls.Add(this.pictureBox54);
            this.panel2.Controls.Add(this.label68);
            this.panel2.Controls.Add(this.btnHistoryOk);
            this.panel2.Controls.Add(this.btnHistoryClear);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(628, 482);
            this.panel2.TabIndex = 0;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 10);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(60, 12);
            this.label27.TabIndex = 0;
            this.label27.Text = "历史课件：";
            // 
            // pictureBox50
            // 
            this.pictureBox50.Image = CourseWareFactory.Properties.Resources.img_newopen_lefttop;
            this.pictureBox50.Location = new System.Drawing.Point(8, 26);
            this.pictureBox50.Name = "pictureBox50";
            this.pictureBox50.Size = new System.Drawing.Size(2, 2);
            this.pictureBox50.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox50.TabIndex = 1;
            this.pictureBox50.TabStop = false;
            // 
            // pictureBox62
            // 
            this.pictureBox62.Image = CourseWareFactory.Properties.Resources.img_newopen_top;
            this.pictureBox62.Location = new System.Drawing.Point(10, 26);
            this.pictureBox62.Name = "pictureBox62";
            this.pictureBox62.Size = new System.Drawing.Size(600, 2);
            this.pictureBox62.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox62.TabIndex = 2;
            this.pictureBox62.TabStop = false;
            // 
            // pictureBox52
            // 
            this.pictureBox52.Image = CourseWareFactory.Properties.Resources.img_newopen_righttop;
            this.pictureBox52.Location = new System.Drawing.Point(610, 26);
            this.pictureBox52.Name = "pictureBox52";
            this.pictureBox52.Size = new System.Drawing.Size(2, 2);
            this.pictureBox52.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox52.TabIndex = 3;
            this.pictureBox52.TabStop = false;
            // 
            // pictureBox64
            // 
            this.pictureBox64.Image = CourseWareFactory.Properties.Resources.img_newopen_left;
            this.pictureBox64.Location = new System.Drawing.Point(8, 28);
            this.pictureBox64.Name = "pictureBox64";
            this.pictureBox64.Size = new System.Drawing.Size(2, 362);
            this.pictureBox64.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox64.TabIndex = 4;
            this.pictureBox64.TabStop = false;
            // 
            // pictureBox60
            // 
            this.pictureBox60.Image = CourseWareFactory.Properties.Resources.img_newopen_leftbottom;
            this.pictureBox60.Location = new System.Drawing.Point(8, 390);
            this.pictureBox60.Name = "pictureBox60";
            this.pictureBox60.Size = new System.Drawing.Size(2, 2);
            this.pictureBox60.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox60.TabIndex = 5;
            this.pictureBox60.TabStop = false;
            // 
            // pictureBox63
            // 
            this.pictureBox63.Image = CourseWareFactory.Properties.Resources.img_newopen_bottom;
            this.pictureBox63.Location = new System.Drawing.Point(10, 390);
            this.pictureBox63.Name = "pictureBox63";
            this.pictureBox63.Size = new System.Drawing.Size(600, 2);
            this.pictureBox63.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox63.TabIndex = 6;
            this.pictureBox63.TabStop = false;
            // 
            // pictureBox61
            // 
            this.pictureBox61.Image = CourseWareFactory.Properties.Resources.img_newopen_rightbottom;
            this.pictureBox61.Location = new System.Drawing.Point(610, 390);
            this.pictureBox61.Name = "pictureBox61";
            this.pictureBox61.Size = new System.Drawing.Size(2, 2);
            this.pictureBox61.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox61.TabIndex = 7;
            this.pictureBox61.TabStop = false;
            // 
            // pnlHistory
            // 
            this.pnlHistory.Controls.Add(this.panel17);
            this.pnlHistory.Controls.Add(this.pnlNoHistory);
            this.pnlHistory.AutoScroll = true;
            this.pnlHistory.Location = new System.Drawing.Point(10, 28);
            this.pnlHistory.Name = "pnlHistory";
            this.pnlHistory.Size = new System.Drawing.Size(600, 362);
            this.pnlHistory.TabIndex = 8;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.pictureBox53);
            this.panel17.Controls.Add(this.label20);
            this.panel17.Controls.Add(this.label21);
            this.panel17.Controls.Add(this.btnOpenProject);
            this.panel17.Controls.Add(this.picOpenDir);
            this.panel17.Controls.Add(this.picDeletePrj);
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(580, 60);
            this.panel17.TabIndex = 0;
            // 
            // pictureBox53
            // 
            this.pictureBox53.Image = CourseWareFactory.Properties.Resources.img_history_pic1;
            this.pictureBox53.Location = new System.Drawing.Point(4, 4);
            this.pictureBox53.Name = "pictureBox53";
            this.pictureBox53.Size = new System.Drawing.Size(64, 48);
            this.pictureBox53.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox53.TabIndex = 0;
            this.pictureBox53.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(76, 10);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(48, 12);
            this.label20.TabIndex = 1;
            this.label20.Text = "课件名称";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(76, 32);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(72, 12);
            this.label21.TabIndex = 2;
            this.label21.Text = "最后打开时间";
            // 
            // btnOpenProject
            // 
            this.btnOpenProject.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenProject.Location = new System.Drawing.Point(400, 16);
            this.btnOpenProject.Name = "btnOpenProject";
            this.btnOpenProject.Size = new System.Drawing.Size(60, 24);
            this.btnOpenProject.TabIndex = 3;
            this.btnOpenProject.Text = "打开";
            this.btnOpenProject.UseVisualStyleBackColor = true;
            this.btnOpenProject.Click += new System.EventHandler(this.btnOpenProject_Click);
            // 
            // picOpenDir
            // 
            this.picOpenDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOpenDir.Image = CourseWareFactory.Properties.Resources.img_history_open;
            this.picOpenDir.Location = new System.Drawing.Point(470, 18);
            this.picOpenDir.Name = "picOpenDir";
            this.picOpenDir.Size = new System.Drawing.Size(20, 20);
            this.picOpenDir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOpenDir.TabIndex = 4;
            this.picOpenDir.TabStop = false;
            this.picOpenDir.Click += new System.EventHandler(this.picOpenDir_Click);
            // 
            // picDeletePrj
            // 
            this.picDeletePrj.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDeletePrj.Image = CourseWareFactory.Properties.Resources.img_history_delete;
            this.picDeletePrj.Location = new System.Drawing.Point(500, 18);
            this.picDeletePrj.Name = "picDeletePrj";
            this.picDeletePrj.Size = new System.Drawing.Size(20, 20);
            this.picDeletePrj.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picDeletePrj.TabIndex = 5;
            this.picDeletePrj.TabStop = false;
            this.picDeletePrj.Click += new System.EventHandler(this.picDeletePrj_Click);
            // 
            // pnlNoHistory
            // 
            this.pnlNoHistory.Controls.Add(this.pictureBox25);
            this.pnlNoHistory.Controls.Add(this.label52);
            this.pnlNoHistory.Controls.Add(this.label54);
            this.pnlNoHistory.Controls.Add(this.lblHere);
            this.pnlNoHistory.Controls.Add(this.label55);
            this.pnlNoHistory.Controls.Add(this.label26);
            this.pnlNoHistory.Location = new System.Drawing.Point(181, 190);
            this.pnlNoHistory.Name = "pnlNoHistory";
            this.pnlNoHistory.Size = new System.Drawing.Size(260, 96);
            this.pnlNoHistory.TabIndex = 1;
            this.pnlNoHistory.Visible = false;
            // 
            // pictureBox25
            // 
            this.pictureBox25.Image = CourseWareFactory.Properties.Resources.img_alert;
            this.pictureBox25.Location = new System.Drawing.Point(0, 0);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(32, 32);
            this.pictureBox25.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox25.TabIndex = 0;
            this.pictureBox25.TabStop = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.label52.Location = new System.Drawing.Point(40, 4);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(72, 12);
            this.label52.TabIndex = 1;
            this.label52.Text = "暂无历史课件";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(40, 30);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(120, 12);
            this.label54.TabIndex = 2;
            this.label54.Text = "您还没有录制过课件，";
            // 
            // lblHere
            // 
            this.lblHere.AutoSize = true;
            this.lblHere.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHere.ForeColor = System.Drawing.Color.Blue;
            this.lblHere.Location = new System.Drawing.Point(160, 30);
            this.lblHere.Name = "lblHere";
            this.lblHere.Size = new System.Drawing.Size(48, 12);
            this.lblHere.TabIndex = 3;
            this.lblHere.Text = "点击这里";
            this.lblHere.Click += new System.EventHandler(this.lblHere_Click);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(40, 50);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(108, 12);
            this.label55.TabIndex = 4;
            this.label55.Text = "开始录制新的课件。";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(40, 70);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(156, 12);
            this.label26.TabIndex = 5;
            this.label26.Text = "录制过的课件将显示在这里。";
            // 
            // pictureBox51
            // 
            this.pictureBox51.Image = CourseWareFactory.Properties.Resources.img_newopen_top;
            this.pictureBox51.Location = new System.Drawing.Point(10, 398);
            this.pictureBox51.Name = "pictureBox51";
            this.pictureBox51.Size = new System.Drawing.Size(600, 2);
            this.pictureBox51.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox51.TabIndex = 9;
            this.pictureBox51.TabStop = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 414);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(48, 12);
            this.label28.TabIndex = 10;
            this.label28.Text = "最多保存";
            // 
            // txtMaxHistory
            // 
            this.txtMaxHistory.Location = new System.Drawing.Point(66, 410);
            this.txtMaxHistory.Name = "txtMaxHistory";
            this.txtMaxHistory.Size = new System.Drawing.Size(40, 21);
            this.txtMaxHistory.TabIndex = 11;
            // 
            // pictureBox54
            // 
            this.pictureBox54.Image = CourseWareFactory.Properties.Resources.img_input_line;
            this.pictureBox54.Location = new System.Drawing.Point(66, 432);
            this.pictureBox54.Name = "pictureBox54";
            this.pictureBox54.Size = new System.Drawing.Size(40, 2);
            this.pictureBox54.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox54.TabIndex = 12;
            this.pictureBox54.TabStop = false;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(112, 414);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(60, 12);
            this.label68.TabIndex = 13;
            this.label68.Text = "条历史记录";
            // 
            // btnHistoryOk
            // 
            this.btnHistoryOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHistoryOk.Location = new System.Drawing.Point(190, 408);
            this.btnHistoryOk.Name = "btnHistoryOk";
            this.btnHistoryOk.Size = new System.Drawing.Size(70, 26);
            this.btnHistoryOk.TabIndex = 14;
            this.btnHistoryOk.Text = "保存";
            this.btnHistoryOk.UseVisualStyleBackColor = true;
            this.btnHistoryOk.Click += new System.EventHandler(this.btnHistoryOk_Click);
            // 
            // btnHistoryClear
            // 
            this.btnHistoryClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHistoryClear.Location = new System.Drawing.Point(500, 408);
            this.btnHistoryClear.Name = "btnHistoryClear";
            this.btnHistoryClear.Size = new System.Drawing.Size(110, 26);
            this.btnHistoryClear.TabIndex = 15;
            this.btnHistoryClear.Text = "清空历史记录";
            this.btnHistoryClear.UseVisualStyleBackColor = true;
            this.btnHistoryClear.Click += new System.EventHandler(this.btnHistoryClear_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label33);
            this.panel5.Controls.Add(this.picIM);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.lblIMContent);
            this.panel5.Controls.Add(this.lblIMFunctionShow);
            this.panel5.Controls.Add(this.label35);
            this.panel5.Controls.Add(this.lblIMOnline);
            this.panel5.Controls.Add(this.btnIMDownload);
            this.panel5.Controls.Add(this.pictureBox8);
            this.panel5.Controls.Add(this.pictureBox9);
            this.panel5.Controls.Add(this.label30);
            this.panel5.Controls.Add(this.picInteraction);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.lblInteractionContent);
            this.panel5.Controls.Add(this.lblInterationFunctionShow);
            this.panel5.Controls.Add(this.label41);
            this.panel5.Controls.Add(this.lblInterationOnline);
            this.panel5.Controls.Add(this.btnInteractionTool);
            this.panel5.Controls.Add(this.pictureBox10);
            this.panel5.Controls.Add(this.pictureBox11);
            this.panel5.Controls.Add(this.label42);
            this.panel5.Controls.Add(this.picOnline);
            this.panel5.Controls.Add(this.label29);
            this.panel5.Controls.Add(this.lblOnlineContent);
            this.panel5.Controls.Add(this.lblOnlineFunctionShow);
            this.panel5.Controls.Add(this.label34);
            this.panel5.Controls.Add(this.lblOnlineOnline);
            this.panel5.Controls.Add(this.btnOnline);
            this.panel5.Controls.Add(this.pictureBox12);
            this.panel5.Controls.Add(this.pictureBox13);
            this.panel5.Controls.Add(this.pictureBox14);
            this.panel5.Controls.Add(this.pictureBox15);
            this.panel5.Controls.Add(this.label40);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(628, 482);
            this.panel5.TabIndex = 0;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 8);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(60, 12);
            this.label33.TabIndex = 0;
            this.label33.Text = "其他应用：";
            // 
            // picIM
            // 
            this.picIM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picIM.Image = CourseWareFactory.Properties.Resources.img_otherapp_IM;
            this.picIM.Location = new System.Drawing.Point(10, 30);
            this.picIM.Name = "picIM";
            this.picIM.Size = new System.Drawing.Size(64, 64);
            this.picIM.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picIM.TabIndex = 1;
            this.picIM.TabStop = false;
            this.picIM.Click += new System.EventHandler(this.picIM_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(84, 30);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(24, 12);
            this.label19.TabIndex = 2;
            this.label19.Text = "汇聊";
            // 
            // lblIMContent
            // 
            this.lblIMContent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblIMContent.Location = new System.Drawing.Point(84, 54);
            this.lblIMContent.Name = "lblIMContent";
            this.lblIMContent.Size = new System.Drawing.Size(420, 36);
            this.lblIMContent.TabIndex = 3;
            this.lblIMContent.Text = "企业即时通讯工具，支持文字、语音、视频交流与文件传输。";
            this.lblIMContent.Click += new System.EventHandler(this.lblIMContent_Click);
            // 
            // lblIMFunctionShow
            // 
            this.lblIMFunctionShow.AutoSize = true;
            this.lblIMFunctionShow.Location = new System.Drawing.Point(84, 96);
            this.lblIMFunctionShow.Name = "lblIMFunctionShow";
            this.lblIMFunctionShow.Size = new System.Drawing.Size(48, 12);
            this.lblIMFunctionShow.TabIndex = 4;
            this.lblIMFunctionShow.Text = "功能介绍";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(140, 96);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(6, 12);
            this.label35.TabIndex = 5;
            this.label35.Text = "|";
            // 
            // lblIMOnline
            // 
            this.lblIMOnline.AutoSize = true;
            this.lblIMOnline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblIMOnline.ForeColor = System.Drawing.Color.Blue;
            this.lblIMOnline.Location = new System.Drawing.Point(152, 96);
            this.lblIMOnline.Name = "lblIMOnline";
            this.lblIMOnline.Size = new System.Drawing.Size(48, 12);
            this.lblIMOnline.TabIndex = 6;
            this.lblIMOnline.Text = "在线咨询";
            this.lblIMOnline.Click += new System.EventHandler(this.lblIMOnline_Click);
            // 
            // btnIMDownload
            // 
            this.btnIMDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnIMDownload.Location = new System.Drawing.Point(520, 46);
            this.btnIMDownload.Name = "btnIMDownload";
            this.btnIMDownload.Size = new System.Drawing.Size(90, 28);
            this.btnIMDownload.TabIndex = 7;
            this.btnIMDownload.Text = "下载";
            this.btnIMDownload.UseVisualStyleBackColor = true;
            this.btnIMDownload.Click += new System.EventHandler(this.btnIMDownload_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.LightGray;
            this.pictureBox8.Location = new System.Drawing.Point(84, 114);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(526, 1);
            this.pictureBox8.TabIndex = 8;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.LightGray;
            this.pictureBox9.Location = new System.Drawing.Point(10, 114);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(64, 1);
            this.pictureBox9.TabIndex = 9;
            this.pictureBox9.TabStop = false;
            // 
            // label30
            // 
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label30.Location = new System.Drawing.Point(10, 160);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(600, 2);
            this.label30.TabIndex = 10;
            // 
            // picInteraction
            // 
            this.picInteraction.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picInteraction.Image = CourseWareFactory.Properties.Resources.img_otherapp_inerraction;
            this.picInteraction.Location = new System.Drawing.Point(10, 170);
            this.picInteraction.Name = "picInteraction";
            this.picInteraction.Size = new System.Drawing.Size(64, 64);
            this.picInteraction.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picInteraction.TabIndex = 11;
            this.picInteraction.TabStop = false;
            this.picInteraction.Click += new System.EventHandler(this.picInteraction_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.label24.Location = new System.Drawing.Point(84, 170);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(72, 12);
            this.label24.TabIndex = 12;
            this.label24.Text = "互动课件工具";
            // 
            // lblInteractionContent
            // 
            this.lblInteractionContent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInteractionContent.Location = new System.Drawing.Point(84, 194);
            this.lblInteractionContent.Name = "lblInteractionContent";
            this.lblInteractionContent.Size = new System.Drawing.Size(420, 36);
            this.lblInteractionContent.TabIndex = 13;
            this.lblInteractionContent.Text = "制作带练习、测验与互动环节的课件。";
            this.lblInteractionContent.Click += new System.EventHandler(this.lblInteractionContent_Click);
            // 
            // lblInterationFunctionShow
            // 
            this.lblInterationFunctionShow.AutoSize = true;
            this.lblInterationFunctionShow.Location = new System.Drawing.Point(84, 236);
            this.lblInterationFunctionShow.Name = "lblInterationFunctionShow";
            this.lblInterationFunctionShow.Size = new System.Drawing.Size(48, 12);
            this.lblInterationFunctionShow.TabIndex = 14;
            this.lblInterationFunctionShow.Text = "功能介绍";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(140, 236);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(6, 12);
            this.label41.TabIndex = 15;
            this.label41.Text = "|";
            // 
            // lblInterationOnline
            // 
            this.lblInterationOnline.AutoSize = true;
            this.lblInterationOnline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInterationOnline.ForeColor = System.Drawing.Color.Blue;
            this.lblInterationOnline.Location = new System.Drawing.Point(152, 236);
            this.lblInterationOnline.Name = "lblInterationOnline";
            this.lblInterationOnline.Size = new System.Drawing.Size(48, 12);
            this.lblInterationOnline.TabIndex = 16;
            this.lblInterationOnline.Text = "在线咨询";
            this.lblInterationOnline.Click += new System.EventHandler(this.lblInterationOnline_Click);
            // 
            // btnInteractionTool
            // 
            this.btnInteractionTool.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInteractionTool.Location = new System.Drawing.Point(520, 186);
            this.btnInteractionTool.Name = "btnInteractionTool";
            this.btnInteractionTool.Size = new System.Drawing.Size(90, 28);
            this.btnInteractionTool.TabIndex = 17;
            this.btnInteractionTool.Text = "下载";
            this.btnInteractionTool.UseVisualStyleBackColor = true;
            this.btnInteractionTool.Click += new System.EventHandler(this.btnInteractionTool_Click);
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.LightGray;
            this.pictureBox10.Location = new System.Drawing.Point(84, 254);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(526, 1);
            this.pictureBox10.TabIndex = 18;
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.LightGray;
            this.pictureBox11.Location = new System.Drawing.Point(10, 254);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(64, 1);
            this.pictureBox11.TabIndex = 19;
            this.pictureBox11.TabStop = false;
            // 
            // label42
            // 
            this.label42.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label42.Location = new System.Drawing.Point(10, 300);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(600, 2);
            this.label42.TabIndex = 20;
            // 
            // picOnline
            // 
            this.picOnline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOnline.Image = CourseWareFactory.Properties.Resources.img_otherapp_learning;
            this.picOnline.Location = new System.Drawing.Point(10, 310);
            this.picOnline.Name = "picOnline";
            this.picOnline.Size = new System.Drawing.Size(64, 64);
            this.picOnline.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picOnline.TabIndex = 21;
            this.picOnline.TabStop = false;
            this.picOnline.Click += new System.EventHandler(this.picOnline_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.label29.Location = new System.Drawing.Point(84, 310);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(132, 12);
            this.label29.TabIndex = 22;
            this.label29.Text = "知识管理及在线学习平台";
            // 
            // lblOnlineContent
            // 
            this.lblOnlineContent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOnlineContent.Location = new System.Drawing.Point(84, 334);
            this.lblOnlineContent.Name = "lblOnlineContent";
            this.lblOnlineContent.Size = new System.Drawing.Size(420, 36);
            this.lblOnlineContent.TabIndex = 23;
            this.lblOnlineContent.Text = "发布课件，组织在线学习、考试与知识管理。";
            this.lblOnlineContent.Click += new System.EventHandler(this.lblOnlineContent_Click);
            // 
            // lblOnlineFunctionShow
            // 
            this.lblOnlineFunctionShow.AutoSize = true;
            this.lblOnlineFunctionShow.Location = new System.Drawing.Point(84, 376);
            this.lblOnlineFunctionShow.Name = "lblOnlineFunctionShow";
            this.lblOnlineFunctionShow.Size = new System.Drawing.Size(48, 12);
            this.lblOnlineFunctionShow.TabIndex = 24;
            this.lblOnlineFunctionShow.Text = "功能介绍";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(140, 376);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(6, 12);
            this.label34.TabIndex = 25;
            this.label34.Text = "|";
            // 
            // lblOnlineOnline
            // 
            this.lblOnlineOnline.AutoSize = true;
            this.lblOnlineOnline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOnlineOnline.ForeColor = System.Drawing.Color.Blue;
            this.lblOnlineOnline.Location = new System.Drawing.Point(152, 376);
            this.lblOnlineOnline.Name = "lblOnlineOnline";
            this.lblOnlineOnline.Size = new System.Drawing.Size(48, 12);
            this.lblOnlineOnline.TabIndex = 26;
            this.lblOnlineOnline.Text = "在线咨询";
            this.lblOnlineOnline.Click += new System.EventHandler(this.lblOnlineOnline_Click);
            // 
            // btnOnline
            // 
            this.btnOnline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOnline.Location = new System.Drawing.Point(520, 326);
            this.btnOnline.Name = "btnOnline";
            this.btnOnline.Size = new System.Drawing.Size(90, 28);
            this.btnOnline.TabIndex = 27;
            this.btnOnline.Text = "免费试用";
            this.btnOnline.UseVisualStyleBackColor = true;
            this.btnOnline.Click += new System.EventHandler(this.btnOnline_Click);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.LightGray;
            this.pictureBox12.Location = new System.Drawing.Point(84, 394);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(526, 1);
            this.pictureBox12.TabIndex = 28;
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.Color.LightGray;
            this.pictureBox13.Location = new System.Drawing.Point(10, 394);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(64, 1);
            this.pictureBox13.TabIndex = 29;
            this.pictureBox13.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackColor = System.Drawing.Color.LightGray;
            this.pictureBox14.Location = new System.Drawing.Point(10, 446);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(600, 1);
            this.pictureBox14.TabIndex = 30;
            this.pictureBox14.TabStop = false;
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackColor = System.Drawing.Color.LightGray;
            this.pictureBox15.Location = new System.Drawing.Point(10, 26);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(600, 1);
            this.pictureBox15.TabIndex = 31;
            this.pictureBox15.TabStop = false;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 454);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(144, 12);
            this.label40.TabIndex = 32;
            this.label40.Text = "以上应用需要连接互联网。";
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Controls.Add(this.picCourse);
            this.pnlCenter.Controls.Add(this.picInput);
            this.pnlCenter.Controls.Add(this.picHistory);
            this.pnlCenter.Controls.Add(this.picOtherApp);
            this.pnlCenter.Controls.Add(this.pictureBox32);
            this.pnlCenter.Controls.Add(this.pictureBox33);
            this.pnlCenter.Controls.Add(this.pictureBox34);
            this.pnlCenter.Controls.Add(this.pictureBox35);
            this.pnlCenter.Controls.Add(this.tabList);
            this.pnlCenter.Controls.Add(this.btnQuit);
            this.pnlCenter.Controls.Add(this.btnGotFocus);
            // 
            // timer_WaittingProgress
            // 
            this.timer_WaittingProgress.Tick += new System.EventHandler(this.timer_WaittingProgress_Tick);
            // 
            // timer_NextStep
            // 
            this.timer_NextStep.Interval = 1000;
            this.timer_NextStep.Tick += new System.EventHandler(this.timer_NextStep_Tick);
            // 
            // frmChooseRecordWay
            // 
            this.ClientSize = new System.Drawing.Size(860, 600);
            this.Name = "frmChooseRecordWay";
            this.ShowInTaskbar = false;
            this.Text = "选择或创建课件";
            this.Load += new System.EventHandler(this.frmChooseRecordWay_Load);
            this.Shown += new System.EventHandler(this.frmChooseRecordWay_Shown);
            this.pnlCenter.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnlRecord.ResumeLayout(false);
            this.pnlImport.ResumeLayout(false);
            this.pnlOpen.ResumeLayout(false);
            this.tabList.ResumeLayout(false);
            this.tabCourse.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.tabInput.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.tabHistory.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlHistory.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.pnlNoHistory.ResumeLayout(false);
            this.pnlNoHistory.PerformLayout();
            this.tabOtherApplication.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitleClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOtherApp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecordPPT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecordCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRecordScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLefTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRightTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOpenDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDeletePrj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picIM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInteraction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOnline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private JaldeRel.Winform.Framework.Controls.ExtButton btnCollect;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnPreview1;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnRecord;
    }
}
