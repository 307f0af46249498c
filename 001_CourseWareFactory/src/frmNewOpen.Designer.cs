using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VisioForge.Types;
using JaldeRel.Winform.Framework.Controls;

namespace CourseWareFactory
{
    /// <summary>
    /// 录制视频播放列表框
    /// </summary>
    public partial class frmNewOpen : frmBaseUnSizable
    {
        /// <summary>
        /// 界面布局初始化
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNewOpen));
            this.tabList = new TabControl();
            this.tabCourse = new TabPage();
            this.tabInput = new TabPage();
            this.panel15 = new Panel();
            this.lblSelectedFile = new Label();
            this.btnInputSure = new ExtButton();
            this.pictureBox5 = new PictureBox();
            this.txtProjectName = new TextBox();
            this.btnInputFile = new ExtButton();
            this.label18 = new Label();
            this.label25 = new Label();
            this.lblRemark = new Label();
            this.label17 = new Label();
            this.label16 = new Label();
            this.label15 = new Label();
            this.label14 = new Label();
            this.label13 = new Label();
            this.pictureBox36 = new PictureBox();
            this.pictureBox38 = new PictureBox();
            this.pictureBox39 = new PictureBox();
            this.pictureBox40 = new PictureBox();
            this.pictureBox41 = new PictureBox();
            this.pictureBox42 = new PictureBox();
            this.pictureBox43 = new PictureBox();
            this.pictureBox49 = new PictureBox();
            this.customLabel1 = new CustomLabel(this.components);
            this.tabHistory = new TabPage();
            this.panel2 = new Panel();
            this.pnlHistory = new Panel();
            this.pnlNoHistory = new Panel();
            this.lblHere = new Label();
            this.pictureBox25 = new PictureBox();
            this.label55 = new Label();
            this.label54 = new Label();
            this.label26 = new Label();
            this.label52 = new Label();
            this.panel17 = new Panel();
            this.picDeletePrj = new PictureBox();
            this.btnOpenProject = new ExtButton();
            this.picOpenDir = new PictureBox();
            this.pictureBox53 = new PictureBox();
            this.label20 = new Label();
            this.label21 = new Label();
            this.pictureBox51 = new PictureBox();
            this.btnHistoryOk = new ExtButton();
            this.btnHistoryClear = new ExtButton();
            this.pictureBox54 = new PictureBox();
            this.txtMaxHistory = new TextBox();
            this.label28 = new Label();
            this.label27 = new Label();
            this.label68 = new Label();
            this.pictureBox50 = new PictureBox();
            this.pictureBox52 = new PictureBox();
            this.pictureBox60 = new PictureBox();
            this.pictureBox61 = new PictureBox();
            this.pictureBox62 = new PictureBox();
            this.pictureBox63 = new PictureBox();
            this.pictureBox64 = new PictureBox();
            this.tabOtherApplication = new TabPage();
            this.panel5 = new Panel();
            this.btnOnline = new ExtButton();
            this.btnInteractionTool = new ExtButton();
            this.btnIMDownload = new ExtButton();
            this.lblOnlineOnline = new Label();
            this.lblInterationOnline = new Label();
            this.lblIMOnline = new Label();
            this.lblOnlineFunctionShow = new Label();
            this.lblInterationFunctionShow = new Label();
            this.lblIMFunctionShow = new Label();
            this.lblOnlineContent = new Label();
            this.lblInteractionContent = new Label();
            this.lblIMContent = new Label();
            this.label30 = new Label();
            this.label42 = new Label();
            this.label35 = new Label();
            this.label29 = new Label();
            this.label41 = new Label();
            this.label34 = new Label();
            this.label24 = new Label();
            this.label40 = new Label();
            this.label33 = new Label();
            this.label19 = new Label();
            this.picOnline = new PictureBox();
            this.picInteraction = new PictureBox();
            this.picIM = new PictureBox();
            this.pictureBox8 = new PictureBox();
            this.pictureBox9 = new PictureBox();
            this.pictureBox10 = new PictureBox();
            this.pictureBox11 = new PictureBox();
            this.pictureBox12 = new PictureBox();
            this.pictureBox13 = new PictureBox();
            this.pictureBox14 = new PictureBox();
            this.pictureBox15 = new PictureBox();
            this.btnInput = new ExtButton();
            this.btnHistory = new ExtButton();
            this.panel1 = new Panel();
            this.panel6 = new Panel();
            this.extButton1 = new ExtButton();
            this.pnlOpen = new Panel();
            this.pnlRecord = new Panel();
            this.btnCourse = new ExtButton();
            this.pnlImport = new Panel();
            this.pictureBox6 = new PictureBox();
            this.tl_createopen = new ToolTip(this.components);
            this.btnSelect1 = new ExtButton();
            this.btnPreview1 = new ExtButton();
            this.btnSelect2 = new ExtButton();
            this.btnPreview2 = new ExtButton();
            this.btnSelect4 = new ExtButton();
            this.btnSelect3 = new ExtButton();
            this.btnPreview3 = new ExtButton();
            this.pictureBox32 = new PictureBox();
            this.pictureBox33 = new PictureBox();
            this.pictureBox34 = new PictureBox();
            this.pictureBox35 = new PictureBox();
            this.picHistory = new PictureBox();
            this.picInput = new PictureBox();
            this.picCourse = new PictureBox();
            this.opdOpen = new OpenFileDialog();
            this.timer_WaittingProgress = new Timer(this.components);
            this.btnQuit = new ExtButton();
            this.btnGotFocus = new Button();
            this.timer_NextStep = new Timer(this.components);
            this.panel3 = new Panel();
            this.lblWarning = new Label();
            this.pnlHaveNoCamera = new Panel();
            this.pictureBox16 = new PictureBox();
            this.label23 = new Label();
            this.label22 = new Label();
            this.panel19 = new Panel();
            this.picSelect3 = new PictureBox();
            this.label6 = new Label();
            this.label10 = new Label();
            this.panel20 = new Panel();
            this.picSelect4 = new PictureBox();
            this.label9 = new Label();
            this.label50 = new Label();
            this.panel18 = new Panel();
            this.picSelect2 = new PictureBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.panel4 = new Panel();
            this.picSelect1 = new PictureBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.pictureBox47 = new PictureBox();
            this.pnlCourseScreen = new Panel();
            this.rdb_HDVideo = new RadioButton();
            this.lblWaittingProgress = new Label();
            this.btnOpenPPT = new ExtButton();
            this.btnRecord = new ExtButton();
            this.rdb_Screen = new RadioButton();
            this.rdb_PPT = new RadioButton();
            this.label7 = new Label();
            this.lblRecordType = new Label();
            this.lblPPTName = new Label();
            this.lblPPTCap = new Label();
            this.lblHDVideoRemark = new Label();
            this.label12 = new Label();
            this.lblPPTTail = new Label();
            this.label11 = new Label();
            this.label8 = new Label();
            this.label3 = new Label();
            this.pictureBox4 = new PictureBox();
            this.pictureBox37 = new PictureBox();
            this.pictureBox44 = new PictureBox();
            this.pictureBox45 = new PictureBox();
            this.pictureBox46 = new PictureBox();
            this.pictureBox48 = new PictureBox();
            this.picRightTop = new PictureBox();
            this.picLefTop = new PictureBox();
            this.vc_header = new VisioForge.Controls.WinForms.VideoCapture();
            this.pnlCenter.SuspendLayout();
            ((ISupportInitialize)(this.picTitleClose)).BeginInit();
            this.pnlTitle.SuspendLayout();
            this.tabList.SuspendLayout();
            this.tabInput.SuspendLayout();
            this.panel15.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((ISupportInitialize)(this.pictureBox36)).BeginInit();
            ((ISupportInitialize)(this.pictureBox38)).BeginInit();
            ((ISupportInitialize)(this.pictureBox39)).BeginInit();
            ((ISupportInitialize)(this.pictureBox40)).BeginInit();
            ((ISupportInitialize)(this.pictureBox41)).BeginInit();
            ((ISupportInitialize)(this.pictureBox42)).BeginInit();
            ((ISupportInitialize)(this.pictureBox43)).BeginInit();
            ((ISupportInitialize)(this.pictureBox49)).BeginInit();
            this.tabHistory.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlHistory.SuspendLayout();
            this.pnlNoHistory.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox25)).BeginInit();
            this.panel17.SuspendLayout();
            ((ISupportInitialize)(this.picDeletePrj)).BeginInit();
            ((ISupportInitialize)(this.picOpenDir)).BeginInit();
            ((ISupportInitialize)(this.pictureBox53)).BeginInit();
            ((ISupportInitialize)(this.pictureBox51)).BeginInit();
            ((ISupportInitialize)(this.pictureBox54)).BeginInit();
            ((ISupportInitialize)(this.pictureBox50)).BeginInit();
            ((ISupportInitialize)(this.pictureBox52)).BeginInit();
            ((ISupportInitialize)(this.pictureBox60)).BeginInit();
            ((ISupportInitialize)(this.pictureBox61)).BeginInit();
            ((ISupportInitialize)(this.pictureBox62)).BeginInit();
            ((ISupportInitialize)(this.pictureBox63)).BeginInit();
            ((ISupportInitialize)(this.pictureBox64)).BeginInit();
            this.tabOtherApplication.SuspendLayout();
            this.panel5.SuspendLayout();
            ((ISupportInitialize)(this.picOnline)).BeginInit();
            ((ISupportInitialize)(this.picInteraction)).BeginInit();
            ((ISupportInitialize)(this.picIM)).BeginInit();
            ((ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((ISupportInitialize)(this.pictureBox15)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlOpen.SuspendLayout();
            this.pnlRecord.SuspendLayout();
            this.pnlImport.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((ISupportInitialize)(this.pictureBox32)).BeginInit();
            ((ISupportInitialize)(this.pictureBox33)).BeginInit();
            ((ISupportInitialize)(this.pictureBox34)).BeginInit();
            ((ISupportInitialize)(this.pictureBox35)).BeginInit();
            ((ISupportInitialize)(this.picHistory)).BeginInit();
            ((ISupportInitialize)(this.picInput)).BeginInit();
            ((ISupportInitialize)(this.picCourse)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlHaveNoCamera.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.panel19.SuspendLayout();
            ((ISupportInitialize)(this.picSelect3)).BeginInit();
            this.panel20.SuspendLayout();
            ((ISupportInitialize)(this.picSelect4)).BeginInit();
            this.panel18.SuspendLayout();
            ((ISupportInitialize)(this.picSelect2)).BeginInit();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.picSelect1)).BeginInit();
            ((ISupportInitialize)(this.pictureBox47)).BeginInit();
            this.pnlCourseScreen.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((ISupportInitialize)(this.pictureBox37)).BeginInit();
            ((ISupportInitialize)(this.pictureBox44)).BeginInit();
            ((ISupportInitialize)(this.pictureBox45)).BeginInit();
            ((ISupportInitialize)(this.pictureBox46)).BeginInit();
            ((ISupportInitialize)(this.pictureBox48)).BeginInit();
            ((ISupportInitialize)(this.picRightTop)).BeginInit();
            ((ISupportInitialize)(this.picLefTop)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = Color.FromArgb(249, 249, 249);
            this.pnlCenter.Controls.Add(this.btnGotFocus);
            this.pnlCenter.Controls.Add(this.btnQuit);
            this.pnlCenter.Controls.Add(this.picHistory);
            this.pnlCenter.Controls.Add(this.picInput);
            this.pnlCenter.Controls.Add(this.picCourse);
            this.pnlCenter.Controls.Add(this.pictureBox35);
            this.pnlCenter.Controls.Add(this.pictureBox33);
            this.pnlCenter.Controls.Add(this.pictureBox34);
            this.pnlCenter.Controls.Add(this.pictureBox32);
            this.pnlCenter.Controls.Add(this.tabList);
            this.pnlCenter.Controls.Add(this.panel1);
            this.pnlCenter.Size = new Size(995, 673);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new Size(90, 12);
            this.lblTitle.Text = "快课-视频采集";
            // 
            // picTitleClose
            // 
            this.picTitleClose.Location = new Point(967, 3);
            this.picTitleClose.Click += new EventHandler(this.picTitleClose_Click);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new Size(995, 27);
            // 
            // tabList
            // 
            this.tabList.Alignment = TabAlignment.Bottom;
            this.tabList.Controls.Add(this.tabCourse);
            this.tabList.Controls.Add(this.tabInput);
            this.tabList.Controls.Add(this.tabHistory);
            this.tabList.Controls.Add(this.tabOtherApplication);
            this.tabList.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tabList.Location = new Point(204, 8);
            this.tabList.Multiline = true;
            this.tabList.Name = "tabList";
            this.tabList.SelectedIndex = 0;
            this.tabList.Size = new Size(828, 645);
            this.tabList.TabIndex = 11;
            // 
            // tabCourse
            // 
            this.tabCourse.AutoScroll = true;
            this.tabCourse.BackColor = Color.FromArgb(247, 247, 247);
            this.tabCourse.Location = new Point(4, 4);
            this.tabCourse.Name = "tabCourse";
            this.tabCourse.Padding = new Padding(3);
            this.tabCourse.Size = new Size(820, 619);
            this.tabCourse.TabIndex = 0;
            this.tabCourse.Text = "tabPage1";
            // 
            // tabInput
            // 
            this.tabInput.BackColor = Color.FromArgb(247, 247, 247);
            this.tabInput.Controls.Add(this.panel15);
            this.tabInput.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.tabInput.ForeColor = SystemColors.Control;
            this.tabInput.Location = new Point(4, 4);
            this.tabInput.Name = "tabInput";
            this.tabInput.Padding = new Padding(3);
            this.tabInput.Size = new Size(820, 619);
            this.tabInput.TabIndex = 1;
            this.tabInput.Text = "tabPage2";
            // 
            // panel15
            // 
            this.panel15.BackColor = Color.Transparent;
            this.panel15.Controls.Add(this.lblSelectedFile);
            this.panel15.Controls.Add(this.btnInputSure);
            this.panel15.Controls.Add(this.pictureBox5);
            this.panel15.Controls.Add(this.txtProjectName);
            this.panel15.Controls.Add(this.btnInputFile);
            this.panel15.Controls.Add(this.label18);
            this.panel15.Controls.Add(this.label25);
            this.panel15.Controls.Add(this.lblRemark);
            this.panel15.Controls.Add(this.label17);
            this.panel15.Controls.Add(this.label16);
            this.panel15.Controls.Add(this.label15);
            this.panel15.Controls.Add(this.label14);
            this.panel15.Controls.Add(this.label13);
            this.panel15.Controls.Add(this.pictureBox36);
            this.panel15.Controls.Add(this.pictureBox38);
            this.panel15.Controls.Add(this.pictureBox39);
            this.panel15.Controls.Add(this.pictureBox40);
            this.panel15.Controls.Add(this.pictureBox41);
            this.panel15.Controls.Add(this.pictureBox42);
            this.panel15.Controls.Add(this.pictureBox43);
            this.panel15.Controls.Add(this.pictureBox49);
            this.panel15.Controls.Add(this.customLabel1);
            this.panel15.Location = new Point(0, 2);
            this.panel15.Name = "panel15";
            this.panel15.Size = new Size(720, 472);
            this.panel15.TabIndex = 1;
            // 
            // lblSelectedFile
            // 
            this.lblSelectedFile.BackColor = Color.Transparent;
            this.lblSelectedFile.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblSelectedFile.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblSelectedFile.Location = new Point(310, 150);
            this.lblSelectedFile.Name = "lblSelectedFile";
            this.lblSelectedFile.Size = new Size(365, 37);
            this.lblSelectedFile.TabIndex = 47;
            // 
            // btnInputSure
            // 
            this.btnInputSure.BackColor = Color.Transparent;
            this.btnInputSure.BackgroundImage = Properties.Resources.img_btn_ok_2_1;
            this.btnInputSure.BackgroundImageLayout = ImageLayout.None;
            this.btnInputSure.Cursor = Cursors.Hand;
            this.btnInputSure.DefaultImage = Properties.Resources.img_btn_ok_2_1;
            this.btnInputSure.FlatAppearance.BorderSize = 0;
            this.btnInputSure.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnInputSure.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnInputSure.FlatStyle = FlatStyle.Flat;
            this.btnInputSure.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnInputSure.ForeColor = Color.FromArgb(51, 51, 51);
            this.btnInputSure.Location = new Point(278, 262);
            this.btnInputSure.MouseDownImange = Properties.Resources.img_btn_ok_2_2;
            this.btnInputSure.MouseEnterImange = Properties.Resources.img_btn_ok_2_3;
            this.btnInputSure.Name = "btnInputSure";
            this.btnInputSure.Size = new Size(145, 32);
            this.btnInputSure.TabIndex = 55;
            this.btnInputSure.Text = "确定并导入视频";
            this.btnInputSure.UseVisualStyleBackColor = true;
            this.btnInputSure.Click += new EventHandler(this.btnInputSure_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = Properties.Resources.img_input_line;
            this.pictureBox5.Location = new Point(45, 251);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new Size(630, 5);
            this.pictureBox5.TabIndex = 54;
            this.pictureBox5.TabStop = false;
            // 
            // txtProjectName
            // 
            this.txtProjectName.Enabled = false;
            this.txtProjectName.Location = new Point(227, 209);
            this.txtProjectName.Name = "txtProjectName";
            this.txtProjectName.Size = new Size(173, 21);
            this.txtProjectName.TabIndex = 53;
            // 
            // btnInputFile
            // 
            this.btnInputFile.BackColor = Color.Transparent;
            this.btnInputFile.BackgroundImage = Properties.Resources.img_new_selectPPT_1;
            this.btnInputFile.BackgroundImageLayout = ImageLayout.Zoom;
            this.btnInputFile.Cursor = Cursors.Hand;
            this.btnInputFile.DefaultImage = Properties.Resources.img_new_selectPPT_1;
            this.btnInputFile.FlatAppearance.BorderSize = 0;
            this.btnInputFile.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnInputFile.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnInputFile.FlatStyle = FlatStyle.Flat;
            this.btnInputFile.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnInputFile.ForeColor = SystemColors.ControlLightLight;
            this.btnInputFile.Location = new Point(172, 143);
            this.btnInputFile.MouseDownImange = null;
            this.btnInputFile.MouseEnterImange = Properties.Resources.img_new_selectPPT_2;
            this.btnInputFile.Name = "btnInputFile";
            this.btnInputFile.Size = new Size(131, 28);
            this.btnInputFile.TabIndex = 52;
            this.btnInputFile.Text = "选择演讲区视频文件";
            this.btnInputFile.UseVisualStyleBackColor = true;
            this.btnInputFile.Click += new EventHandler(this.btnInputFile_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = Color.Transparent;
            this.label18.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label18.ForeColor = Color.FromArgb(64, 64, 64);
            this.label18.Location = new Point(415, 213);
            this.label18.Name = "label18";
            this.label18.Size = new Size(269, 12);
            this.label18.TabIndex = 51;
            this.label18.Text = "可根据需要修改此名称，但在创建后不允许修改！";
            // 
            // label25
            // 
            this.label25.BackColor = Color.Transparent;
            this.label25.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label25.ForeColor = Color.FromArgb(64, 64, 64);
            this.label25.Location = new Point(43, 297);
            this.label25.Name = "label25";
            this.label25.Size = new Size(634, 17);
            this.label25.TabIndex = 47;
            this.label25.Text = "为什么我只能导入演讲区视频？";
            // 
            // lblRemark
            // 
            this.lblRemark.BackColor = Color.Transparent;
            this.lblRemark.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblRemark.ForeColor = Color.FromArgb(64, 64, 64);
            this.lblRemark.Location = new Point(43, 151);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new Size(139, 20);
            this.lblRemark.TabIndex = 47;
            this.lblRemark.Text = "请选择要导入的视频：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = Color.Transparent;
            this.label17.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label17.ForeColor = Color.FromArgb(64, 64, 64);
            this.label17.Location = new Point(41, 213);
            this.label17.Name = "label17";
            this.label17.Size = new Size(161, 12);
            this.label17.TabIndex = 47;
            this.label17.Text = "导入视频并创建的课件名为：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = Color.Transparent;
            this.label16.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = Color.FromArgb(64, 64, 64);
            this.label16.Location = new Point(41, 111);
            this.label16.Name = "label16";
            this.label16.Size = new Size(293, 12);
            this.label16.TabIndex = 46;
            this.label16.Text = "• 导入后的视频将被复制到本软件的课件工作目录下！";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.Transparent;
            this.label15.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = Color.FromArgb(64, 64, 64);
            this.label15.Location = new Point(41, 88);
            this.label15.Name = "label15";
            this.label15.Size = new Size(329, 12);
            this.label15.TabIndex = 49;
            this.label15.Text = "• 为了确保课件的在线阅读质量，不建议单个视频超过800M！";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = Color.FromArgb(64, 64, 64);
            this.label14.Location = new Point(41, 65);
            this.label14.Name = "label14";
            this.label14.Size = new Size(167, 12);
            this.label14.TabIndex = 48;
            this.label14.Text = "• 目前支持的视频格式有：Wmv";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("宋体", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = Color.FromArgb(64, 64, 64);
            this.label13.Location = new Point(41, 31);
            this.label13.Name = "label13";
            this.label13.Size = new Size(592, 15);
            this.label13.TabIndex = 50;
            this.label13.Text = "选择此选项可以将您已有的视频导入、编辑并制作为二分屏课件（大纲区+演讲区）";
            // 
            // pictureBox36
            // 
            this.pictureBox36.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox36.BackColor = Color.Transparent;
            this.pictureBox36.BackgroundImage = Properties.Resources.img_newopen_bottom;
            this.pictureBox36.Location = new Point(25, 439);
            this.pictureBox36.Name = "pictureBox36";
            this.pictureBox36.Size = new Size(672, 32);
            this.pictureBox36.TabIndex = 37;
            this.pictureBox36.TabStop = false;
            // 
            // pictureBox38
            // 
            this.pictureBox38.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.pictureBox38.BackColor = Color.Transparent;
            this.pictureBox38.BackgroundImage = Properties.Resources.img_newopen_right;
            this.pictureBox38.Location = new Point(690, 27);
            this.pictureBox38.Name = "pictureBox38";
            this.pictureBox38.Size = new Size(28, 420);
            this.pictureBox38.TabIndex = 36;
            this.pictureBox38.TabStop = false;
            // 
            // pictureBox39
            // 
            this.pictureBox39.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBox39.BackColor = Color.Transparent;
            this.pictureBox39.BackgroundImage = Properties.Resources.img_newopen_leftbottom;
            this.pictureBox39.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox39.Location = new Point(0, 439);
            this.pictureBox39.Name = "pictureBox39";
            this.pictureBox39.Size = new Size(32, 31);
            this.pictureBox39.TabIndex = 35;
            this.pictureBox39.TabStop = false;
            // 
            // pictureBox40
            // 
            this.pictureBox40.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBox40.BackgroundImage = Properties.Resources.img_newopen_left;
            this.pictureBox40.Location = new Point(0, 22);
            this.pictureBox40.Name = "pictureBox40";
            this.pictureBox40.Size = new Size(6, 420);
            this.pictureBox40.TabIndex = 34;
            this.pictureBox40.TabStop = false;
            // 
            // pictureBox41
            // 
            this.pictureBox41.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pictureBox41.BackColor = Color.Transparent;
            this.pictureBox41.BackgroundImage = Properties.Resources.img_newopen_rightbottom;
            this.pictureBox41.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox41.Image = Properties.Resources.youxia;
            this.pictureBox41.Location = new Point(687, 441);
            this.pictureBox41.Name = "pictureBox41";
            this.pictureBox41.Size = new Size(31, 30);
            this.pictureBox41.TabIndex = 33;
            this.pictureBox41.TabStop = false;
            // 
            // pictureBox42
            // 
            this.pictureBox42.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox42.BackColor = Color.Transparent;
            this.pictureBox42.BackgroundImage = Properties.Resources.img_newopen_top;
            this.pictureBox42.Location = new Point(26, 0);
            this.pictureBox42.Name = "pictureBox42";
            this.pictureBox42.Size = new Size(672, 8);
            this.pictureBox42.TabIndex = 13;
            this.pictureBox42.TabStop = false;
            // 
            // pictureBox43
            // 
            this.pictureBox43.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox43.BackColor = Color.Transparent;
            this.pictureBox43.BackgroundImage = Properties.Resources.img_newopen_righttop;
            this.pictureBox43.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox43.Location = new Point(690, 0);
            this.pictureBox43.Name = "pictureBox43";
            this.pictureBox43.Size = new Size(29, 30);
            this.pictureBox43.TabIndex = 12;
            this.pictureBox43.TabStop = false;
            // 
            // pictureBox49
            // 
            this.pictureBox49.BackColor = Color.Transparent;
            this.pictureBox49.BackgroundImage = Properties.Resources.img_newopen_lefttop;
            this.pictureBox49.Location = new Point(0, 0);
            this.pictureBox49.Name = "pictureBox49";
            this.pictureBox49.Size = new Size(27, 23);
            this.pictureBox49.TabIndex = 11;
            this.pictureBox49.TabStop = false;
            // 
            // customLabel1
            // 
            this.customLabel1.ForeColor = Color.FromArgb(64, 64, 64);
            this.customLabel1.LineDistance = 5;
            this.customLabel1.Location = new Point(45, 314);
            this.customLabel1.Name = "customLabel1";
            this.customLabel1.Size = new Size(630, 81);
            this.customLabel1.TabIndex = 56;
            this.customLabel1.Text = "目前我们仅支持演示区（课程右边区域）视频的导入，而不同时支持视频区（课程左上角区域）视频的导入，原因为如果同时导入两个视频，则两个视频的播放时长不相同造成两个区域的视频不能同步结束，另外，两个视频可能完全没有联系，因此在语音及画面上无法保持相同的步调及协同工作，因此目前目前仅支持演讲区视频的导入。";
            // 
            // tabHistory
            // 
            this.tabHistory.AutoScroll = true;
            this.tabHistory.BackColor = Color.FromArgb(247, 247, 247);
            this.tabHistory.BorderStyle = BorderStyle.FixedSingle;
            this.tabHistory.Controls.Add(this.panel2);
            this.tabHistory.Location = new Point(4, 4);
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.Padding = new Padding(3);
            this.tabHistory.Size = new Size(820, 619);
            this.tabHistory.TabIndex = 2;
            this.tabHistory.Text = "tabPage1";
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.Transparent;
            this.panel2.Controls.Add(this.pnlHistory);
            this.panel2.Controls.Add(this.pictureBox51);
            this.panel2.Controls.Add(this.btnHistoryOk);
            this.panel2.Controls.Add(this.btnHistoryClear);
            this.panel2.Controls.Add(this.pictureBox54);
            this.panel2.Controls.Add(this.txtMaxHistory);
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.label68);
            this.panel2.Controls.Add(this.pictureBox50);
            this.panel2.Controls.Add(this.pictureBox52);
            this.panel2.Controls.Add(this.pictureBox60);
            this.panel2.Controls.Add(this.pictureBox61);
            this.panel2.Controls.Add(this.pictureBox62);
            this.panel2.Controls.Add(this.pictureBox63);
            this.panel2.Controls.Add(this.pictureBox64);
            this.panel2.Location = new Point(-1, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(782, 582);
            this.panel2.TabIndex = 37;
            // 
            // pnlHistory
            // 
            this.pnlHistory.AutoScroll = true;
            this.pnlHistory.Controls.Add(this.pnlNoHistory);
            this.pnlHistory.Controls.Add(this.panel17);
            this.pnlHistory.Location = new Point(14, 40);
            this.pnlHistory.Name = "pnlHistory";
            this.pnlHistory.Size = new Size(746, 453);
            this.pnlHistory.TabIndex = 218;
            this.pnlHistory.Scroll += new ScrollEventHandler(this.pnlHistory_Scroll);
            // 
            // pnlNoHistory
            // 
            this.pnlNoHistory.Controls.Add(this.lblHere);
            this.pnlNoHistory.Controls.Add(this.pictureBox25);
            this.pnlNoHistory.Controls.Add(this.label55);
            this.pnlNoHistory.Controls.Add(this.label54);
            this.pnlNoHistory.Controls.Add(this.label26);
            this.pnlNoHistory.Controls.Add(this.label52);
            this.pnlNoHistory.Location = new Point(179, 112);
            this.pnlNoHistory.Name = "pnlNoHistory";
            this.pnlNoHistory.Size = new Size(436, 203);
            this.pnlNoHistory.TabIndex = 219;
            // 
            // lblHere
            // 
            this.lblHere.AutoSize = true;
            this.lblHere.Cursor = Cursors.Hand;
            this.lblHere.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblHere.ForeColor = Color.Black;
            this.lblHere.Location = new Point(268, 16);
            this.lblHere.Name = "lblHere";
            this.lblHere.Size = new Size(31, 12);
            this.lblHere.TabIndex = 219;
            this.lblHere.Text = "这里";
            this.lblHere.Click += new EventHandler(this.lblHere_Click);
            // 
            // pictureBox25
            // 
            this.pictureBox25.Image = Properties.Resources.img_alert;
            this.pictureBox25.Location = new Point(15, 9);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new Size(32, 38);
            this.pictureBox25.TabIndex = 218;
            this.pictureBox25.TabStop = false;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label55.ForeColor = Color.FromArgb(64, 64, 64);
            this.label55.Location = new Point(58, 33);
            this.label55.Name = "label55";
            this.label55.Size = new Size(89, 12);
            this.label55.TabIndex = 195;
            this.label55.Text = "录制新的课件。";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label54.ForeColor = SystemColors.ControlDarkDark;
            this.label54.Location = new Point(302, 16);
            this.label54.Name = "label54";
            this.label54.Size = new Size(29, 12);
            this.label54.TabIndex = 195;
            this.label54.Text = "开始";
            // 
            // label26
            // 
            this.label26.BackColor = Color.Transparent;
            this.label26.Font = new Font("宋体", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label26.ForeColor = Color.Red;
            this.label26.Location = new Point(15, 55);
            this.label26.Name = "label26";
            this.label26.Size = new Size(403, 107);
            this.label26.TabIndex = 195;
            this.label26.Text = "\r\n为什么我看不到历史课件数据了？\r\n为了提升用户系统的安全等级，本次升级对录制工具做了较大调整，您本次升级将会看不到历史项目；\r\n今后将不会发生类似情况。";
            this.label26.Visible = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label52.ForeColor = Color.FromArgb(64, 64, 64);
            this.label52.Location = new Point(58, 16);
            this.label52.Name = "label52";
            this.label52.Size = new Size(209, 12);
            this.label52.TabIndex = 195;
            this.label52.Text = "还没有任何录制课件历史记录，请点击";
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.picDeletePrj);
            this.panel17.Controls.Add(this.btnOpenProject);
            this.panel17.Controls.Add(this.picOpenDir);
            this.panel17.Controls.Add(this.pictureBox53);
            this.panel17.Controls.Add(this.label20);
            this.panel17.Controls.Add(this.label21);
            this.panel17.Location = new Point(11, 4);
            this.panel17.Name = "panel17";
            this.panel17.Size = new Size(146, 189);
            this.panel17.TabIndex = 206;
            this.panel17.Visible = false;
            // 
            // picDeletePrj
            // 
            this.picDeletePrj.BackgroundImage = Properties.Resources.img_history_delete;
            this.picDeletePrj.BackgroundImageLayout = ImageLayout.None;
            this.picDeletePrj.Location = new Point(117, 162);
            this.picDeletePrj.Name = "picDeletePrj";
            this.picDeletePrj.Size = new Size(16, 16);
            this.picDeletePrj.TabIndex = 200;
            this.picDeletePrj.TabStop = false;
            this.tl_createopen.SetToolTip(this.picDeletePrj, "点击从磁盘中删除此课件");
            this.picDeletePrj.Click += new EventHandler(this.picDeletePrj_Click);
            // 
            // btnOpenProject
            // 
            this.btnOpenProject.BackColor = Color.Transparent;
            this.btnOpenProject.BackgroundImage = ((Image)(resources.GetObject("btnOpenProject.BackgroundImage")));
            this.btnOpenProject.BackgroundImageLayout = ImageLayout.None;
            this.btnOpenProject.DefaultImage = ((Image)(resources.GetObject("btnOpenProject.DefaultImage")));
            this.btnOpenProject.FlatAppearance.BorderSize = 0;
            this.btnOpenProject.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnOpenProject.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnOpenProject.FlatStyle = FlatStyle.Flat;
            this.btnOpenProject.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnOpenProject.Location = new Point(8, 158);
            this.btnOpenProject.MouseDownImange = ((Image)(resources.GetObject("btnOpenProject.MouseDownImange")));
            this.btnOpenProject.MouseEnterImange = ((Image)(resources.GetObject("btnOpenProject.MouseEnterImange")));
            this.btnOpenProject.Name = "btnOpenProject";
            this.btnOpenProject.Size = new Size(70, 22);
            this.btnOpenProject.TabIndex = 199;
            this.btnOpenProject.Text = " 打开课件";
            this.tl_createopen.SetToolTip(this.btnOpenProject, "打开此课件并编辑");
            this.btnOpenProject.UseVisualStyleBackColor = true;
            this.btnOpenProject.Click += new EventHandler(this.btnOpenProject_Click);
            // 
            // picOpenDir
            // 
            this.picOpenDir.BackgroundImage = Properties.Resources.img_history_open;
            this.picOpenDir.BackgroundImageLayout = ImageLayout.None;
            this.picOpenDir.Location = new Point(92, 162);
            this.picOpenDir.Name = "picOpenDir";
            this.picOpenDir.Size = new Size(16, 16);
            this.picOpenDir.TabIndex = 198;
            this.picOpenDir.TabStop = false;
            this.tl_createopen.SetToolTip(this.picOpenDir, "打开课件所在目录");
            this.picOpenDir.Click += new EventHandler(this.picOpenDir_Click);
            // 
            // pictureBox53
            // 
            this.pictureBox53.Image = Properties.Resources.img_history_pic1;
            this.pictureBox53.Location = new Point(9, 7);
            this.pictureBox53.Name = "pictureBox53";
            this.pictureBox53.Size = new Size(127, 96);
            this.pictureBox53.TabIndex = 197;
            this.pictureBox53.TabStop = false;
            // 
            // label20
            // 
            this.label20.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = Color.FromArgb(64, 64, 64);
            this.label20.Location = new Point(7, 108);
            this.label20.Name = "label20";
            this.label20.Size = new Size(136, 27);
            this.label20.TabIndex = 195;
            this.label20.Text = "云学堂产品及系统架构介绍第一版本";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label21.ForeColor = Color.FromArgb(64, 64, 64);
            this.label21.Location = new Point(7, 139);
            this.label21.Name = "label21";
            this.label21.Size = new Size(155, 12);
            this.label21.TabIndex = 196;
            this.label21.Text = "创建于2012-12-23 05:05:05";
            // 
            // pictureBox51
            // 
            this.pictureBox51.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.pictureBox51.BackColor = Color.Transparent;
            this.pictureBox51.BackgroundImage = Properties.Resources.img_newopen_right;
            this.pictureBox51.Location = new Point(752, 27);
            this.pictureBox51.Name = "pictureBox51";
            this.pictureBox51.Size = new Size(29, 525);
            this.pictureBox51.TabIndex = 219;
            this.pictureBox51.TabStop = false;
            // 
            // btnHistoryOk
            // 
            this.btnHistoryOk.BackColor = Color.Transparent;
            this.btnHistoryOk.BackgroundImage = ((Image)(resources.GetObject("btnHistoryOk.BackgroundImage")));
            this.btnHistoryOk.BackgroundImageLayout = ImageLayout.None;
            this.btnHistoryOk.Cursor = Cursors.Hand;
            this.btnHistoryOk.DefaultImage = ((Image)(resources.GetObject("btnHistoryOk.DefaultImage")));
            this.btnHistoryOk.FlatAppearance.BorderSize = 0;
            this.btnHistoryOk.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnHistoryOk.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnHistoryOk.FlatStyle = FlatStyle.Flat;
            this.btnHistoryOk.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnHistoryOk.Location = new Point(274, 521);
            this.btnHistoryOk.MouseDownImange = ((Image)(resources.GetObject("btnHistoryOk.MouseDownImange")));
            this.btnHistoryOk.MouseEnterImange = ((Image)(resources.GetObject("btnHistoryOk.MouseEnterImange")));
            this.btnHistoryOk.Name = "btnHistoryOk";
            this.btnHistoryOk.Size = new Size(70, 22);
            this.btnHistoryOk.TabIndex = 199;
            this.btnHistoryOk.Text = "确 定";
            this.btnHistoryOk.UseVisualStyleBackColor = true;
            this.btnHistoryOk.Click += new EventHandler(this.btnHistoryOk_Click);
            // 
            // btnHistoryClear
            // 
            this.btnHistoryClear.BackColor = Color.Transparent;
            this.btnHistoryClear.BackgroundImage = ((Image)(resources.GetObject("btnHistoryClear.BackgroundImage")));
            this.btnHistoryClear.BackgroundImageLayout = ImageLayout.None;
            this.btnHistoryClear.Cursor = Cursors.Hand;
            this.btnHistoryClear.DefaultImage = ((Image)(resources.GetObject("btnHistoryClear.DefaultImage")));
            this.btnHistoryClear.FlatAppearance.BorderSize = 0;
            this.btnHistoryClear.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnHistoryClear.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnHistoryClear.FlatStyle = FlatStyle.Flat;
            this.btnHistoryClear.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnHistoryClear.Location = new Point(14, 521);
            this.btnHistoryClear.MouseDownImange = ((Image)(resources.GetObject("btnHistoryClear.MouseDownImange")));
            this.btnHistoryClear.MouseEnterImange = ((Image)(resources.GetObject("btnHistoryClear.MouseEnterImange")));
            this.btnHistoryClear.Name = "btnHistoryClear";
            this.btnHistoryClear.Size = new Size(70, 22);
            this.btnHistoryClear.TabIndex = 199;
            this.btnHistoryClear.Text = "清除历史";
            this.btnHistoryClear.UseVisualStyleBackColor = true;
            this.btnHistoryClear.Click += new EventHandler(this.btnHistoryClear_Click);
            // 
            // pictureBox54
            // 
            this.pictureBox54.Image = Properties.Resources.img_input_line;
            this.pictureBox54.Location = new Point(14, 503);
            this.pictureBox54.Name = "pictureBox54";
            this.pictureBox54.Size = new Size(745, 5);
            this.pictureBox54.TabIndex = 217;
            this.pictureBox54.TabStop = false;
            // 
            // txtMaxHistory
            // 
            this.txtMaxHistory.Location = new Point(155, 521);
            this.txtMaxHistory.MaxLength = 3;
            this.txtMaxHistory.Name = "txtMaxHistory";
            this.txtMaxHistory.Size = new Size(40, 21);
            this.txtMaxHistory.TabIndex = 214;
            this.txtMaxHistory.Text = "20";
            this.txtMaxHistory.TextAlign = HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = Color.Transparent;
            this.label28.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label28.ForeColor = SystemColors.ControlDarkDark;
            this.label28.Location = new Point(203, 526);
            this.label28.Name = "label28";
            this.label28.Size = new Size(65, 12);
            this.label28.TabIndex = 212;
            this.label28.Text = "条历史记录";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = Color.Transparent;
            this.label27.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label27.ForeColor = SystemColors.ControlDarkDark;
            this.label27.Location = new Point(99, 526);
            this.label27.Name = "label27";
            this.label27.Size = new Size(53, 12);
            this.label27.TabIndex = 213;
            this.label27.Text = "最多保存";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new Font("宋体", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label68.ForeColor = Color.Black;
            this.label68.Location = new Point(32, 22);
            this.label68.Name = "label68";
            this.label68.Size = new Size(151, 15);
            this.label68.TabIndex = 211;
            this.label68.Text = "录制课件历史列表：";
            // 
            // pictureBox50
            // 
            this.pictureBox50.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox50.BackColor = Color.Transparent;
            this.pictureBox50.BackgroundImage = Properties.Resources.img_newopen_bottom;
            this.pictureBox50.Location = new Point(25, 549);
            this.pictureBox50.Name = "pictureBox50";
            this.pictureBox50.Size = new Size(734, 32);
            this.pictureBox50.TabIndex = 37;
            this.pictureBox50.TabStop = false;
            // 
            // pictureBox52
            // 
            this.pictureBox52.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBox52.BackColor = Color.Transparent;
            this.pictureBox52.BackgroundImage = Properties.Resources.img_newopen_leftbottom;
            this.pictureBox52.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox52.Location = new Point(0, 549);
            this.pictureBox52.Name = "pictureBox52";
            this.pictureBox52.Size = new Size(32, 31);
            this.pictureBox52.TabIndex = 35;
            this.pictureBox52.TabStop = false;
            // 
            // pictureBox60
            // 
            this.pictureBox60.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBox60.BackgroundImage = Properties.Resources.img_newopen_left;
            this.pictureBox60.Location = new Point(0, 22);
            this.pictureBox60.Name = "pictureBox60";
            this.pictureBox60.Size = new Size(6, 530);
            this.pictureBox60.TabIndex = 34;
            this.pictureBox60.TabStop = false;
            // 
            // pictureBox61
            // 
            this.pictureBox61.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pictureBox61.BackColor = Color.Transparent;
            this.pictureBox61.BackgroundImage = Properties.Resources.img_newopen_rightbottom;
            this.pictureBox61.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox61.Image = Properties.Resources.youxia;
            this.pictureBox61.Location = new Point(749, 551);
            this.pictureBox61.Name = "pictureBox61";
            this.pictureBox61.Size = new Size(32, 30);
            this.pictureBox61.TabIndex = 33;
            this.pictureBox61.TabStop = false;
            // 
            // pictureBox62
            // 
            this.pictureBox62.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox62.BackColor = Color.Transparent;
            this.pictureBox62.BackgroundImage = Properties.Resources.img_newopen_top;
            this.pictureBox62.Location = new Point(26, 0);
            this.pictureBox62.Name = "pictureBox62";
            this.pictureBox62.Size = new Size(734, 8);
            this.pictureBox62.TabIndex = 13;
            this.pictureBox62.TabStop = false;
            // 
            // pictureBox63
            // 
            this.pictureBox63.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox63.BackColor = Color.Transparent;
            this.pictureBox63.BackgroundImage = Properties.Resources.img_newopen_righttop;
            this.pictureBox63.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox63.Location = new Point(752, 0);
            this.pictureBox63.Name = "pictureBox63";
            this.pictureBox63.Size = new Size(29, 30);
            this.pictureBox63.TabIndex = 12;
            this.pictureBox63.TabStop = false;
            // 
            // pictureBox64
            // 
            this.pictureBox64.BackColor = Color.Transparent;
            this.pictureBox64.BackgroundImage = Properties.Resources.img_newopen_lefttop;
            this.pictureBox64.Location = new Point(0, 0);
            this.pictureBox64.Name = "pictureBox64";
            this.pictureBox64.Size = new Size(27, 23);
            this.pictureBox64.TabIndex = 11;
            this.pictureBox64.TabStop = false;
            // 
            // tabOtherApplication
            // 
            this.tabOtherApplication.BackColor = Color.FromArgb(247, 247, 247);
            this.tabOtherApplication.Controls.Add(this.panel5);
            this.tabOtherApplication.Location = new Point(4, 4);
            this.tabOtherApplication.Name = "tabOtherApplication";
            this.tabOtherApplication.Size = new Size(820, 619);
            this.tabOtherApplication.TabIndex = 3;
            this.tabOtherApplication.Text = "课件征集令";
            // 
            // panel5
            // 
            this.panel5.BackColor = Color.Transparent;
            this.panel5.Controls.Add(this.btnOnline);
            this.panel5.Controls.Add(this.btnInteractionTool);
            this.panel5.Controls.Add(this.btnIMDownload);
            this.panel5.Controls.Add(this.lblOnlineOnline);
            this.panel5.Controls.Add(this.lblInterationOnline);
            this.panel5.Controls.Add(this.lblIMOnline);
            this.panel5.Controls.Add(this.lblOnlineFunctionShow);
            this.panel5.Controls.Add(this.lblInterationFunctionShow);
            this.panel5.Controls.Add(this.lblIMFunctionShow);
            this.panel5.Controls.Add(this.lblOnlineContent);
            this.panel5.Controls.Add(this.lblInteractionContent);
            this.panel5.Controls.Add(this.lblIMContent);
            this.panel5.Controls.Add(this.label30);
            this.panel5.Controls.Add(this.label42);
            this.panel5.Controls.Add(this.label35);
            this.panel5.Controls.Add(this.label29);
            this.panel5.Controls.Add(this.label41);
            this.panel5.Controls.Add(this.label34);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.label40);
            this.panel5.Controls.Add(this.label33);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.picOnline);
            this.panel5.Controls.Add(this.picInteraction);
            this.panel5.Controls.Add(this.picIM);
            this.panel5.Controls.Add(this.pictureBox8);
            this.panel5.Controls.Add(this.pictureBox9);
            this.panel5.Controls.Add(this.pictureBox10);
            this.panel5.Controls.Add(this.pictureBox11);
            this.panel5.Controls.Add(this.pictureBox12);
            this.panel5.Controls.Add(this.pictureBox13);
            this.panel5.Controls.Add(this.pictureBox14);
            this.panel5.Controls.Add(this.pictureBox15);
            this.panel5.Location = new Point(0, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(763, 599);
            this.panel5.TabIndex = 2;
            // 
            // btnOnline
            // 
            this.btnOnline.BackColor = Color.Transparent;
            this.btnOnline.BackgroundImage = ((Image)(resources.GetObject("btnOnline.BackgroundImage")));
            this.btnOnline.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOnline.Cursor = Cursors.Hand;
            this.btnOnline.DefaultImage = ((Image)(resources.GetObject("btnOnline.DefaultImage")));
            this.btnOnline.FlatAppearance.BorderSize = 0;
            this.btnOnline.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnOnline.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnOnline.FlatStyle = FlatStyle.Flat;
            this.btnOnline.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnOnline.ForeColor = Color.White;
            this.btnOnline.Location = new Point(644, 477);
            this.btnOnline.MouseDownImange = ((Image)(resources.GetObject("btnOnline.MouseDownImange")));
            this.btnOnline.MouseEnterImange = ((Image)(resources.GetObject("btnOnline.MouseEnterImange")));
            this.btnOnline.Name = "btnOnline";
            this.btnOnline.Size = new Size(82, 27);
            this.btnOnline.TabIndex = 206;
            this.btnOnline.Text = "立即申请";
            this.btnOnline.UseVisualStyleBackColor = true;
            this.btnOnline.Click += new EventHandler(this.btnOnline_Click);
            // 
            // btnInteractionTool
            // 
            this.btnInteractionTool.BackColor = Color.Transparent;
            this.btnInteractionTool.BackgroundImage = ((Image)(resources.GetObject("btnInteractionTool.BackgroundImage")));
            this.btnInteractionTool.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnInteractionTool.Cursor = Cursors.Hand;
            this.btnInteractionTool.DefaultImage = ((Image)(resources.GetObject("btnInteractionTool.DefaultImage")));
            this.btnInteractionTool.FlatAppearance.BorderSize = 0;
            this.btnInteractionTool.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnInteractionTool.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnInteractionTool.FlatStyle = FlatStyle.Flat;
            this.btnInteractionTool.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnInteractionTool.ForeColor = Color.White;
            this.btnInteractionTool.Location = new Point(644, 299);
            this.btnInteractionTool.MouseDownImange = ((Image)(resources.GetObject("btnInteractionTool.MouseDownImange")));
            this.btnInteractionTool.MouseEnterImange = ((Image)(resources.GetObject("btnInteractionTool.MouseEnterImange")));
            this.btnInteractionTool.Name = "btnInteractionTool";
            this.btnInteractionTool.Size = new Size(82, 27);
            this.btnInteractionTool.TabIndex = 206;
            this.btnInteractionTool.Text = "立即下载";
            this.btnInteractionTool.UseVisualStyleBackColor = true;
            this.btnInteractionTool.Click += new EventHandler(this.btnInteractionTool_Click);
            // 
            // btnIMDownload
            // 
            this.btnIMDownload.BackColor = Color.Transparent;
            this.btnIMDownload.BackgroundImage = ((Image)(resources.GetObject("btnIMDownload.BackgroundImage")));
            this.btnIMDownload.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnIMDownload.Cursor = Cursors.Hand;
            this.btnIMDownload.DefaultImage = ((Image)(resources.GetObject("btnIMDownload.DefaultImage")));
            this.btnIMDownload.FlatAppearance.BorderSize = 0;
            this.btnIMDownload.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnIMDownload.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnIMDownload.FlatStyle = FlatStyle.Flat;
            this.btnIMDownload.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnIMDownload.ForeColor = Color.White;
            this.btnIMDownload.Location = new Point(645, 130);
            this.btnIMDownload.MouseDownImange = ((Image)(resources.GetObject("btnIMDownload.MouseDownImange")));
            this.btnIMDownload.MouseEnterImange = ((Image)(resources.GetObject("btnIMDownload.MouseEnterImange")));
            this.btnIMDownload.Name = "btnIMDownload";
            this.btnIMDownload.Size = new Size(82, 27);
            this.btnIMDownload.TabIndex = 206;
            this.btnIMDownload.Text = "立即下载";
            this.btnIMDownload.UseVisualStyleBackColor = true;
            this.btnIMDownload.Click += new EventHandler(this.btnIMDownload_Click);
            // 
            // lblOnlineOnline
            // 
            this.lblOnlineOnline.AutoSize = true;
            this.lblOnlineOnline.Cursor = Cursors.Hand;
            this.lblOnlineOnline.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblOnlineOnline.ForeColor = Color.FromArgb(0, 85, 160);
            this.lblOnlineOnline.Location = new Point(318, 497);
            this.lblOnlineOnline.Name = "lblOnlineOnline";
            this.lblOnlineOnline.Size = new Size(59, 13);
            this.lblOnlineOnline.TabIndex = 205;
            this.lblOnlineOnline.Text = "在线咨询";
            this.lblOnlineOnline.Click += new EventHandler(this.lblOnlineOnline_Click);
            // 
            // lblInterationOnline
            // 
            this.lblInterationOnline.AutoSize = true;
            this.lblInterationOnline.Cursor = Cursors.Hand;
            this.lblInterationOnline.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblInterationOnline.ForeColor = Color.FromArgb(0, 85, 160);
            this.lblInterationOnline.Location = new Point(318, 318);
            this.lblInterationOnline.Name = "lblInterationOnline";
            this.lblInterationOnline.Size = new Size(59, 13);
            this.lblInterationOnline.TabIndex = 205;
            this.lblInterationOnline.Text = "在线咨询";
            this.lblInterationOnline.Click += new EventHandler(this.lblInterationOnline_Click);
            // 
            // lblIMOnline
            // 
            this.lblIMOnline.AutoSize = true;
            this.lblIMOnline.Cursor = Cursors.Hand;
            this.lblIMOnline.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblIMOnline.ForeColor = Color.FromArgb(0, 85, 160);
            this.lblIMOnline.Location = new Point(318, 149);
            this.lblIMOnline.Name = "lblIMOnline";
            this.lblIMOnline.Size = new Size(59, 13);
            this.lblIMOnline.TabIndex = 205;
            this.lblIMOnline.Text = "在线咨询";
            this.lblIMOnline.Click += new EventHandler(this.lblIMOnline_Click);
            // 
            // lblOnlineFunctionShow
            // 
            this.lblOnlineFunctionShow.AutoSize = true;
            this.lblOnlineFunctionShow.Cursor = Cursors.Hand;
            this.lblOnlineFunctionShow.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblOnlineFunctionShow.ForeColor = Color.FromArgb(0, 85, 160);
            this.lblOnlineFunctionShow.Location = new Point(478, 495);
            this.lblOnlineFunctionShow.Name = "lblOnlineFunctionShow";
            this.lblOnlineFunctionShow.Size = new Size(59, 13);
            this.lblOnlineFunctionShow.TabIndex = 205;
            this.lblOnlineFunctionShow.Text = "功能演示";
            this.lblOnlineFunctionShow.Visible = false;
            // 
            // lblInterationFunctionShow
            // 
            this.lblInterationFunctionShow.AutoSize = true;
            this.lblInterationFunctionShow.Cursor = Cursors.Hand;
            this.lblInterationFunctionShow.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblInterationFunctionShow.ForeColor = Color.FromArgb(0, 85, 160);
            this.lblInterationFunctionShow.Location = new Point(483, 316);
            this.lblInterationFunctionShow.Name = "lblInterationFunctionShow";
            this.lblInterationFunctionShow.Size = new Size(59, 13);
            this.lblInterationFunctionShow.TabIndex = 205;
            this.lblInterationFunctionShow.Text = "功能演示";
            this.lblInterationFunctionShow.Visible = false;
            // 
            // lblIMFunctionShow
            // 
            this.lblIMFunctionShow.AutoSize = true;
            this.lblIMFunctionShow.Cursor = Cursors.Hand;
            this.lblIMFunctionShow.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblIMFunctionShow.ForeColor = Color.FromArgb(0, 85, 160);
            this.lblIMFunctionShow.Location = new Point(484, 147);
            this.lblIMFunctionShow.Name = "lblIMFunctionShow";
            this.lblIMFunctionShow.Size = new Size(59, 13);
            this.lblIMFunctionShow.TabIndex = 205;
            this.lblIMFunctionShow.Text = "功能演示";
            this.lblIMFunctionShow.Visible = false;
            // 
            // lblOnlineContent
            // 
            this.lblOnlineContent.AutoSize = true;
            this.lblOnlineContent.Cursor = Cursors.Hand;
            this.lblOnlineContent.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblOnlineContent.ForeColor = Color.FromArgb(0, 85, 160);
            this.lblOnlineContent.Location = new Point(265, 497);
            this.lblOnlineContent.Name = "lblOnlineContent";
            this.lblOnlineContent.Size = new Size(33, 13);
            this.lblOnlineContent.TabIndex = 205;
            this.lblOnlineContent.Text = "简介";
            this.lblOnlineContent.Click += new EventHandler(this.lblOnlineContent_Click);
            // 
            // lblInteractionContent
            // 
            this.lblInteractionContent.AutoSize = true;
            this.lblInteractionContent.Cursor = Cursors.Hand;
            this.lblInteractionContent.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblInteractionContent.ForeColor = Color.FromArgb(0, 85, 160);
            this.lblInteractionContent.Location = new Point(265, 318);
            this.lblInteractionContent.Name = "lblInteractionContent";
            this.lblInteractionContent.Size = new Size(33, 13);
            this.lblInteractionContent.TabIndex = 205;
            this.lblInteractionContent.Text = "简介";
            this.lblInteractionContent.Click += new EventHandler(this.lblInteractionContent_Click);
            // 
            // lblIMContent
            // 
            this.lblIMContent.AutoSize = true;
            this.lblIMContent.Cursor = Cursors.Hand;
            this.lblIMContent.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblIMContent.ForeColor = Color.FromArgb(0, 85, 160);
            this.lblIMContent.Location = new Point(265, 149);
            this.lblIMContent.Name = "lblIMContent";
            this.lblIMContent.Size = new Size(33, 13);
            this.lblIMContent.TabIndex = 205;
            this.lblIMContent.Text = "简介";
            this.lblIMContent.Click += new EventHandler(this.lblIMContent_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new Font("宋体", 9.75F);
            this.label30.ForeColor = Color.FromArgb(102, 102, 102);
            this.label30.Location = new Point(264, 104);
            this.label30.Name = "label30";
            this.label30.Size = new Size(332, 13);
            this.label30.TabIndex = 204;
            this.label30.Text = "轻松解决员工间的即时沟通、交流与学习和分享的问题！";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new Font("宋体", 9.75F);
            this.label42.ForeColor = Color.FromArgb(102, 102, 102);
            this.label42.Location = new Point(263, 434);
            this.label42.Name = "label42";
            this.label42.Size = new Size(72, 13);
            this.label42.TabIndex = 204;
            this.label42.Text = "能力素质。";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new Font("宋体", 9.75F);
            this.label35.ForeColor = Color.FromArgb(102, 102, 102);
            this.label35.Location = new Point(263, 257);
            this.label35.Name = "label35";
            this.label35.Size = new Size(124, 13);
            this.label35.TabIndex = 204;
            this.label35.Text = "级互动效果的课件。";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new Font("宋体", 9.75F);
            this.label29.ForeColor = Color.FromArgb(102, 102, 102);
            this.label29.Location = new Point(264, 82);
            this.label29.Name = "label29";
            this.label29.Size = new Size(417, 13);
            this.label29.TabIndex = 204;
            this.label29.Text = "聊天，同时支持视频会议及直播！帮助企业快速搭建内部即时沟通渠道,";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new Font("宋体", 9.75F);
            this.label41.ForeColor = Color.FromArgb(102, 102, 102);
            this.label41.Location = new Point(263, 413);
            this.label41.Name = "label41";
            this.label41.Size = new Size(410, 13);
            this.label41.TabIndex = 204;
            this.label41.Text = "帮助企业建立内部一体化的学习、培训和测评体系，有效提升员工业务";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new Font("宋体", 9.75F);
            this.label34.ForeColor = Color.FromArgb(102, 102, 102);
            this.label34.Location = new Point(263, 236);
            this.label34.Name = "label34";
            this.label34.Size = new Size(410, 13);
            this.label34.TabIndex = 204;
            this.label34.Text = "是一款完全免费的课件设计工具，它让能你轻松设计出专业的、具有高";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new Font("宋体", 9.75F);
            this.label24.ForeColor = Color.FromArgb(102, 102, 102);
            this.label24.Location = new Point(264, 61);
            this.label24.Name = "label24";
            this.label24.Size = new Size(410, 13);
            this.label24.TabIndex = 204;
            this.label24.Text = "一款免费的即时沟通工具及个人学习工具，提供即时文本、语音、视频";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new Font("宋体", 13F, FontStyle.Bold);
            this.label40.Location = new Point(260, 384);
            this.label40.Name = "label40";
            this.label40.Size = new Size(217, 18);
            this.label40.TabIndex = 204;
            this.label40.Text = "在线学习与知识管理平台";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new Font("宋体", 13F, FontStyle.Bold);
            this.label33.Location = new Point(260, 207);
            this.label33.Name = "label33";
            this.label33.Size = new Size(217, 18);
            this.label33.TabIndex = 204;
            this.label33.Text = "云学堂互动课件设计工具";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new Font("宋体", 13F, FontStyle.Bold);
            this.label19.Location = new Point(261, 32);
            this.label19.Name = "label19";
            this.label19.Size = new Size(237, 18);
            this.label19.TabIndex = 204;
            this.label19.Text = "即时沟通工具IM及学习工具";
            // 
            // picOnline
            // 
            this.picOnline.Cursor = Cursors.Hand;
            this.picOnline.Image = Properties.Resources.img_otherapp_learning;
            this.picOnline.Location = new Point(25, 381);
            this.picOnline.Name = "picOnline";
            this.picOnline.Size = new Size(224, 142);
            this.picOnline.TabIndex = 203;
            this.picOnline.TabStop = false;
            this.picOnline.Click += new EventHandler(this.picOnline_Click);
            // 
            // picInteraction
            // 
            this.picInteraction.Cursor = Cursors.Hand;
            this.picInteraction.Image = Properties.Resources.img_otherapp_inerraction;
            this.picInteraction.Location = new Point(25, 204);
            this.picInteraction.Name = "picInteraction";
            this.picInteraction.Size = new Size(224, 142);
            this.picInteraction.TabIndex = 203;
            this.picInteraction.TabStop = false;
            this.picInteraction.Click += new EventHandler(this.picInteraction_Click);
            // 
            // picIM
            // 
            this.picIM.Cursor = Cursors.Hand;
            this.picIM.Image = Properties.Resources.img_otherapp_IM;
            this.picIM.Location = new Point(26, 29);
            this.picIM.Name = "picIM";
            this.picIM.Size = new Size(224, 142);
            this.picIM.TabIndex = 203;
            this.picIM.TabStop = false;
            this.picIM.Click += new EventHandler(this.picIM_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox8.BackColor = Color.Transparent;
            this.pictureBox8.BackgroundImage = Properties.Resources.img_newopen_bottom;
            this.pictureBox8.Location = new Point(25, 566);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new Size(715, 32);
            this.pictureBox8.TabIndex = 37;
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.pictureBox9.BackColor = Color.Transparent;
            this.pictureBox9.BackgroundImage = Properties.Resources.img_newopen_right;
            this.pictureBox9.Location = new Point(733, 27);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new Size(28, 547);
            this.pictureBox9.TabIndex = 36;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBox10.BackColor = Color.Transparent;
            this.pictureBox10.BackgroundImage = Properties.Resources.img_newopen_leftbottom;
            this.pictureBox10.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox10.Location = new Point(0, 566);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new Size(32, 31);
            this.pictureBox10.TabIndex = 35;
            this.pictureBox10.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBox11.BackgroundImage = Properties.Resources.img_newopen_left;
            this.pictureBox11.Location = new Point(0, 22);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new Size(6, 547);
            this.pictureBox11.TabIndex = 34;
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pictureBox12.BackColor = Color.Transparent;
            this.pictureBox12.BackgroundImage = Properties.Resources.img_newopen_rightbottom;
            this.pictureBox12.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox12.Image = Properties.Resources.youxia;
            this.pictureBox12.Location = new Point(730, 568);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new Size(31, 30);
            this.pictureBox12.TabIndex = 33;
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox13.BackColor = Color.Transparent;
            this.pictureBox13.BackgroundImage = Properties.Resources.img_newopen_top;
            this.pictureBox13.Location = new Point(26, 0);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new Size(715, 8);
            this.pictureBox13.TabIndex = 13;
            this.pictureBox13.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox14.BackColor = Color.Transparent;
            this.pictureBox14.BackgroundImage = Properties.Resources.img_newopen_righttop;
            this.pictureBox14.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox14.Location = new Point(733, 0);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new Size(29, 30);
            this.pictureBox14.TabIndex = 12;
            this.pictureBox14.TabStop = false;
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackColor = Color.Transparent;
            this.pictureBox15.BackgroundImage = Properties.Resources.img_newopen_lefttop;
            this.pictureBox15.Location = new Point(0, 0);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new Size(27, 23);
            this.pictureBox15.TabIndex = 11;
            this.pictureBox15.TabStop = false;
            // 
            // btnInput
            // 
            this.btnInput.BackColor = Color.Transparent;
            this.btnInput.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnInput.Cursor = Cursors.Hand;
            this.btnInput.DefaultImage = null;
            this.btnInput.FlatAppearance.BorderSize = 0;
            this.btnInput.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnInput.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnInput.FlatStyle = FlatStyle.Flat;
            this.btnInput.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnInput.ForeColor = Color.FromArgb(51, 51, 51);
            this.btnInput.Location = new Point(1, 12);
            this.btnInput.MouseDownImange = null;
            this.btnInput.MouseEnterImange = null;
            this.btnInput.Name = "btnInput";
            this.btnInput.Size = new Size(123, 29);
            this.btnInput.TabIndex = 4;
            this.btnInput.Text = "导入视频";
            this.btnInput.TextAlign = ContentAlignment.TopCenter;
            this.btnInput.UseVisualStyleBackColor = false;
            this.btnInput.Click += new EventHandler(this.btnInput_Click);
            this.btnInput.MouseEnter += new EventHandler(this.btnInput_MouseEnter);
            // 
            // btnHistory
            // 
            this.btnHistory.BackColor = Color.Transparent;
            this.btnHistory.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnHistory.Cursor = Cursors.Hand;
            this.btnHistory.DefaultImage = null;
            this.btnHistory.FlatAppearance.BorderSize = 0;
            this.btnHistory.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnHistory.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnHistory.FlatStyle = FlatStyle.Flat;
            this.btnHistory.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnHistory.ForeColor = Color.FromArgb(51, 51, 51);
            this.btnHistory.Location = new Point(1, 12);
            this.btnHistory.MouseDownImange = null;
            this.btnHistory.MouseEnterImange = null;
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new Size(123, 29);
            this.btnHistory.TabIndex = 4;
            this.btnHistory.Text = "历史课件";
            this.btnHistory.UseVisualStyleBackColor = false;
            this.btnHistory.Click += new EventHandler(this.btnHistory_Click);
            this.btnHistory.MouseEnter += new EventHandler(this.btnHistory_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.panel1.BackColor = Color.Transparent;
            this.panel1.Controls.Add(this.panel6);
            this.panel1.Controls.Add(this.pnlOpen);
            this.panel1.Controls.Add(this.pnlRecord);
            this.panel1.Controls.Add(this.pnlImport);
            this.panel1.Controls.Add(this.pictureBox6);
            this.panel1.Location = new Point(11, 9);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(182, 644);
            this.panel1.TabIndex = 2;
            // 
            // panel6
            // 
            this.panel6.BackColor = Color.White;
            this.panel6.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel6.Controls.Add(this.extButton1);
            this.panel6.Location = new Point(4, 187);
            this.panel6.Name = "panel6";
            this.panel6.Size = new Size(172, 52);
            this.panel6.TabIndex = 75;
            // 
            // extButton1
            // 
            this.extButton1.BackColor = Color.Transparent;
            this.extButton1.BackgroundImageLayout = ImageLayout.Stretch;
            this.extButton1.Cursor = Cursors.Hand;
            this.extButton1.DefaultImage = null;
            this.extButton1.FlatAppearance.BorderSize = 0;
            this.extButton1.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.extButton1.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.extButton1.FlatStyle = FlatStyle.Flat;
            this.extButton1.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.extButton1.ForeColor = Color.FromArgb(51, 51, 51);
            this.extButton1.Location = new Point(1, 12);
            this.extButton1.MouseDownImange = null;
            this.extButton1.MouseEnterImange = null;
            this.extButton1.Name = "extButton1";
            this.extButton1.Size = new Size(123, 29);
            this.extButton1.TabIndex = 4;
            this.extButton1.Text = "导入课件";
            this.extButton1.TextAlign = ContentAlignment.TopCenter;
            this.extButton1.UseVisualStyleBackColor = false;
            this.extButton1.Click += new EventHandler(this.extButton1_Click);
            // 
            // pnlOpen
            // 
            this.pnlOpen.BackColor = Color.White;
            this.pnlOpen.BackgroundImage = ((Image)(resources.GetObject("pnlOpen.BackgroundImage")));
            this.pnlOpen.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlOpen.Controls.Add(this.btnHistory);
            this.pnlOpen.Location = new Point(4, 267);
            this.pnlOpen.Name = "pnlOpen";
            this.pnlOpen.Size = new Size(172, 52);
            this.pnlOpen.TabIndex = 74;
            this.pnlOpen.Click += new EventHandler(this.btnHistory_Click);
            // 
            // pnlRecord
            // 
            this.pnlRecord.BackColor = Color.White;
            this.pnlRecord.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlRecord.Controls.Add(this.btnCourse);
            this.pnlRecord.Location = new Point(4, 27);
            this.pnlRecord.Name = "pnlRecord";
            this.pnlRecord.Size = new Size(172, 52);
            this.pnlRecord.TabIndex = 74;
            this.pnlRecord.Click += new EventHandler(this.btnCourse_Click);
            // 
            // btnCourse
            // 
            this.btnCourse.BackColor = Color.Transparent;
            this.btnCourse.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCourse.Cursor = Cursors.Hand;
            this.btnCourse.DefaultImage = null;
            this.btnCourse.FlatAppearance.BorderSize = 0;
            this.btnCourse.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnCourse.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnCourse.FlatStyle = FlatStyle.Flat;
            this.btnCourse.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnCourse.ForeColor = Color.FromArgb(51, 51, 51);
            this.btnCourse.Location = new Point(1, 12);
            this.btnCourse.MouseDownImange = null;
            this.btnCourse.MouseEnterImange = null;
            this.btnCourse.Name = "btnCourse";
            this.btnCourse.Size = new Size(123, 29);
            this.btnCourse.TabIndex = 4;
            this.btnCourse.Text = "录制视频";
            this.btnCourse.UseVisualStyleBackColor = false;
            this.btnCourse.Click += new EventHandler(this.btnCourse_Click);
            this.btnCourse.MouseEnter += new EventHandler(this.btnCourse_MouseEnter);
            // 
            // pnlImport
            // 
            this.pnlImport.BackColor = Color.White;
            this.pnlImport.BackgroundImageLayout = ImageLayout.Stretch;
            this.pnlImport.Controls.Add(this.btnInput);
            this.pnlImport.Location = new Point(4, 107);
            this.pnlImport.Name = "pnlImport";
            this.pnlImport.Size = new Size(172, 52);
            this.pnlImport.TabIndex = 74;
            this.pnlImport.Click += new EventHandler(this.btnInput_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox6.BackColor = Color.Transparent;
            this.pictureBox6.BackgroundImage = ((Image)(resources.GetObject("pictureBox6.BackgroundImage")));
            this.pictureBox6.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox6.Location = new Point(3, 7);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new Size(174, 600);
            this.pictureBox6.TabIndex = 3;
            this.pictureBox6.TabStop = false;
            // 
            // tl_createopen
            // 
            this.tl_createopen.ShowAlways = true;
            // 
            // btnSelect1
            // 
            this.btnSelect1.BackColor = Color.Transparent;
            this.btnSelect1.BackgroundImage = ((Image)(resources.GetObject("btnSelect1.BackgroundImage")));
            this.btnSelect1.BackgroundImageLayout = ImageLayout.None;
            this.btnSelect1.Cursor = Cursors.Hand;
            this.btnSelect1.DefaultImage = ((Image)(resources.GetObject("btnSelect1.DefaultImage")));
            this.btnSelect1.FlatAppearance.BorderSize = 0;
            this.btnSelect1.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnSelect1.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnSelect1.FlatStyle = FlatStyle.Flat;
            this.btnSelect1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSelect1.ForeColor = Color.FromArgb(51, 51, 51);
            this.btnSelect1.Location = new Point(96, 196);
            this.btnSelect1.MouseDownImange = ((Image)(resources.GetObject("btnSelect1.MouseDownImange")));
            this.btnSelect1.MouseEnterImange = ((Image)(resources.GetObject("btnSelect1.MouseEnterImange")));
            this.btnSelect1.Name = "btnSelect1";
            this.btnSelect1.Size = new Size(71, 23);
            this.btnSelect1.TabIndex = 81;
            this.btnSelect1.Text = "选择";
            this.tl_createopen.SetToolTip(this.btnSelect1, "点击此按钮选择此课件类型");
            this.btnSelect1.UseVisualStyleBackColor = true;
            this.btnSelect1.Click += new EventHandler(this.btnSelect1_Click);
            // 
            // btnPreview1
            // 
            this.btnPreview1.BackColor = Color.Transparent;
            this.btnPreview1.BackgroundImage = ((Image)(resources.GetObject("btnPreview1.BackgroundImage")));
            this.btnPreview1.BackgroundImageLayout = ImageLayout.None;
            this.btnPreview1.Cursor = Cursors.Hand;
            this.btnPreview1.DefaultImage = ((Image)(resources.GetObject("btnPreview1.DefaultImage")));
            this.btnPreview1.FlatAppearance.BorderSize = 0;
            this.btnPreview1.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnPreview1.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnPreview1.FlatStyle = FlatStyle.Flat;
            this.btnPreview1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnPreview1.ForeColor = Color.FromArgb(51, 51, 51);
            this.btnPreview1.Location = new Point(10, 196);
            this.btnPreview1.MouseDownImange = ((Image)(resources.GetObject("btnPreview1.MouseDownImange")));
            this.btnPreview1.MouseEnterImange = ((Image)(resources.GetObject("btnPreview1.MouseEnterImange")));
            this.btnPreview1.Name = "btnPreview1";
            this.btnPreview1.Size = new Size(71, 23);
            this.btnPreview1.TabIndex = 78;
            this.btnPreview1.Text = "预览";
            this.tl_createopen.SetToolTip(this.btnPreview1, "点击预览此课件类型的样式图");
            this.btnPreview1.UseVisualStyleBackColor = true;
            this.btnPreview1.Click += new EventHandler(this.btnPreview1_Click);
            // 
            // btnSelect2
            // 
            this.btnSelect2.BackColor = Color.Transparent;
            this.btnSelect2.BackgroundImage = ((Image)(resources.GetObject("btnSelect2.BackgroundImage")));
            this.btnSelect2.BackgroundImageLayout = ImageLayout.None;
            this.btnSelect2.Cursor = Cursors.Hand;
            this.btnSelect2.DefaultImage = ((Image)(resources.GetObject("btnSelect2.DefaultImage")));
            this.btnSelect2.FlatAppearance.BorderSize = 0;
            this.btnSelect2.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnSelect2.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnSelect2.FlatStyle = FlatStyle.Flat;
            this.btnSelect2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSelect2.ForeColor = Color.FromArgb(51, 51, 51);
            this.btnSelect2.Location = new Point(101, 196);
            this.btnSelect2.MouseDownImange = ((Image)(resources.GetObject("btnSelect2.MouseDownImange")));
            this.btnSelect2.MouseEnterImange = ((Image)(resources.GetObject("btnSelect2.MouseEnterImange")));
            this.btnSelect2.Name = "btnSelect2";
            this.btnSelect2.Size = new Size(71, 23);
            this.btnSelect2.TabIndex = 79;
            this.btnSelect2.Text = "选择";
            this.tl_createopen.SetToolTip(this.btnSelect2, "点击此按钮选择此课件类型");
            this.btnSelect2.UseVisualStyleBackColor = true;
            this.btnSelect2.Click += new EventHandler(this.btnSelect1_Click);
            // 
            // btnPreview2
            // 
            this.btnPreview2.BackColor = Color.Transparent;
            this.btnPreview2.BackgroundImage = ((Image)(resources.GetObject("btnPreview2.BackgroundImage")));
            this.btnPreview2.BackgroundImageLayout = ImageLayout.None;
            this.btnPreview2.Cursor = Cursors.Hand;
            this.btnPreview2.DefaultImage = ((Image)(resources.GetObject("btnPreview2.DefaultImage")));
            this.btnPreview2.FlatAppearance.BorderSize = 0;
            this.btnPreview2.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnPreview2.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnPreview2.FlatStyle = FlatStyle.Flat;
            this.btnPreview2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnPreview2.ForeColor = Color.FromArgb(51, 51, 51);
            this.btnPreview2.Location = new Point(15, 196);
            this.btnPreview2.MouseDownImange = ((Image)(resources.GetObject("btnPreview2.MouseDownImange")));
            this.btnPreview2.MouseEnterImange = ((Image)(resources.GetObject("btnPreview2.MouseEnterImange")));
            this.btnPreview2.Name = "btnPreview2";
            this.btnPreview2.Size = new Size(71, 23);
            this.btnPreview2.TabIndex = 82;
            this.btnPreview2.Text = "预览";
            this.tl_createopen.SetToolTip(this.btnPreview2, "点击预览此课件类型的样式图");
            this.btnPreview2.UseVisualStyleBackColor = true;
            this.btnPreview2.Click += new EventHandler(this.btnPreview1_Click);
            // 
            // btnSelect4
            // 
            this.btnSelect4.BackColor = Color.Transparent;
            this.btnSelect4.BackgroundImage = ((Image)(resources.GetObject("btnSelect4.BackgroundImage")));
            this.btnSelect4.BackgroundImageLayout = ImageLayout.None;
            this.btnSelect4.Cursor = Cursors.Hand;
            this.btnSelect4.DefaultImage = ((Image)(resources.GetObject("btnSelect4.DefaultImage")));
            this.btnSelect4.FlatAppearance.BorderSize = 0;
            this.btnSelect4.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnSelect4.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnSelect4.FlatStyle = FlatStyle.Flat;
            this.btnSelect4.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSelect4.ForeColor = Color.FromArgb(51, 51, 51);
            this.btnSelect4.Location = new Point(52, 196);
            this.btnSelect4.MouseDownImange = ((Image)(resources.GetObject("btnSelect4.MouseDownImange")));
            this.btnSelect4.MouseEnterImange = ((Image)(resources.GetObject("btnSelect4.MouseEnterImange")));
            this.btnSelect4.Name = "btnSelect4";
            this.btnSelect4.Size = new Size(71, 23);
            this.btnSelect4.TabIndex = 79;
            this.btnSelect4.Text = "选择";
            this.tl_createopen.SetToolTip(this.btnSelect4, "点击此按钮选择此课件类型");
            this.btnSelect4.UseVisualStyleBackColor = true;
            this.btnSelect4.Click += new EventHandler(this.btnSelect1_Click);
            // 
            // btnSelect3
            // 
            this.btnSelect3.BackColor = Color.Transparent;
            this.btnSelect3.BackgroundImage = ((Image)(resources.GetObject("btnSelect3.BackgroundImage")));
            this.btnSelect3.BackgroundImageLayout = ImageLayout.None;
            this.btnSelect3.Cursor = Cursors.Hand;
            this.btnSelect3.DefaultImage = ((Image)(resources.GetObject("btnSelect3.DefaultImage")));
            this.btnSelect3.FlatAppearance.BorderSize = 0;
            this.btnSelect3.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnSelect3.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnSelect3.FlatStyle = FlatStyle.Flat;
            this.btnSelect3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnSelect3.ForeColor = Color.FromArgb(51, 51, 51);
            this.btnSelect3.Location = new Point(96, 196);
            this.btnSelect3.MouseDownImange = ((Image)(resources.GetObject("btnSelect3.MouseDownImange")));
            this.btnSelect3.MouseEnterImange = ((Image)(resources.GetObject("btnSelect3.MouseEnterImange")));
            this.btnSelect3.Name = "btnSelect3";
            this.btnSelect3.Size = new Size(71, 23);
            this.btnSelect3.TabIndex = 80;
            this.btnSelect3.Text = "选择";
            this.tl_createopen.SetToolTip(this.btnSelect3, "点击此按钮选择此课件类型");
            this.btnSelect3.UseVisualStyleBackColor = true;
            this.btnSelect3.Click += new EventHandler(this.btnSelect1_Click);
            // 
            // btnPreview3
            // 
            this.btnPreview3.BackColor = Color.Transparent;
            this.btnPreview3.BackgroundImage = ((Image)(resources.GetObject("btnPreview3.BackgroundImage")));
            this.btnPreview3.BackgroundImageLayout = ImageLayout.None;
            this.btnPreview3.Cursor = Cursors.Hand;
            this.btnPreview3.DefaultImage = ((Image)(resources.GetObject("btnPreview3.DefaultImage")));
            this.btnPreview3.FlatAppearance.BorderSize = 0;
            this.btnPreview3.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnPreview3.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnPreview3.FlatStyle = FlatStyle.Flat;
            this.btnPreview3.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnPreview3.ForeColor = Color.FromArgb(51, 51, 51);
            this.btnPreview3.Location = new Point(10, 196);
            this.btnPreview3.MouseDownImange = ((Image)(resources.GetObject("btnPreview3.MouseDownImange")));
            this.btnPreview3.MouseEnterImange = ((Image)(resources.GetObject("btnPreview3.MouseEnterImange")));
            this.btnPreview3.Name = "btnPreview3";
            this.btnPreview3.Size = new Size(71, 23);
            this.btnPreview3.TabIndex = 83;
            this.btnPreview3.Text = "预览";
            this.tl_createopen.SetToolTip(this.btnPreview3, "点击预览此课件类型的样式图");
            this.btnPreview3.UseVisualStyleBackColor = true;
            this.btnPreview3.Click += new EventHandler(this.btnPreview1_Click);
            // 
            // pictureBox32
            // 
            this.pictureBox32.BackColor = Color.Transparent;
            this.pictureBox32.Location = new Point(206, 8);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new Size(853, 6);
            this.pictureBox32.TabIndex = 12;
            this.pictureBox32.TabStop = false;
            // 
            // pictureBox33
            // 
            this.pictureBox33.BackColor = Color.Transparent;
            this.pictureBox33.Location = new Point(1029, 8);
            this.pictureBox33.Name = "pictureBox33";
            this.pictureBox33.Size = new Size(10, 563);
            this.pictureBox33.TabIndex = 13;
            this.pictureBox33.TabStop = false;
            // 
            // pictureBox34
            // 
            this.pictureBox34.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBox34.BackColor = Color.Transparent;
            this.pictureBox34.Location = new Point(204, 619);
            this.pictureBox34.Name = "pictureBox34";
            this.pictureBox34.Size = new Size(856, 39);
            this.pictureBox34.TabIndex = 12;
            this.pictureBox34.TabStop = false;
            // 
            // pictureBox35
            // 
            this.pictureBox35.BackColor = Color.Transparent;
            this.pictureBox35.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox35.Location = new Point(204, 8);
            this.pictureBox35.Name = "pictureBox35";
            this.pictureBox35.Size = new Size(7, 618);
            this.pictureBox35.TabIndex = 14;
            this.pictureBox35.TabStop = false;
            // 
            // picHistory
            // 
            this.picHistory.BackgroundImage = Properties.Resources.img_newopen_arrow;
            this.picHistory.BackgroundImageLayout = ImageLayout.None;
            this.picHistory.Location = new Point(192, 287);
            this.picHistory.Name = "picHistory";
            this.picHistory.Size = new Size(22, 33);
            this.picHistory.TabIndex = 17;
            this.picHistory.TabStop = false;
            // 
            // picInput
            // 
            this.picInput.BackgroundImage = Properties.Resources.img_newopen_arrow;
            this.picInput.BackgroundImageLayout = ImageLayout.None;
            this.picInput.Location = new Point(192, 127);
            this.picInput.Name = "picInput";
            this.picInput.Size = new Size(22, 33);
            this.picInput.TabIndex = 16;
            this.picInput.TabStop = false;
            // 
            // picCourse
            // 
            this.picCourse.BackColor = Color.Transparent;
            this.picCourse.BackgroundImage = Properties.Resources.img_newopen_arrow;
            this.picCourse.Location = new Point(192, 47);
            this.picCourse.Name = "picCourse";
            this.picCourse.Size = new Size(22, 33);
            this.picCourse.TabIndex = 15;
            this.picCourse.TabStop = false;
            // 
            // timer_WaittingProgress
            // 
            this.timer_WaittingProgress.Interval = 300;
            this.timer_WaittingProgress.Tick += new EventHandler(this.timer_WaittingProgress_Tick);
            // 
            // btnQuit
            // 
            this.btnQuit.BackColor = Color.Transparent;
            this.btnQuit.BackgroundImage = Properties.Resources.img_btn_ok_1_1;
            this.btnQuit.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnQuit.Cursor = Cursors.Hand;
            this.btnQuit.DefaultImage = ((Image)(resources.GetObject("btnQuit.DefaultImage")));
            this.btnQuit.FlatAppearance.BorderSize = 0;
            this.btnQuit.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnQuit.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnQuit.FlatStyle = FlatStyle.Flat;
            this.btnQuit.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnQuit.Location = new Point(544, 623);
            this.btnQuit.MouseDownImange = ((Image)(resources.GetObject("btnQuit.MouseDownImange")));
            this.btnQuit.MouseEnterImange = ((Image)(resources.GetObject("btnQuit.MouseEnterImange")));
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new Size(112, 27);
            this.btnQuit.TabIndex = 211;
            this.btnQuit.Text = "返回";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new EventHandler(this.btnQuit_Click);
            // 
            // btnGotFocus
            // 
            this.btnGotFocus.Location = new Point(762, 678);
            this.btnGotFocus.Name = "btnGotFocus";
            this.btnGotFocus.Size = new Size(176, 25);
            this.btnGotFocus.TabIndex = 212;
            this.btnGotFocus.Text = "专门用于获得焦点的按钮";
            this.btnGotFocus.UseVisualStyleBackColor = true;
            // 
            // timer_NextStep
            // 
            this.timer_NextStep.Interval = 500;
            this.timer_NextStep.Tick += new EventHandler(this.timer_NextStep_Tick);
            // 
            // panel3
            // 
            this.panel3.BackColor = Color.Transparent;
            this.panel3.Controls.Add(this.lblWarning);
            this.panel3.Controls.Add(this.pnlHaveNoCamera);
            this.panel3.Controls.Add(this.panel19);
            this.panel3.Controls.Add(this.panel20);
            this.panel3.Controls.Add(this.panel18);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.pictureBox47);
            this.panel3.Controls.Add(this.pnlCourseScreen);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.pictureBox4);
            this.panel3.Controls.Add(this.pictureBox37);
            this.panel3.Controls.Add(this.pictureBox44);
            this.panel3.Controls.Add(this.pictureBox45);
            this.panel3.Controls.Add(this.pictureBox46);
            this.panel3.Controls.Add(this.pictureBox48);
            this.panel3.Controls.Add(this.picRightTop);
            this.panel3.Controls.Add(this.picLefTop);
            this.panel3.Location = new Point(0, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(781, 579);
            this.panel3.TabIndex = 1;
            // 
            // lblWarning
            // 
            this.lblWarning.Font = new Font("宋体", 10F, FontStyle.Bold);
            this.lblWarning.ForeColor = Color.FromArgb(192, 0, 0);
            this.lblWarning.Location = new Point(329, 483);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new Size(407, 23);
            this.lblWarning.TabIndex = 210;
            this.lblWarning.Text = "注意：在后续录制前及录制过程中，请不要关闭此PPT文档！";
            this.lblWarning.Visible = false;
            // 
            // pnlHaveNoCamera
            // 
            this.pnlHaveNoCamera.Controls.Add(this.pictureBox16);
            this.pnlHaveNoCamera.Controls.Add(this.label23);
            this.pnlHaveNoCamera.Controls.Add(this.label22);
            this.pnlHaveNoCamera.Location = new Point(111, 356);
            this.pnlHaveNoCamera.Name = "pnlHaveNoCamera";
            this.pnlHaveNoCamera.Size = new Size(593, 89);
            this.pnlHaveNoCamera.TabIndex = 91;
            this.pnlHaveNoCamera.Visible = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.BackgroundImage = Properties.Resources.img_alert;
            this.pictureBox16.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox16.Location = new Point(20, 20);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new Size(32, 34);
            this.pictureBox16.TabIndex = 41;
            this.pictureBox16.TabStop = false;
            // 
            // label23
            // 
            this.label23.Font = new Font("宋体", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label23.ForeColor = Color.Gray;
            this.label23.Location = new Point(57, 45);
            this.label23.Name = "label23";
            this.label23.Size = new Size(530, 18);
            this.label23.TabIndex = 40;
            this.label23.Text = "请安装相应设备后再试或选择其它录制课件类型！";
            // 
            // label22
            // 
            this.label22.Font = new Font("宋体", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label22.ForeColor = Color.Gray;
            this.label22.Location = new Point(57, 23);
            this.label22.Name = "label22";
            this.label22.Size = new Size(530, 22);
            this.label22.TabIndex = 40;
            this.label22.Text = "此课件类型要求提供摄像头设备，但您的计算机目前尚未安装此设备，";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.picSelect3);
            this.panel19.Controls.Add(this.label6);
            this.panel19.Controls.Add(this.label10);
            this.panel19.Controls.Add(this.btnPreview3);
            this.panel19.Controls.Add(this.btnSelect3);
            this.panel19.Location = new Point(208, 48);
            this.panel19.Name = "panel19";
            this.panel19.Size = new Size(189, 237);
            this.panel19.TabIndex = 90;
            // 
            // picSelect3
            // 
            this.picSelect3.BackgroundImage = Properties.Resources.img_model_tow_dir_show_1_small;
            this.picSelect3.BackgroundImageLayout = ImageLayout.Stretch;
            this.picSelect3.Cursor = Cursors.Hand;
            this.picSelect3.Location = new Point(5, 3);
            this.picSelect3.Name = "picSelect3";
            this.picSelect3.Size = new Size(176, 116);
            this.picSelect3.TabIndex = 75;
            this.picSelect3.TabStop = false;
            this.picSelect3.Click += new EventHandler(this.btnSelect1_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = Color.FromArgb(51, 51, 51);
            this.label6.Location = new Point(4, 130);
            this.label6.Name = "label6";
            this.label6.Size = new Size(143, 12);
            this.label6.TabIndex = 68;
            this.label6.Text = "二分屏(大纲区+讲义区)";
            // 
            // label10
            // 
            this.label10.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = Color.FromArgb(102, 102, 102);
            this.label10.Location = new Point(4, 155);
            this.label10.Name = "label10";
            this.label10.Size = new Size(177, 33);
            this.label10.TabIndex = 70;
            this.label10.Text = "可以大纲演示PPT或录制屏幕、现场视频";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.picSelect4);
            this.panel20.Controls.Add(this.label9);
            this.panel20.Controls.Add(this.label50);
            this.panel20.Controls.Add(this.btnSelect4);
            this.panel20.Location = new Point(589, 48);
            this.panel20.Name = "panel20";
            this.panel20.Size = new Size(174, 237);
            this.panel20.TabIndex = 89;
            // 
            // picSelect4
            // 
            this.picSelect4.BackgroundImage = Properties.Resources.img_model_only_screen_1_small;
            this.picSelect4.BackgroundImageLayout = ImageLayout.Stretch;
            this.picSelect4.Cursor = Cursors.Hand;
            this.picSelect4.Location = new Point(-6, 3);
            this.picSelect4.Name = "picSelect4";
            this.picSelect4.Size = new Size(178, 118);
            this.picSelect4.TabIndex = 76;
            this.picSelect4.TabStop = false;
            this.picSelect4.Click += new EventHandler(this.btnSelect1_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = Color.FromArgb(51, 51, 51);
            this.label9.Location = new Point(17, 130);
            this.label9.Name = "label9";
            this.label9.Size = new Size(70, 12);
            this.label9.TabIndex = 71;
            this.label9.Text = "仅录制屏幕";
            // 
            // label50
            // 
            this.label50.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label50.ForeColor = Color.FromArgb(102, 102, 102);
            this.label50.Location = new Point(17, 155);
            this.label50.Name = "label50";
            this.label50.Size = new Size(154, 24);
            this.label50.TabIndex = 69;
            this.label50.Text = "选择此项仅录制屏幕为单一的视频！";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.picSelect2);
            this.panel18.Controls.Add(this.label4);
            this.panel18.Controls.Add(this.label5);
            this.panel18.Controls.Add(this.btnPreview2);
            this.panel18.Controls.Add(this.btnSelect2);
            this.panel18.Location = new Point(396, 48);
            this.panel18.Name = "panel18";
            this.panel18.Size = new Size(196, 237);
            this.panel18.TabIndex = 89;
            // 
            // picSelect2
            // 
            this.picSelect2.BackgroundImage = Properties.Resources.img_model_tow_header_show_1_small;
            this.picSelect2.BackgroundImageLayout = ImageLayout.Stretch;
            this.picSelect2.Cursor = Cursors.Hand;
            this.picSelect2.Location = new Point(10, 3);
            this.picSelect2.Name = "picSelect2";
            this.picSelect2.Size = new Size(176, 116);
            this.picSelect2.TabIndex = 76;
            this.picSelect2.TabStop = false;
            this.picSelect2.Click += new EventHandler(this.btnSelect1_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = Color.FromArgb(51, 51, 51);
            this.label4.Location = new Point(9, 130);
            this.label4.Name = "label4";
            this.label4.Size = new Size(143, 12);
            this.label4.TabIndex = 71;
            this.label4.Text = "二分屏(头像区+讲义区)";
            // 
            // label5
            // 
            this.label5.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = Color.FromArgb(102, 102, 102);
            this.label5.Location = new Point(9, 155);
            this.label5.Name = "label5";
            this.label5.Size = new Size(181, 33);
            this.label5.TabIndex = 69;
            this.label5.Text = "不包括演讲大纲，录制后请在课程信息中维护头像！";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.picSelect1);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.btnPreview1);
            this.panel4.Controls.Add(this.btnSelect1);
            this.panel4.Location = new Point(15, 48);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(194, 237);
            this.panel4.TabIndex = 88;
            // 
            // picSelect1
            // 
            this.picSelect1.BackgroundImage = Properties.Resources.img_model_three1_small;
            this.picSelect1.BackgroundImageLayout = ImageLayout.Stretch;
            this.picSelect1.Cursor = Cursors.Hand;
            this.picSelect1.Location = new Point(5, 3);
            this.picSelect1.Name = "picSelect1";
            this.picSelect1.Size = new Size(176, 116);
            this.picSelect1.TabIndex = 77;
            this.picSelect1.TabStop = false;
            this.picSelect1.Click += new EventHandler(this.btnSelect1_Click);
            // 
            // label1
            // 
            this.label1.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = Color.FromArgb(51, 51, 51);
            this.label1.Location = new Point(2, 130);
            this.label1.Name = "label1";
            this.label1.Size = new Size(191, 12);
            this.label1.TabIndex = 73;
            this.label1.Text = "三分屏(头像区+大纲区+讲义区)";
            // 
            // label2
            // 
            this.label2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = Color.FromArgb(102, 102, 102);
            this.label2.Location = new Point(4, 155);
            this.label2.Name = "label2";
            this.label2.Size = new Size(181, 33);
            this.label2.TabIndex = 72;
            this.label2.Text = "典型三分屏课件，录制后请在课程信息中维护头像！";
            // 
            // pictureBox47
            // 
            this.pictureBox47.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.pictureBox47.BackColor = Color.Transparent;
            this.pictureBox47.BackgroundImage = Properties.Resources.img_newopen_rightbottom;
            this.pictureBox47.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox47.Image = Properties.Resources.youxia;
            this.pictureBox47.Location = new Point(749, 548);
            this.pictureBox47.Name = "pictureBox47";
            this.pictureBox47.Size = new Size(31, 30);
            this.pictureBox47.TabIndex = 87;
            this.pictureBox47.TabStop = false;
            // 
            // pnlCourseScreen
            // 
            this.pnlCourseScreen.Controls.Add(this.rdb_HDVideo);
            this.pnlCourseScreen.Controls.Add(this.lblWaittingProgress);
            this.pnlCourseScreen.Controls.Add(this.btnOpenPPT);
            this.pnlCourseScreen.Controls.Add(this.btnRecord);
            this.pnlCourseScreen.Controls.Add(this.rdb_Screen);
            this.pnlCourseScreen.Controls.Add(this.rdb_PPT);
            this.pnlCourseScreen.Controls.Add(this.label7);
            this.pnlCourseScreen.Controls.Add(this.lblRecordType);
            this.pnlCourseScreen.Controls.Add(this.lblPPTName);
            this.pnlCourseScreen.Controls.Add(this.lblPPTCap);
            this.pnlCourseScreen.Controls.Add(this.lblHDVideoRemark);
            this.pnlCourseScreen.Controls.Add(this.label12);
            this.pnlCourseScreen.Controls.Add(this.lblPPTTail);
            this.pnlCourseScreen.Controls.Add(this.label11);
            this.pnlCourseScreen.Location = new Point(19, 319);
            this.pnlCourseScreen.Name = "pnlCourseScreen";
            this.pnlCourseScreen.Size = new Size(747, 165);
            this.pnlCourseScreen.TabIndex = 86;
            // 
            // rdb_HDVideo
            // 
            this.rdb_HDVideo.AutoSize = true;
            this.rdb_HDVideo.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.rdb_HDVideo.ForeColor = Color.FromArgb(51, 51, 51);
            this.rdb_HDVideo.Location = new Point(13, 97);
            this.rdb_HDVideo.Name = "rdb_HDVideo";
            this.rdb_HDVideo.Size = new Size(127, 16);
            this.rdb_HDVideo.TabIndex = 211;
            this.rdb_HDVideo.Text = "录制现场高清视频";
            this.rdb_HDVideo.UseVisualStyleBackColor = true;
            this.rdb_HDVideo.CheckedChanged += new EventHandler(this.rdb_hdvideo_CheckedChanged);
            // 
            // lblWaittingProgress
            // 
            this.lblWaittingProgress.Font = new Font("宋体", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblWaittingProgress.ForeColor = Color.FromArgb(192, 0, 0);
            this.lblWaittingProgress.Location = new Point(486, 131);
            this.lblWaittingProgress.Name = "lblWaittingProgress";
            this.lblWaittingProgress.Size = new Size(251, 23);
            this.lblWaittingProgress.TabIndex = 210;
            this.lblWaittingProgress.Text = "正在打开要演讲的文档，请稍候...";
            this.lblWaittingProgress.Visible = false;
            // 
            // btnOpenPPT
            // 
            this.btnOpenPPT.BackColor = Color.Transparent;
            this.btnOpenPPT.BackgroundImage = Properties.Resources.img_new_selectPPT_1;
            this.btnOpenPPT.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnOpenPPT.Cursor = Cursors.Hand;
            this.btnOpenPPT.DefaultImage = Properties.Resources.img_new_selectPPT_1;
            this.btnOpenPPT.FlatAppearance.BorderSize = 0;
            this.btnOpenPPT.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnOpenPPT.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnOpenPPT.FlatStyle = FlatStyle.Flat;
            this.btnOpenPPT.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btnOpenPPT.ForeColor = SystemColors.ControlLightLight;
            this.btnOpenPPT.Location = new Point(276, 34);
            this.btnOpenPPT.MouseDownImange = null;
            this.btnOpenPPT.MouseEnterImange = Properties.Resources.img_new_selectPPT_2;
            this.btnOpenPPT.Name = "btnOpenPPT";
            this.btnOpenPPT.Size = new Size(134, 22);
            this.btnOpenPPT.TabIndex = 209;
            this.btnOpenPPT.Text = "选择PPT演讲文档...";
            this.btnOpenPPT.UseVisualStyleBackColor = true;
            this.btnOpenPPT.Visible = false;
            this.btnOpenPPT.Click += new EventHandler(this.btnOpenPPT_Click);
            // 
            // btnRecord
            // 
            this.btnRecord.BackColor = Color.Transparent;
            this.btnRecord.BackgroundImage = Properties.Resources.img_btn_ok_1_1;
            this.btnRecord.BackgroundImageLayout = ImageLayout.None;
            this.btnRecord.Cursor = Cursors.Hand;
            this.btnRecord.DefaultImage = Properties.Resources.img_btn_ok_1_1;
            this.btnRecord.FlatAppearance.BorderColor = Color.Silver;
            this.btnRecord.FlatAppearance.BorderSize = 0;
            this.btnRecord.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.btnRecord.FlatAppearance.MouseOverBackColor = Color.Transparent;
            this.btnRecord.FlatStyle = FlatStyle.Flat;
            this.btnRecord.Font = new Font("宋体", 10.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.btnRecord.Location = new Point(609, 126);
            this.btnRecord.MouseDownImange = Properties.Resources.img_btn_ok_1_3;
            this.btnRecord.MouseEnterImange = Properties.Resources.img_btn_ok_1_2;
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Size = new Size(114, 31);
            this.btnRecord.TabIndex = 4;
            this.btnRecord.Text = "下一步";
            this.btnRecord.UseVisualStyleBackColor = false;
            this.btnRecord.Click += new EventHandler(this.btnRecord_Click);
            this.btnRecord.Paint += new PaintEventHandler(this.btnRecord_Paint);
            this.btnRecord.MouseEnter += new EventHandler(this.btnRecord_MouseEnter);
            // 
            // rdb_Screen
            // 
            this.rdb_Screen.AutoSize = true;
            this.rdb_Screen.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.rdb_Screen.ForeColor = Color.FromArgb(51, 51, 51);
            this.rdb_Screen.Location = new Point(13, 67);
            this.rdb_Screen.Name = "rdb_Screen";
            this.rdb_Screen.Size = new Size(101, 16);
            this.rdb_Screen.TabIndex = 3;
            this.rdb_Screen.Text = "我想录制屏幕";
            this.rdb_Screen.UseVisualStyleBackColor = true;
            this.rdb_Screen.CheckedChanged += new EventHandler(this.rdb_Screen_CheckedChanged);
            // 
            // rdb_PPT
            // 
            this.rdb_PPT.AutoSize = true;
            this.rdb_PPT.Checked = true;
            this.rdb_PPT.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.rdb_PPT.ForeColor = Color.FromArgb(51, 51, 51);
            this.rdb_PPT.Location = new Point(13, 37);
            this.rdb_PPT.Name = "rdb_PPT";
            this.rdb_PPT.Size = new Size(122, 16);
            this.rdb_PPT.TabIndex = 3;
            this.rdb_PPT.TabStop = true;
            this.rdb_PPT.Text = "我想录制PPT课件";
            this.rdb_PPT.UseVisualStyleBackColor = true;
            this.rdb_PPT.CheckedChanged += new EventHandler(this.rdb_PPT_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = Color.FromArgb(51, 51, 51);
            this.label7.Location = new Point(10, 13);
            this.label7.Name = "label7";
            this.label7.Size = new Size(101, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "选择的录制方式：";
            // 
            // lblRecordType
            // 
            this.lblRecordType.AutoSize = true;
            this.lblRecordType.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblRecordType.ForeColor = Color.FromArgb(51, 51, 51);
            this.lblRecordType.Location = new Point(111, 13);
            this.lblRecordType.Name = "lblRecordType";
            this.lblRecordType.Size = new Size(201, 12);
            this.lblRecordType.TabIndex = 2;
            this.lblRecordType.Text = "三分屏（头像区+讲义区+大纲区）";
            // 
            // lblPPTName
            // 
            this.lblPPTName.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblPPTName.ForeColor = Color.FromArgb(51, 51, 51);
            this.lblPPTName.Location = new Point(231, 136);
            this.lblPPTName.Name = "lblPPTName";
            this.lblPPTName.Size = new Size(189, 12);
            this.lblPPTName.TabIndex = 2;
            this.lblPPTName.Text = "未选择";
            this.lblPPTName.Visible = false;
            // 
            // lblPPTCap
            // 
            this.lblPPTCap.AutoSize = true;
            this.lblPPTCap.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblPPTCap.ForeColor = Color.FromArgb(51, 51, 51);
            this.lblPPTCap.Location = new Point(88, 136);
            this.lblPPTCap.Name = "lblPPTCap";
            this.lblPPTCap.Size = new Size(143, 12);
            this.lblPPTCap.TabIndex = 2;
            this.lblPPTCap.Text = "当前要录制的PPT文档为：";
            this.lblPPTCap.Visible = false;
            // 
            // lblHDVideoRemark
            // 
            this.lblHDVideoRemark.AutoSize = true;
            this.lblHDVideoRemark.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblHDVideoRemark.ForeColor = Color.FromArgb(51, 51, 51);
            this.lblHDVideoRemark.Location = new Point(140, 98);
            this.lblHDVideoRemark.Name = "lblHDVideoRemark";
            this.lblHDVideoRemark.Size = new Size(521, 12);
            this.lblHDVideoRemark.TabIndex = 2;
            this.lblHDVideoRemark.Text = "此选项适合于录制较大屏幕的培训现场、会议现场或讲座讲话或某项实际操作演示类的现场录制。";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = Color.FromArgb(51, 51, 51);
            this.label12.Location = new Point(138, 69);
            this.label12.Name = "label12";
            this.label12.Size = new Size(365, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = "选择全屏或屏幕区域进行录制，需要在录制完成后手工添加演讲大纲";
            // 
            // lblPPTTail
            // 
            this.lblPPTTail.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblPPTTail.ForeColor = Color.FromArgb(51, 51, 51);
            this.lblPPTTail.Location = new Point(416, 34);
            this.lblPPTTail.Name = "lblPPTTail";
            this.lblPPTTail.Size = new Size(324, 24);
            this.lblPPTTail.TabIndex = 2;
            this.lblPPTTail.Text = "在后面的录制过程中将仅录制此PPT文档的屏幕内容及操作！\r\n系统将自动根据您演示的PPT生成演讲大纲！";
            this.lblPPTTail.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = Color.FromArgb(51, 51, 51);
            this.label11.Location = new Point(138, 39);
            this.label11.Name = "label11";
            this.label11.Size = new Size(119, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "需要打开PPT演讲文档";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = Color.Transparent;
            this.label8.Font = new Font("宋体", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label8.ForeColor = Color.FromArgb(102, 102, 102);
            this.label8.Location = new Point(268, 396);
            this.label8.Name = "label8";
            this.label8.Size = new Size(189, 13);
            this.label8.TabIndex = 74;
            this.label8.Text = "请先选择您要录制的课件类型！";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = Color.FromArgb(64, 64, 64);
            this.label3.Location = new Point(16, 22);
            this.label3.Name = "label3";
            this.label3.Size = new Size(247, 15);
            this.label3.TabIndex = 85;
            this.label3.Text = "请选择下面您要录制的课件类型：";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = Properties.Resources.xian;
            this.pictureBox4.Location = new Point(25, 315);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new Size(731, 1);
            this.pictureBox4.TabIndex = 84;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox37
            // 
            this.pictureBox37.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox37.BackColor = Color.Transparent;
            this.pictureBox37.BackgroundImage = Properties.Resources.img_newopen_bottom;
            this.pictureBox37.Location = new Point(25, 546);
            this.pictureBox37.Name = "pictureBox37";
            this.pictureBox37.Size = new Size(733, 32);
            this.pictureBox37.TabIndex = 37;
            this.pictureBox37.TabStop = false;
            // 
            // pictureBox44
            // 
            this.pictureBox44.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.pictureBox44.BackColor = Color.Transparent;
            this.pictureBox44.BackgroundImage = Properties.Resources.img_newopen_right;
            this.pictureBox44.Location = new Point(752, 27);
            this.pictureBox44.Name = "pictureBox44";
            this.pictureBox44.Size = new Size(28, 527);
            this.pictureBox44.TabIndex = 36;
            this.pictureBox44.TabStop = false;
            // 
            // pictureBox45
            // 
            this.pictureBox45.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBox45.BackColor = Color.Transparent;
            this.pictureBox45.BackgroundImage = Properties.Resources.img_newopen_leftbottom;
            this.pictureBox45.BackgroundImageLayout = ImageLayout.None;
            this.pictureBox45.Location = new Point(0, 546);
            this.pictureBox45.Name = "pictureBox45";
            this.pictureBox45.Size = new Size(32, 31);
            this.pictureBox45.TabIndex = 35;
            this.pictureBox45.TabStop = false;
            // 
            // pictureBox46
            // 
            this.pictureBox46.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.pictureBox46.BackgroundImage = Properties.Resources.img_newopen_left;
            this.pictureBox46.Location = new Point(0, 22);
            this.pictureBox46.Name = "pictureBox46";
            this.pictureBox46.Size = new Size(6, 527);
            this.pictureBox46.TabIndex = 34;
            this.pictureBox46.TabStop = false;
            // 
            // pictureBox48
            // 
            this.pictureBox48.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox48.BackColor = Color.Transparent;
            this.pictureBox48.BackgroundImage = Properties.Resources.img_newopen_top;
            this.pictureBox48.Location = new Point(24, 0);
            this.pictureBox48.Name = "pictureBox48";
            this.pictureBox48.Size = new Size(735, 8);
            this.pictureBox48.TabIndex = 13;
            this.pictureBox48.TabStop = false;
            // 
            // picRightTop
            // 
            this.picRightTop.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.picRightTop.BackColor = Color.Transparent;
            this.picRightTop.BackgroundImage = Properties.Resources.img_newopen_righttop;
            this.picRightTop.BackgroundImageLayout = ImageLayout.None;
            this.picRightTop.Location = new Point(752, 0);
            this.picRightTop.Name = "picRightTop";
            this.picRightTop.Size = new Size(29, 30);
            this.picRightTop.TabIndex = 12;
            this.picRightTop.TabStop = false;
            // 
            // picLefTop
            // 
            this.picLefTop.BackColor = Color.Transparent;
            this.picLefTop.BackgroundImage = Properties.Resources.img_newopen_lefttop;
            this.picLefTop.Location = new Point(0, 0);
            this.picLefTop.Name = "picLefTop";
            this.picLefTop.Size = new Size(25, 23);
            this.picLefTop.TabIndex = 11;
            this.picLefTop.TabStop = false;
            // 
            // vc_header
            // 
            this.vc_header.AForge_Motion_Detection_DetectorType = AFMotionDetectorType.TwoFramesDifference;
            this.vc_header.AForge_Motion_Detection_DifferenceThreshold = 15;
            this.vc_header.AForge_Motion_Detection_Enabled = false;
            this.vc_header.AForge_Motion_Detection_GridHeight = 16;
            this.vc_header.AForge_Motion_Detection_GridWidth = 16;
            this.vc_header.AForge_Motion_Detection_HighlightColor = Color.Red;
            this.vc_header.AForge_Motion_Detection_HighlightMotionGrid = true;
            this.vc_header.AForge_Motion_Detection_HighlightMotionRegions = true;
            this.vc_header.AForge_Motion_Detection_KeepObjectsEdges = false;
            this.vc_header.AForge_Motion_Detection_MinObjectsHeight = 10;
            this.vc_header.AForge_Motion_Detection_MinObjectsWidth = 10;
            this.vc_header.AForge_Motion_Detection_MotionAmountToHighlight = 0.15F;
            this.vc_header.AForge_Motion_Detection_ProcessorType = AFMotionProcessorType.MotionAreaHighlighting;
            this.vc_header.AForge_Motion_Detection_SuppressNoise = true;
            this.vc_header.Audio_CaptureDevice = "";
            this.vc_header.Audio_CaptureDevice_Format = "";
            this.vc_header.Audio_CaptureDevice_Format_UseBest = true;
            this.vc_header.Audio_CaptureDevice_Line = "";
            this.vc_header.Audio_Codec_BPS = 16;
            this.vc_header.Audio_Codec_Channels = 2;
            this.vc_header.Audio_Codec_Name = "";
            this.vc_header.Audio_Codec_SampleRate = 44100;
            this.vc_header.Audio_Decoder = null;
            this.vc_header.Audio_Effects_Enabled = false;
            this.vc_header.Audio_LAME_CBR_Bitrate = 192;
            this.vc_header.Audio_LAME_Channels_Mode = default(VFLameChannelsMode);
            this.vc_header.Audio_LAME_Copyright = false;
            this.vc_header.Audio_LAME_CRC_Protected = false;
            this.vc_header.Audio_LAME_Disable_Short_Blocks = false;
            this.vc_header.Audio_LAME_Enable_Xing_VBR_Tag = false;
            this.vc_header.Audio_LAME_Encoding_Quality = 10;
            this.vc_header.Audio_LAME_Force_Mono = false;
            this.vc_header.Audio_LAME_Keep_All_Frequencies = false;
            this.vc_header.Audio_LAME_Mode_Fixed = false;
            this.vc_header.Audio_LAME_Original = false;
            this.vc_header.Audio_LAME_Sample_Rate = 44100;
            this.vc_header.Audio_LAME_Strict_ISO_Compliance = false;
            this.vc_header.Audio_LAME_Strictly_Enforce_VBR_Min_Bitrate = false;
            this.vc_header.Audio_LAME_UseInAVI = false;
            this.vc_header.Audio_LAME_VBR_Max_Bitrate = 192;
            this.vc_header.Audio_LAME_VBR_Min_Bitrate = 128;
            this.vc_header.Audio_LAME_VBR_Mode = false;
            this.vc_header.Audio_LAME_VBR_Quality = 10;
            this.vc_header.Audio_LAME_Voice_Encoding_Mode = false;
            this.vc_header.Audio_OutputDevice = "Default DirectSound Device";
            this.vc_header.Audio_PlayAudio = true;
            this.vc_header.Audio_RecordAudio = true;
            this.vc_header.Audio_Sample_Grabber_Enabled = false;
            this.vc_header.Audio_Use_Compression = true;
            this.vc_header.Audio_VUMeter_Enabled = false;
            this.vc_header.Audio_VUMeter_Pro_Enabled = false;
            this.vc_header.Audio_VUMeter_Pro_Volume = 100;
            this.vc_header.BackColor = Color.Black;
            this.vc_header.Barcode_Reader_Enabled = false;
            this.vc_header.Barcode_Reader_Type = default(VFBarcodeType);
            this.vc_header.BDA_Receiver_Name = null;
            this.vc_header.BDA_Source_Name = null;
            this.vc_header.BDA_SourceType = default(VFBDAType);
            this.vc_header.ChromaKey_Color = VFChromaColor.Green;
            this.vc_header.ChromaKey_ContrastHigh = 70;
            this.vc_header.ChromaKey_ContrastLow = 110;
            this.vc_header.ChromaKey_Enabled = false;
            this.vc_header.ChromaKey_ImageFilename = null;
            this.vc_header.Custom_Output_Audio_Codec = "";
            this.vc_header.Custom_Output_Audio_Codec_Use_Filters_Category = false;
            this.vc_header.Custom_Output_Mux_Filter_Is_Encoder = false;
            this.vc_header.Custom_Output_Mux_Filter_Name = "";
            this.vc_header.Custom_Output_Special_FileWriter_Filter_Name = "";
            this.vc_header.Custom_Output_Special_FileWriter_Needed = false;
            this.vc_header.Custom_Output_Video_Codec = "";
            this.vc_header.Custom_Output_Video_Codec_Use_Filters_Category = false;
            this.vc_header.Debug_Dir = "";
            this.vc_header.Debug_Mode = false;
            this.vc_header.Decklink_Input = default(DecklinkInput);
            this.vc_header.Decklink_Input_Capture_Timecode_Source = default(DecklinkCaptureTimecodeSource);
            this.vc_header.Decklink_Input_IREUSA = false;
            this.vc_header.Decklink_Input_SMPTE = false;
            this.vc_header.Decklink_Output_AnalogOutput = default(DecklinkAnalogOutput);
            this.vc_header.Decklink_Output_AnalogOutputIREUSA = false;
            this.vc_header.Decklink_Output_AnalogOutputSMPTE = false;
            this.vc_header.Decklink_Output_BlackToDeckInCapture = default(DecklinkBlackToDeckInCapture);
            this.vc_header.Decklink_Output_DualLinkOutputMode = default(DecklinkDualLinkMode);
            this.vc_header.Decklink_Output_DV_Encoding = false;
            this.vc_header.Decklink_Output_Enabled = false;
            this.vc_header.Decklink_Output_HDTVPulldownOnOutput = default(DecklinkHDTVPulldownOnOutput);
            this.vc_header.Decklink_Output_SingleFieldOutputForSynchronousFrames = default(DecklinkSingleFieldOutputForSynchronousFrames);
            this.vc_header.Decklink_Output_VideoOutputDownConversionMode = default(DecklinkVideoOutputDownConversionMode);
            this.vc_header.Decklink_Output_VideoOutputDownConversionModeAnalogUsed = false;
            this.vc_header.DirectCapture_Muxer = null;
            this.vc_header.DV_Capture_Audio_Channels = 2;
            this.vc_header.DV_Capture_Audio_SampleRate = 44100;
            this.vc_header.DV_Capture_Type2 = false;
            this.vc_header.DV_Capture_Video_Format = default(VFDVVideoFormat);
            this.vc_header.DV_Decoder_Video_Resolution = default(VFDVVideoResolution);
            this.vc_header.Encryption_Format = default(VFEncryptionFormat);
            this.vc_header.Encryption_LicenseKey = null;
            this.vc_header.Encryption_Password = null;
            this.vc_header.FaceTracking_ColorMode = default(AFCamshiftMode);
            this.vc_header.FaceTracking_Enabled = false;
            this.vc_header.FaceTracking_Highlight = false;
            this.vc_header.FaceTracking_MinimumWindowSize = 25;
            this.vc_header.FaceTracking_ScaleFactor = 1.2F;
            this.vc_header.FaceTracking_ScalingMode = default(AFObjectDetectorScalingMode);
            this.vc_header.FaceTracking_SearchMode = AFObjectDetectorSearchMode.Single;
            this.vc_header.FFMPEG_AspectRatioH = 0;
            this.vc_header.FFMPEG_AspectRatioW = 0;
            this.vc_header.FFMPEG_AudioBitrate = 0;
            this.vc_header.FFMPEG_AudioChannels = 0;
            this.vc_header.FFMPEG_AudioSampleRate = 0;
            this.vc_header.FFMPEG_Interlace = false;
            this.vc_header.FFMPEG_OutputFormat = default(VFFFMPEGOutputFormat);
            this.vc_header.FFMPEG_TVSystem = default(VFFFMPEGTVSystem);
            this.vc_header.FFMPEG_VideoBitrate = 0;
            this.vc_header.FFMPEG_VideoBufferSize = 0;
            this.vc_header.FFMPEG_VideoHeight = 0;
            this.vc_header.FFMPEG_VideoMaxBitrate = 0;
            this.vc_header.FFMPEG_VideoMinBitrate = 0;
            this.vc_header.FFMPEG_VideoWidth = 0;
            this.vc_header.Frame_Save_Resize = false;
            this.vc_header.Frame_Save_Resize_Height = 0;
            this.vc_header.Frame_Save_Resize_Width = 0;
            this.vc_header.Frame_Save_ZoomRatio = 0D;
            this.vc_header.IP_Camera_Audio_Capture = false;
            this.vc_header.IP_Camera_Debug_Enabled = false;
            this.vc_header.IP_Camera_Debug_Filename = null;
            this.vc_header.IP_Camera_Forced_Framerate = 0D;
            this.vc_header.IP_Camera_Forced_Framerate_InstanceID = '\0';
            this.vc_header.IP_Camera_Login = null;
            this.vc_header.IP_Camera_Password = null;
            this.vc_header.IP_Camera_Type = default(VFIPSource);
            this.vc_header.IP_Camera_URL = "";
            this.vc_header.Location = new Point(0, 0);
            this.vc_header.Mode = default(VFVideoCaptureMode);
            this.vc_header.MotionDetection_Compare_Blue = false;
            this.vc_header.MotionDetection_Compare_Green = false;
            this.vc_header.MotionDetection_Compare_Greyscale = true;
            this.vc_header.MotionDetection_Compare_Red = false;
            this.vc_header.MotionDetection_DropFrames_Enabled = false;
            this.vc_header.MotionDetection_DropFrames_Threshold = 5;
            this.vc_header.MotionDetection_Enabled = false;
            this.vc_header.MotionDetection_FrameInterval = 0;
            this.vc_header.MotionDetection_Highlight_Color = VFMotionCHLColor.Green;
            this.vc_header.MotionDetection_Highlight_Enabled = false;
            this.vc_header.MotionDetection_Highlight_Threshold = 25;
            this.vc_header.MotionDetection_Matrix_Height = 8;
            this.vc_header.MotionDetection_Matrix_Width = 8;
            this.vc_header.MP4_Audio_AAC_Bitrate = 0;
            this.vc_header.MP4_Audio_AAC_Object = VFAACObject.Main;
            this.vc_header.MP4_Audio_AAC_Output = default(VFAACOutput);
            this.vc_header.MP4_Audio_AAC_Version = default(VFAACVersion);
            this.vc_header.MP4_CUDA_Audio_AAC_Bitrate = 0;
            this.vc_header.MP4_CUDA_Audio_AAC_Object = VFAACObject.Main;
            this.vc_header.MP4_CUDA_Audio_AAC_Output = default(VFAACOutput);
            this.vc_header.MP4_CUDA_Audio_AAC_Version = default(VFAACVersion);
            this.vc_header.MP4_CUDA_Video_Bitrate = 2000;
            this.vc_header.MP4_CUDA_Video_BitrateAuto = false;
            this.vc_header.MP4_CUDA_Video_Deblocking = true;
            this.vc_header.MP4_CUDA_Video_Deinterlace = false;
            this.vc_header.MP4_CUDA_Video_Encoder = default(VFCUDAVideoEncoder);
            this.vc_header.MP4_CUDA_Video_FieldEncoding = default(VFCUDAH264FieldEncoding);
            this.vc_header.MP4_CUDA_Video_ForceGPU_ID = -1;
            this.vc_header.MP4_CUDA_Video_ForceIDR = false;
            this.vc_header.MP4_CUDA_Video_ForceIntra = false;
            this.vc_header.MP4_CUDA_Video_GOP = false;
            this.vc_header.MP4_CUDA_Video_IDR_Period = 0;
            this.vc_header.MP4_CUDA_Video_Level = default(VFCUDAH264LevelIDC);
            this.vc_header.MP4_CUDA_Video_MBEncoding = VFCUDAH264MBEncoding.CABAC;
            this.vc_header.MP4_CUDA_Video_MultiGPU = true;
            this.vc_header.MP4_CUDA_Video_P_Period = 0;
            this.vc_header.MP4_CUDA_Video_Peak_Bitrate = 6000;
            this.vc_header.MP4_CUDA_Video_Profile = default(VFCUDAH264ProfileIDC);
            this.vc_header.MP4_CUDA_Video_QPLevel_InterB = 28;
            this.vc_header.MP4_CUDA_Video_QPLevel_InterP = 28;
            this.vc_header.MP4_CUDA_Video_QPLevel_Intra = 28;
            this.vc_header.MP4_CUDA_Video_RateControl = default(VFCUDAH264RateControl);
            this.vc_header.MP4_LegacyCodecs = true;
            this.vc_header.MP4_Video_Bitrate = 0;
            this.vc_header.MP4_Video_BitrateAuto = false;
            this.vc_header.MP4_Video_Deblocking = false;
            this.vc_header.MP4_Video_GOP = false;
            this.vc_header.MP4_Video_IDR_Period = 0;
            this.vc_header.MP4_Video_Level = default(VFH264Level);
            this.vc_header.MP4_Video_MaxBitrate = 0;
            this.vc_header.MP4_Video_MBEncoding = default(VFH264MBEncoding);
            this.vc_header.MP4_Video_MinBitrate = 0;
            this.vc_header.MP4_Video_P_Period = 0;
            this.vc_header.MP4_Video_PictureType = default(VFH264PictureType);
            this.vc_header.MP4_Video_Profile = default(VFH264Profile);
            this.vc_header.MP4_Video_RateControl = default(VFH264RateControl);
            this.vc_header.MP4_Video_Sequential_Timing = default(VFH264TimeType);
            this.vc_header.MP4_Video_Target_Usage = default(VFH264TargetUsage);
            this.vc_header.MP4_Video_VBV_Buffer_Size = 0;
            this.vc_header.MPEG_Audio_Decoder = "";
            this.vc_header.MPEG_Video_Decoder = "";
            this.vc_header.MultiScreen_Enabled = false;
            this.vc_header.Name = "vc_header";
            this.vc_header.Network_Streaming_Audio_Enabled = false;
            this.vc_header.Network_Streaming_Enabled = false;
            this.vc_header.Network_Streaming_Format = default(VFNetworkStreamingFormat);
            this.vc_header.Network_Streaming_Network_Port = 100;
            this.vc_header.Network_Streaming_URL = "";
            this.vc_header.Network_Streaming_WMV_Maximum_Clients = 10;
            this.vc_header.Network_Streaming_WMV_Profile_FileName = "";
            this.vc_header.Network_Streaming_WMV_UseMain_WMV_Settings = false;
            this.vc_header.OpenCL_Enabled = false;
            this.vc_header.Output_Filename = "";
            this.vc_header.Output_Format = default(VFVideoCaptureOutputFormat);
            this.vc_header.PIP_AddSampleGrabbers = false;
            this.vc_header.PIP_Mode = default(VFPIPMode);
            this.vc_header.SBE_Encoder_CaptureMode = false;
            this.vc_header.SBE_Encoder_Output_Format = default(VFSBEOutputFormat);
            this.vc_header.SBE_Player_Screen_Height = 0;
            this.vc_header.SBE_Player_Screen_Width = 0;
            this.vc_header.Screen_Capture_Bottom = 480;
            this.vc_header.Screen_Capture_Display_Index = 0;
            this.vc_header.Screen_Capture_FrameRate = 10D;
            this.vc_header.Screen_Capture_FullScreen = false;
            this.vc_header.Screen_Capture_Grab_Mouse_Cursor = true;
            this.vc_header.Screen_Capture_Left = 0;
            this.vc_header.Screen_Capture_Mode = default(VFScreenCaptureMode);
            this.vc_header.Screen_Capture_Right = 640;
            this.vc_header.Screen_Capture_Top = 0;
            this.vc_header.SeparateCapture_AutostartCapture = false;
            this.vc_header.SeparateCapture_Enabled = false;
            this.vc_header.SeparateCapture_FileSizeThreshold = 0L;
            this.vc_header.SeparateCapture_Mode = default(VFSeparateCaptureMode);
            this.vc_header.SeparateCapture_TimeThreshold = 0L;
            this.vc_header.Size = new Size(200, 100);
            this.vc_header.TabIndex = 4;
            this.vc_header.TVTuner_Channel = 0;
            this.vc_header.TVTuner_Country = "";
            this.vc_header.TVTuner_FM_Tuning_StartFrequency = 80000000;
            this.vc_header.TVTuner_FM_Tuning_Step = 160000000;
            this.vc_header.TVTuner_FM_Tuning_StopFrequency = 0;
            this.vc_header.TVTuner_Frequency = 0;
            this.vc_header.TVTuner_InputType = "";
            this.vc_header.TVTuner_Mode = "";
            this.vc_header.TVTuner_Name = "";
            this.vc_header.TVTuner_TVFormat = VFTVTunerVideoFormat.PAL_D;
            this.vc_header.Video_AVI_10_Compatibility = false;
            this.vc_header.Video_AVI_Interleaving = default(VFAVIInterleaving);
            this.vc_header.Video_CaptureDevice = "";
            this.vc_header.Video_CaptureDevice_Format = "";
            this.vc_header.Video_CaptureDevice_Format_UseBest = true;
            this.vc_header.Video_CaptureDevice_FrameRate = 25D;
            this.vc_header.Video_CaptureDevice_InternalMPEGEncoder_Name = "";
            this.vc_header.Video_CaptureDevice_IsAudioSource = false;
            this.vc_header.Video_CaptureDevice_Path = null;
            this.vc_header.Video_Codec = "";
            this.vc_header.Video_Crop_Bottom = 0;
            this.vc_header.Video_Crop_Left = 0;
            this.vc_header.Video_Crop_Right = 0;
            this.vc_header.Video_Crop_Top = 0;
            this.vc_header.Video_Decoder = null;
            this.vc_header.Video_Effects_Enabled = false;
            this.vc_header.Video_Renderer = VFVideoRenderer.VideoRenderer;
            this.vc_header.Video_Renderer_BackgroundColor = Color.Empty;
            this.vc_header.Video_Renderer_Deinterlace_Mode = "";
            this.vc_header.Video_Renderer_Deinterlace_UseDefault = false;
            this.vc_header.Video_Renderer_Flip_Horizontal = false;
            this.vc_header.Video_Renderer_Flip_Vertical = false;
            this.vc_header.Video_Renderer_RotationAngle = 0;
            this.vc_header.Video_Renderer_Stretch = false;
            this.vc_header.Video_Renderer_Zoom_Ratio = 0;
            this.vc_header.Video_Renderer_Zoom_ShiftX = 0;
            this.vc_header.Video_Renderer_Zoom_ShiftY = 0;
            this.vc_header.Video_Resize_LetterBox = true;
            this.vc_header.Video_Resize_Mode = VFResizeMode.Bilinear;
            this.vc_header.Video_Resize_NewHeight = 0;
            this.vc_header.Video_Resize_NewWidth = 0;
            this.vc_header.Video_ResizeOrCrop_Enabled = false;
            this.vc_header.Video_Rotation = default(VFRotateMode);
            this.vc_header.Video_Sample_Grabber_Enabled = false;
            this.vc_header.Video_Sample_Grabber_UseForVideoEffects = false;
            this.vc_header.Video_Still_Frames_Grabber_Enabled = false;
            this.vc_header.Video_Use_Compression = true;
            this.vc_header.Video_Use_Compression_DecodeUncompressedToRGB = true;
            this.vc_header.Virtual_Camera_Output_Enabled = false;
            this.vc_header.Virtual_Camera_Output_LicenseKey = null;
            this.vc_header.Visible = false;
            this.vc_header.VLC_Path = null;
            this.vc_header.WebM_Audio_AvgBitRate = 192;
            this.vc_header.WebM_Audio_MaxBitRate = 224;
            this.vc_header.WebM_Audio_MinBitRate = 128;
            this.vc_header.WebM_Audio_Mode = VFVorbisMode.Bitrate;
            this.vc_header.WebM_Audio_Quality = 80;
            this.vc_header.WebM_Video_Bitrate = 2000;
            this.vc_header.WebM_Video_EndUsage = VP8EndUsageMode.Default;
            this.vc_header.WebM_Video_Mode = VP8QualityMode.GoodQuality;
            this.vc_header.WebM_Video_ThreadCount = 4;
            this.vc_header.WMV_Custom_Audio_Codec = "";
            this.vc_header.WMV_Custom_Audio_Format = "";
            this.vc_header.WMV_Custom_Audio_LanguageID = "";
            this.vc_header.WMV_Custom_Audio_Mode = default(VFWMVStreamMode);
            this.vc_header.WMV_Custom_Audio_PeakBitrate = 0;
            this.vc_header.WMV_Custom_Audio_PeakBufferSize = ((byte)(0));
            this.vc_header.WMV_Custom_Audio_Quality = ((byte)(0));
            this.vc_header.WMV_Custom_Audio_StreamPresent = false;
            this.vc_header.WMV_Custom_Profile_Description = "";
            this.vc_header.WMV_Custom_Profile_Language = "";
            this.vc_header.WMV_Custom_Profile_Name = "";
            this.vc_header.WMV_Custom_Video_Bitrate = 0;
            this.vc_header.WMV_Custom_Video_Buffer_Size = 0;
            this.vc_header.WMV_Custom_Video_Buffer_UseDefault = false;
            this.vc_header.WMV_Custom_Video_Codec = "";
            this.vc_header.WMV_Custom_Video_FrameRate = 0D;
            this.vc_header.WMV_Custom_Video_Height = 0;
            this.vc_header.WMV_Custom_Video_KeyFrameInterval = ((byte)(0));
            this.vc_header.WMV_Custom_Video_Mode = default(VFWMVStreamMode);
            this.vc_header.WMV_Custom_Video_PeakBitRate = 0;
            this.vc_header.WMV_Custom_Video_PeakBufferSizeSeconds = ((byte)(0));
            this.vc_header.WMV_Custom_Video_Quality = ((byte)(0));
            this.vc_header.WMV_Custom_Video_SizeSameAsInput = false;
            this.vc_header.WMV_Custom_Video_Smoothness = ((byte)(0));
            this.vc_header.WMV_Custom_Video_StreamPresent = false;
            this.vc_header.WMV_Custom_Video_TVSystem = default(VFWMVTVSystem);
            this.vc_header.WMV_Custom_Video_Width = 0;
            this.vc_header.WMV_External_Profile_File_Name = "";
            this.vc_header.WMV_External_Profile_Text = null;
            this.vc_header.WMV_Internal_Profile_Name = "Windows Media Video 9 for Local Network (768 kbps)";
            this.vc_header.WMV_Mode = default(VFWMVMode);
            this.vc_header.WMV_V8_Profile_Name = "";
            // 
            // frmNewOpen
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.BackColor = Color.DarkGray;
            this.BackgroundImage = Properties.Resources.img_login_backup;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(997, 700);
            this.Controls.Add(this.vc_header);
            this.DoubleBuffered = true;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmNewOpen";
            // Load shows the taskbar button; setting it here already keeps Load from re-creating
            // the window, which on Mono leaves the first one on screen.
            this.ShowInTaskbar = true;
            this.Text = "快课-视频采集";
            this.Load += new EventHandler(this.frmNewOpen_Load);
            this.Shown += new EventHandler(this.frmNewOpen_Shown);
            this.Controls.SetChildIndex(this.pnlCenter, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.vc_header, 0);
            this.pnlCenter.ResumeLayout(false);
            ((ISupportInitialize)(this.picTitleClose)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.tabList.ResumeLayout(false);
            this.tabInput.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            ((ISupportInitialize)(this.pictureBox5)).EndInit();
            ((ISupportInitialize)(this.pictureBox36)).EndInit();
            ((ISupportInitialize)(this.pictureBox38)).EndInit();
            ((ISupportInitialize)(this.pictureBox39)).EndInit();
            ((ISupportInitialize)(this.pictureBox40)).EndInit();
            ((ISupportInitialize)(this.pictureBox41)).EndInit();
            ((ISupportInitialize)(this.pictureBox42)).EndInit();
            ((ISupportInitialize)(this.pictureBox43)).EndInit();
            ((ISupportInitialize)(this.pictureBox49)).EndInit();
            this.tabHistory.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlHistory.ResumeLayout(false);
            this.pnlNoHistory.ResumeLayout(false);
            this.pnlNoHistory.PerformLayout();
            ((ISupportInitialize)(this.pictureBox25)).EndInit();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            ((ISupportInitialize)(this.picDeletePrj)).EndInit();
            ((ISupportInitialize)(this.picOpenDir)).EndInit();
            ((ISupportInitialize)(this.pictureBox53)).EndInit();
            ((ISupportInitialize)(this.pictureBox51)).EndInit();
            ((ISupportInitialize)(this.pictureBox54)).EndInit();
            ((ISupportInitialize)(this.pictureBox50)).EndInit();
            ((ISupportInitialize)(this.pictureBox52)).EndInit();
            ((ISupportInitialize)(this.pictureBox60)).EndInit();
            ((ISupportInitialize)(this.pictureBox61)).EndInit();
            ((ISupportInitialize)(this.pictureBox62)).EndInit();
            ((ISupportInitialize)(this.pictureBox63)).EndInit();
            ((ISupportInitialize)(this.pictureBox64)).EndInit();
            this.tabOtherApplication.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((ISupportInitialize)(this.picOnline)).EndInit();
            ((ISupportInitialize)(this.picInteraction)).EndInit();
            ((ISupportInitialize)(this.picIM)).EndInit();
            ((ISupportInitialize)(this.pictureBox8)).EndInit();
            ((ISupportInitialize)(this.pictureBox9)).EndInit();
            ((ISupportInitialize)(this.pictureBox10)).EndInit();
            ((ISupportInitialize)(this.pictureBox11)).EndInit();
            ((ISupportInitialize)(this.pictureBox12)).EndInit();
            ((ISupportInitialize)(this.pictureBox13)).EndInit();
            ((ISupportInitialize)(this.pictureBox14)).EndInit();
            ((ISupportInitialize)(this.pictureBox15)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.pnlOpen.ResumeLayout(false);
            this.pnlRecord.ResumeLayout(false);
            this.pnlImport.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox6)).EndInit();
            ((ISupportInitialize)(this.pictureBox32)).EndInit();
            ((ISupportInitialize)(this.pictureBox33)).EndInit();
            ((ISupportInitialize)(this.pictureBox34)).EndInit();
            ((ISupportInitialize)(this.pictureBox35)).EndInit();
            ((ISupportInitialize)(this.picHistory)).EndInit();
            ((ISupportInitialize)(this.picInput)).EndInit();
            ((ISupportInitialize)(this.picCourse)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlHaveNoCamera.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox16)).EndInit();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            ((ISupportInitialize)(this.picSelect3)).EndInit();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            ((ISupportInitialize)(this.picSelect4)).EndInit();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            ((ISupportInitialize)(this.picSelect2)).EndInit();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.picSelect1)).EndInit();
            ((ISupportInitialize)(this.pictureBox47)).EndInit();
            this.pnlCourseScreen.ResumeLayout(false);
            this.pnlCourseScreen.PerformLayout();
            ((ISupportInitialize)(this.pictureBox4)).EndInit();
            ((ISupportInitialize)(this.pictureBox37)).EndInit();
            ((ISupportInitialize)(this.pictureBox44)).EndInit();
            ((ISupportInitialize)(this.pictureBox45)).EndInit();
            ((ISupportInitialize)(this.pictureBox46)).EndInit();
            ((ISupportInitialize)(this.pictureBox48)).EndInit();
            ((ISupportInitialize)(this.picRightTop)).EndInit();
            ((ISupportInitialize)(this.picLefTop)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
