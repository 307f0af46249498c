namespace CourseWareFactory
{
    partial class frmCourseMain
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pic1Cue = new System.Windows.Forms.PictureBox();
            this.lblCueInfo1 = new System.Windows.Forms.Label();
            this.lblCueInfo2 = new System.Windows.Forms.Label();
            this.lblCueInfo3 = new System.Windows.Forms.Label();
            this.lblCueInfo4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.btnTimeCue = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnCue = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnEditNode = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnSaveCourseDir = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnCurrentPic = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.pnlTimeControl = new System.Windows.Forms.Panel();
            this.MSC_RECORD = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.pnlRecord = new System.Windows.Forms.Panel();
            this.panelLeft = new System.Windows.Forms.Panel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.picMin = new System.Windows.Forms.PictureBox();
            this.picMax = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.创建新录制项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.打开录制项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.关闭当前项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.保存当前项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.最近历史项目ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.选择课件模板ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.项目预览ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.上传至云平台ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.视图ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.查看帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.检查更新ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.技术支持ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.关于云平台课件录制工具ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.msMain = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem42 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem43 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem44 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem45 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem46 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem47 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem41 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem49 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem50 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem51 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem48 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem53 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem54 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem55 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem56 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem52 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbOpen = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbModel = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.btnGotFocus = new System.Windows.Forms.Button();
            this.btnNew = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnOpen = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnSave = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnModel = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnPreview = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnUpload = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.extVideoEdit = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnRedo = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnHistory = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.lblLoginName = new System.Windows.Forms.Label();
            this.lblLogout = new System.Windows.Forms.LinkLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.picTopLine = new System.Windows.Forms.PictureBox();
            this.pnlTool = new System.Windows.Forms.Panel();
            this.lblCurrentProject = new System.Windows.Forms.Label();
            this.lblCurrentProjectFolder = new System.Windows.Forms.Label();
            this.lblProjectFolderRemark = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.picBottom = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCurrentHeader = new System.Windows.Forms.Label();
            this.lblCourseName = new System.Windows.Forms.LinkLabel();
            this.btnCloseCourseImage = new System.Windows.Forms.PictureBox();
            this.picHead = new System.Windows.Forms.PictureBox();
            this.RecordImage = new System.Windows.Forms.PictureBox();
            this.btnImportHead = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnCameraShut = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.extButton3 = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panelLeftTop = new System.Windows.Forms.Panel();
            this.btnAddNode = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnDelNode = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnTopNode = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnBottomNode = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnLeftNode = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnRightNode = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnOutlineNameEdit = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnCloseCourseDir = new System.Windows.Forms.PictureBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.trvDir = new System.Windows.Forms.TreeView();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.extButton1 = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.pnlDirEmpty = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.txtOutlineName = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtHour = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMinute = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSeconds = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtMillionSeconds = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnEditNameOK = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnEditNameCancel = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.panelEditOutlineName = new System.Windows.Forms.Panel();
            this.pnlDir = new System.Windows.Forms.Panel();
            this.tabDir = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPrjCode = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPrjName = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDuration = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tabInfo = new System.Windows.Forms.TabPage();
            this.tabList = new System.Windows.Forms.TabControl();
            this.tabLearning = new System.Windows.Forms.TabPage();
            this.btnAddLearningData = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.pnlLearning = new System.Windows.Forms.Panel();
            this.tabTesting = new System.Windows.Forms.TabPage();
            this.btnAddTesting = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.pnlTesting = new System.Windows.Forms.Panel();
            this.panelLeftBottom = new System.Windows.Forms.Panel();
            this.picLeft1 = new System.Windows.Forms.PictureBox();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.btnVideoMax = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.bx = new VisioForge.Controls.WinForms.MediaPlayer();
            this.panel9 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.lblNowItem = new System.Windows.Forms.Label();
            this.lblPlayTimeSettingDescription = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.txtPlayHour = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtPlayMinute = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtPlaySecond = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.btnNodeTime = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnCancel = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.pnlTimePot = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pbStart = new System.Windows.Forms.PictureBox();
            this.pbBeforeSecond = new System.Windows.Forms.PictureBox();
            this.pbbefore = new System.Windows.Forms.PictureBox();
            this.pbplaypause = new System.Windows.Forms.PictureBox();
            this.pbafter = new System.Windows.Forms.PictureBox();
            this.pbAfterSecond = new System.Windows.Forms.PictureBox();
            this.pbEnd = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panelTimeLine = new System.Windows.Forms.Panel();
            this.panelRightBottom = new System.Windows.Forms.Panel();
            this.pnlPreview = new System.Windows.Forms.Panel();
            this.tsi_AddSubNode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsi_AddNode_Before = new System.Windows.Forms.ToolStripMenuItem();
            this.tsi_AddNode_Behind = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsi_MoveUp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsi_MoveDown = new System.Windows.Forms.ToolStripMenuItem();
            this.tsi_MoveLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.tsi_MoveRight = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsi_DeleteNode = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsItmeLineAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsItmeLine = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsTimeLineItemDeleted = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsTimeLineItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiUpgradeHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiCheckUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsUpgrade = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripShowMainForm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripPause = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStopRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.tim_Main = new System.Windows.Forms.Timer(this.components);
            this.tim_sync = new System.Windows.Forms.Timer(this.components);
            this.timerPlayTimeSettingDescription = new System.Windows.Forms.Timer(this.components);
            this.timer_Notify = new System.Windows.Forms.Timer(this.components);
            this.tlMain = new System.Windows.Forms.ToolTip(this.components);
            this.tlTreeview = new System.Windows.Forms.ToolTip(this.components);
            this.imlMain = new System.Windows.Forms.ImageList(this.components);
            this.imlDir = new System.Windows.Forms.ImageList(this.components);
            this.imlSmall = new System.Windows.Forms.ImageList(this.components);
            this.opdProject = new System.Windows.Forms.OpenFileDialog();
            this.opdOpen = new System.Windows.Forms.OpenFileDialog();
            this.msMain.SuspendLayout();
            this.tsTool.SuspendLayout();
            this.cmsTree.SuspendLayout();
            this.cmsItmeLine.SuspendLayout();
            this.cmsTimeLineItem.SuspendLayout();
            this.cmsUpgrade.SuspendLayout();
            this.contextMenuNotify.SuspendLayout();
            this.pnlTimeControl.SuspendLayout();
            this.pnlRecord.SuspendLayout();
            this.panelLeft.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlTool.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelLeftTop.SuspendLayout();
            this.panel8.SuspendLayout();
            this.pnlDirEmpty.SuspendLayout();
            this.panelEditOutlineName.SuspendLayout();
            this.pnlDir.SuspendLayout();
            this.tabDir.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.tabList.SuspendLayout();
            this.panelLeftBottom.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.panel9.SuspendLayout();
            this.pnlTimePot.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panelTimeLine.SuspendLayout();
            this.panelRightBottom.SuspendLayout();
            this.pnlPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // pic1Cue
            // 
            this.pic1Cue.BackColor = System.Drawing.Color.Transparent;
            this.pic1Cue.Location = new System.Drawing.Point(0, 0);
            this.pic1Cue.Name = "pic1Cue";
            this.pic1Cue.Size = new System.Drawing.Size(300, 120);
            this.pic1Cue.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pic1Cue.Visible = false;
            // 
            // lblCueInfo1
            // 
            this.lblCueInfo1.AutoSize = true;
            this.lblCueInfo1.BackColor = System.Drawing.Color.Transparent;
            this.lblCueInfo1.Location = new System.Drawing.Point(0, 0);
            this.lblCueInfo1.Name = "lblCueInfo1";
            this.lblCueInfo1.Text = "";
            this.lblCueInfo1.Visible = false;
            // 
            // lblCueInfo2
            // 
            this.lblCueInfo2.AutoSize = true;
            this.lblCueInfo2.BackColor = System.Drawing.Color.Transparent;
            this.lblCueInfo2.Location = new System.Drawing.Point(0, 0);
            this.lblCueInfo2.Name = "lblCueInfo2";
            this.lblCueInfo2.Text = "";
            this.lblCueInfo2.Visible = false;
            // 
            // lblCueInfo3
            // 
            this.lblCueInfo3.AutoSize = true;
            this.lblCueInfo3.BackColor = System.Drawing.Color.Transparent;
            this.lblCueInfo3.Location = new System.Drawing.Point(0, 0);
            this.lblCueInfo3.Name = "lblCueInfo3";
            this.lblCueInfo3.Text = "";
            this.lblCueInfo3.Visible = false;
            // 
            // lblCueInfo4
            // 
            this.lblCueInfo4.AutoSize = true;
            this.lblCueInfo4.BackColor = System.Drawing.Color.Transparent;
            this.lblCueInfo4.Location = new System.Drawing.Point(0, 0);
            this.lblCueInfo4.Name = "lblCueInfo4";
            this.lblCueInfo4.Text = "";
            this.lblCueInfo4.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Text = "";
            this.label3.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Text = "";
            this.label4.Visible = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Location = new System.Drawing.Point(0, 0);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(40, 40);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox5.Visible = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Location = new System.Drawing.Point(0, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(40, 40);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.Visible = false;
            // 
            // btnTimeCue
            // 
            this.btnTimeCue.Location = new System.Drawing.Point(0, 0);
            this.btnTimeCue.Name = "btnTimeCue";
            this.btnTimeCue.Size = new System.Drawing.Size(75, 23);
            this.btnTimeCue.Text = "";
            this.btnTimeCue.UseVisualStyleBackColor = true;
            this.btnTimeCue.Visible = false;
            // 
            // btnCue
            // 
            this.btnCue.Location = new System.Drawing.Point(0, 0);
            this.btnCue.Name = "btnCue";
            this.btnCue.Size = new System.Drawing.Size(75, 23);
            this.btnCue.Text = "";
            this.btnCue.UseVisualStyleBackColor = true;
            this.btnCue.Visible = false;
            // 
            // btnEditNode
            // 
            this.btnEditNode.Location = new System.Drawing.Point(0, 0);
            this.btnEditNode.Name = "btnEditNode";
            this.btnEditNode.Size = new System.Drawing.Size(75, 23);
            this.btnEditNode.Text = "";
            this.btnEditNode.UseVisualStyleBackColor = true;
            this.btnEditNode.Visible = false;
            // 
            // btnSaveCourseDir
            // 
            this.btnSaveCourseDir.Location = new System.Drawing.Point(0, 0);
            this.btnSaveCourseDir.Name = "btnSaveCourseDir";
            this.btnSaveCourseDir.Size = new System.Drawing.Size(75, 23);
            this.btnSaveCourseDir.Text = "";
            this.btnSaveCourseDir.UseVisualStyleBackColor = true;
            this.btnSaveCourseDir.Visible = false;
            // 
            // btnCurrentPic
            // 
            this.btnCurrentPic.Location = new System.Drawing.Point(0, 0);
            this.btnCurrentPic.Name = "btnCurrentPic";
            this.btnCurrentPic.Size = new System.Drawing.Size(75, 23);
            this.btnCurrentPic.Text = "";
            this.btnCurrentPic.UseVisualStyleBackColor = true;
            this.btnCurrentPic.Visible = false;
            // 
            // pnlTimeControl
            // 
            this.pnlTimeControl.Location = new System.Drawing.Point(0, 0);
            this.pnlTimeControl.Name = "pnlTimeControl";
            this.pnlTimeControl.Size = new System.Drawing.Size(200, 30);
            this.pnlTimeControl.Visible = false;
            // 
            // MSC_RECORD
            // 
            this.MSC_RECORD.Location = new System.Drawing.Point(0, 0);
            this.MSC_RECORD.Name = "MSC_RECORD";
            this.MSC_RECORD.Size = new System.Drawing.Size(75, 23);
            this.MSC_RECORD.Text = "开始录制";
            this.MSC_RECORD.UseVisualStyleBackColor = true;
            // 
            // pnlRecord
            // 
            this.pnlRecord.Controls.Add(this.MSC_RECORD);
            this.pnlRecord.Location = new System.Drawing.Point(0, 0);
            this.pnlRecord.Name = "pnlRecord";
            this.pnlRecord.Size = new System.Drawing.Size(200, 30);
            this.pnlRecord.Visible = false;
            // 
            // panelLeft
            // 
            this.panelLeft.Location = new System.Drawing.Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new System.Drawing.Size(0, 0);
            this.panelLeft.Visible = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Location = new System.Drawing.Point(10, 100);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(0, 0);
            this.pictureBox4.Visible = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Location = new System.Drawing.Point(10, 100);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(0, 0);
            this.pictureBox6.Visible = false;
            // 
            // picMin
            // 
            this.picMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picMin.BackColor = System.Drawing.SystemColors.ControlDark;
            this.picMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMin.Image = global::CourseWareFactory.Properties.Resources.ico_min1;
            this.picMin.Location = new System.Drawing.Point(1116, 2);
            this.picMin.Name = "picMin";
            this.picMin.Size = new System.Drawing.Size(24, 24);
            this.picMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tlMain.SetToolTip(this.picMin, "最小化");
            this.picMin.Click += new System.EventHandler(this.picMin_Click);
            this.picMin.MouseEnter += new System.EventHandler(this.picMin_MouseEnter);
            this.picMin.MouseLeave += new System.EventHandler(this.picMin_MouseLeave);
            // 
            // picMax
            // 
            this.picMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picMax.BackColor = System.Drawing.SystemColors.ControlDark;
            this.picMax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMax.Image = global::CourseWareFactory.Properties.Resources.ico_max1;
            this.picMax.Location = new System.Drawing.Point(1144, 2);
            this.picMax.Name = "picMax";
            this.picMax.Size = new System.Drawing.Size(24, 24);
            this.picMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tlMain.SetToolTip(this.picMax, "最大化/还原");
            this.picMax.Click += new System.EventHandler(this.picMax_Click);
            this.picMax.MouseEnter += new System.EventHandler(this.picMax_MouseEnter);
            this.picMax.MouseLeave += new System.EventHandler(this.picMax_MouseLeave);
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(190)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Image = global::CourseWareFactory.Properties.Resources.ico_close1;
            this.picClose.Location = new System.Drawing.Point(1172, 2);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(24, 24);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tlMain.SetToolTip(this.picClose, "关闭");
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            this.picClose.MouseEnter += new System.EventHandler(this.picClose_MouseEnter);
            this.picClose.MouseLeave += new System.EventHandler(this.picClose_MouseLeave);
            // 
            // pictureBox11
            // 
            this.pictureBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox11.Location = new System.Drawing.Point(1110, 2);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(1, 24);
            this.pictureBox11.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.SystemColors.Control;
            this.lblTitle.Location = new System.Drawing.Point(540, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "快课-课件制作";
            this.lblTitle.DoubleClick += new System.EventHandler(this.lblTitle_DoubleClick);
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblTitle_MouseDown);
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblTitle_MouseMove);
            // 
            // 创建新录制项目ToolStripMenuItem
            // 
            this.创建新录制项目ToolStripMenuItem.Name = "创建新录制项目ToolStripMenuItem";
            this.创建新录制项目ToolStripMenuItem.Text = "创建新录制项目";
            this.创建新录制项目ToolStripMenuItem.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // 打开录制项目ToolStripMenuItem
            // 
            this.打开录制项目ToolStripMenuItem.Name = "打开录制项目ToolStripMenuItem";
            this.打开录制项目ToolStripMenuItem.Text = "打开录制项目";
            this.打开录制项目ToolStripMenuItem.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // 关闭当前项目ToolStripMenuItem
            // 
            this.关闭当前项目ToolStripMenuItem.Name = "关闭当前项目ToolStripMenuItem";
            this.关闭当前项目ToolStripMenuItem.Text = "关闭当前项目";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // 保存当前项目ToolStripMenuItem
            // 
            this.保存当前项目ToolStripMenuItem.Name = "保存当前项目ToolStripMenuItem";
            this.保存当前项目ToolStripMenuItem.Text = "保存当前项目";
            this.保存当前项目ToolStripMenuItem.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // 最近历史项目ToolStripMenuItem
            // 
            this.最近历史项目ToolStripMenuItem.Name = "最近历史项目ToolStripMenuItem";
            this.最近历史项目ToolStripMenuItem.Text = "最近历史项目";
            this.最近历史项目ToolStripMenuItem.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.picClose_Click);
            // 
            // 文件ToolStripMenuItem
            // 
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.创建新录制项目ToolStripMenuItem,
            this.打开录制项目ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.关闭当前项目ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.保存当前项目ToolStripMenuItem,
            this.最近历史项目ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.退出ToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Text = "文件";
            // 
            // 选择课件模板ToolStripMenuItem
            // 
            this.选择课件模板ToolStripMenuItem.Name = "选择课件模板ToolStripMenuItem";
            this.选择课件模板ToolStripMenuItem.Text = "选择课件模板";
            this.选择课件模板ToolStripMenuItem.Click += new System.EventHandler(this.btnModel_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // 项目预览ToolStripMenuItem
            // 
            this.项目预览ToolStripMenuItem.Name = "项目预览ToolStripMenuItem";
            this.项目预览ToolStripMenuItem.Text = "项目预览";
            this.项目预览ToolStripMenuItem.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            // 
            // 上传至云平台ToolStripMenuItem
            // 
            this.上传至云平台ToolStripMenuItem.Name = "上传至云平台ToolStripMenuItem";
            this.上传至云平台ToolStripMenuItem.Text = "上传至云平台";
            this.上传至云平台ToolStripMenuItem.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // 视图ToolStripMenuItem
            // 
            this.视图ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.选择课件模板ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.项目预览ToolStripMenuItem,
            this.toolStripMenuItem5,
            this.上传至云平台ToolStripMenuItem});
            this.视图ToolStripMenuItem.Name = "视图ToolStripMenuItem";
            this.视图ToolStripMenuItem.Text = "视图";
            // 
            // 查看帮助ToolStripMenuItem
            // 
            this.查看帮助ToolStripMenuItem.Name = "查看帮助ToolStripMenuItem";
            this.查看帮助ToolStripMenuItem.Text = "查看帮助";
            this.查看帮助ToolStripMenuItem.Click += new System.EventHandler(this.picHelp_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            // 
            // 检查更新ToolStripMenuItem
            // 
            this.检查更新ToolStripMenuItem.Name = "检查更新ToolStripMenuItem";
            this.检查更新ToolStripMenuItem.Text = "检查更新";
            this.检查更新ToolStripMenuItem.Click += new System.EventHandler(this.tsmiCheckUpdate_Click);
            // 
            // 技术支持ToolStripMenuItem
            // 
            this.技术支持ToolStripMenuItem.Name = "技术支持ToolStripMenuItem";
            this.技术支持ToolStripMenuItem.Text = "技术支持";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            // 
            // 关于云平台课件录制工具ToolStripMenuItem
            // 
            this.关于云平台课件录制工具ToolStripMenuItem.Name = "关于云平台课件录制工具ToolStripMenuItem";
            this.关于云平台课件录制工具ToolStripMenuItem.Text = "关于云平台课件录制工具";
            this.关于云平台课件录制工具ToolStripMenuItem.Click += new System.EventHandler(this.picAbout_Click);
            // 
            // 帮助ToolStripMenuItem
            // 
            this.帮助ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看帮助ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.检查更新ToolStripMenuItem,
            this.技术支持ToolStripMenuItem,
            this.toolStripMenuItem7,
            this.关于云平台课件录制工具ToolStripMenuItem});
            this.帮助ToolStripMenuItem.Name = "帮助ToolStripMenuItem";
            this.帮助ToolStripMenuItem.Text = "帮助";
            // 
            // msMain
            // 
            this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.视图ToolStripMenuItem,
            this.帮助ToolStripMenuItem});
            this.msMain.Location = new System.Drawing.Point(0, 0);
            this.msMain.Name = "msMain";
            this.msMain.Padding = new System.Windows.Forms.Padding(6, 4, 0, 4);
            this.msMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.msMain.Size = new System.Drawing.Size(1200, 28);
            this.msMain.DoubleClick += new System.EventHandler(this.msMain_DoubleClick);
            this.msMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.msMain_MouseDown);
            this.msMain.MouseMove += new System.Windows.Forms.MouseEventHandler(this.msMain_MouseMove);
            // 
            // toolStripMenuItem42
            // 
            this.toolStripMenuItem42.Name = "toolStripMenuItem42";
            this.toolStripMenuItem42.Text = "创建新录制项目";
            this.toolStripMenuItem42.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // toolStripMenuItem43
            // 
            this.toolStripMenuItem43.Name = "toolStripMenuItem43";
            this.toolStripMenuItem43.Text = "打开录制项目";
            this.toolStripMenuItem43.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // toolStripMenuItem44
            // 
            this.toolStripMenuItem44.Name = "toolStripMenuItem44";
            this.toolStripMenuItem44.Text = "关闭当前项目";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // toolStripMenuItem45
            // 
            this.toolStripMenuItem45.Name = "toolStripMenuItem45";
            this.toolStripMenuItem45.Text = "保存当前项目";
            this.toolStripMenuItem45.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // toolStripMenuItem46
            // 
            this.toolStripMenuItem46.Name = "toolStripMenuItem46";
            this.toolStripMenuItem46.Text = "最近历史项目";
            this.toolStripMenuItem46.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // toolStripMenuItem47
            // 
            this.toolStripMenuItem47.Name = "toolStripMenuItem47";
            this.toolStripMenuItem47.Text = "退出";
            this.toolStripMenuItem47.Click += new System.EventHandler(this.picClose_Click);
            // 
            // toolStripMenuItem41
            // 
            this.toolStripMenuItem41.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem42,
            this.toolStripMenuItem43,
            this.toolStripSeparator15,
            this.toolStripMenuItem44,
            this.toolStripSeparator16,
            this.toolStripMenuItem45,
            this.toolStripMenuItem46,
            this.toolStripSeparator17,
            this.toolStripMenuItem47});
            this.toolStripMenuItem41.Name = "toolStripMenuItem41";
            this.toolStripMenuItem41.Text = "文件";
            // 
            // toolStripMenuItem49
            // 
            this.toolStripMenuItem49.Name = "toolStripMenuItem49";
            this.toolStripMenuItem49.Text = "选择课件模板";
            this.toolStripMenuItem49.Click += new System.EventHandler(this.btnModel_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // 
            // toolStripMenuItem50
            // 
            this.toolStripMenuItem50.Name = "toolStripMenuItem50";
            this.toolStripMenuItem50.Text = "项目预览";
            this.toolStripMenuItem50.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            // 
            // toolStripMenuItem51
            // 
            this.toolStripMenuItem51.Name = "toolStripMenuItem51";
            this.toolStripMenuItem51.Text = "上传至云平台";
            this.toolStripMenuItem51.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // toolStripMenuItem48
            // 
            this.toolStripMenuItem48.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem49,
            this.toolStripSeparator18,
            this.toolStripMenuItem50,
            this.toolStripSeparator19,
            this.toolStripMenuItem51});
            this.toolStripMenuItem48.Name = "toolStripMenuItem48";
            this.toolStripMenuItem48.Text = "视图";
            // 
            // toolStripMenuItem53
            // 
            this.toolStripMenuItem53.Name = "toolStripMenuItem53";
            this.toolStripMenuItem53.Text = "查看帮助";
            this.toolStripMenuItem53.Click += new System.EventHandler(this.picHelp_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            // 
            // toolStripMenuItem54
            // 
            this.toolStripMenuItem54.Name = "toolStripMenuItem54";
            this.toolStripMenuItem54.Text = "检查更新";
            this.toolStripMenuItem54.Click += new System.EventHandler(this.tsmiCheckUpdate_Click);
            // 
            // toolStripMenuItem55
            // 
            this.toolStripMenuItem55.Name = "toolStripMenuItem55";
            this.toolStripMenuItem55.Text = "技术支持";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            // 
            // toolStripMenuItem56
            // 
            this.toolStripMenuItem56.Name = "toolStripMenuItem56";
            this.toolStripMenuItem56.Text = "关于云平台课件录制工具";
            this.toolStripMenuItem56.Click += new System.EventHandler(this.picAbout_Click);
            // 
            // toolStripMenuItem52
            // 
            this.toolStripMenuItem52.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem53,
            this.toolStripSeparator20,
            this.toolStripMenuItem54,
            this.toolStripMenuItem55,
            this.toolStripSeparator21,
            this.toolStripMenuItem56});
            this.toolStripMenuItem52.Name = "toolStripMenuItem52";
            this.toolStripMenuItem52.Text = "帮助";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Text = "工具栏";
            // 
            // tsbNew
            // 
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Text = "新建";
            this.tsbNew.MouseEnter += new System.EventHandler(this.tsbNew_MouseEnter);
            // 
            // tsbOpen
            // 
            this.tsbOpen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem41,
            this.toolStripMenuItem48,
            this.toolStripMenuItem52});
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Text = "打开";
            this.tsbOpen.Click += new System.EventHandler(this.tsbOpen_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Text = "保存";
            // 
            // tsbModel
            // 
            this.tsbModel.Name = "tsbModel";
            this.tsbModel.Text = "模板";
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Text = "预览";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Text = "上传";
            // 
            // tsTool
            // 
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tsbNew,
            this.tsbOpen,
            this.tsbSave,
            this.tsbModel,
            this.toolStripButton4,
            this.toolStripButton5});
            this.tsTool.Dock = System.Windows.Forms.DockStyle.None;
            this.tsTool.Location = new System.Drawing.Point(0, 0);
            this.tsTool.Name = "tsTool";
            this.tsTool.Size = new System.Drawing.Size(400, 25);
            this.tsTool.Visible = false;
            // 
            // btnGotFocus
            // 
            this.btnGotFocus.Location = new System.Drawing.Point(-10, -10);
            this.btnGotFocus.Name = "btnGotFocus";
            this.btnGotFocus.Size = new System.Drawing.Size(1, 1);
            this.btnGotFocus.UseVisualStyleBackColor = true;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(10, 10);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(80, 40);
            this.btnNew.Text = "新建";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnNew.MouseEnter += new System.EventHandler(this.btnNew_MouseEnter);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(96, 10);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(80, 40);
            this.btnOpen.Text = "打开";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(182, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 40);
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnModel
            // 
            this.btnModel.Location = new System.Drawing.Point(268, 10);
            this.btnModel.Name = "btnModel";
            this.btnModel.Size = new System.Drawing.Size(80, 40);
            this.btnModel.Text = "模板";
            this.btnModel.UseVisualStyleBackColor = true;
            this.btnModel.Click += new System.EventHandler(this.btnModel_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(354, 10);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(80, 40);
            this.btnPreview.Text = "预览";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(440, 10);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(80, 40);
            this.btnUpload.Text = "上传";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // extVideoEdit
            // 
            this.extVideoEdit.Location = new System.Drawing.Point(526, 10);
            this.extVideoEdit.Name = "extVideoEdit";
            this.extVideoEdit.Size = new System.Drawing.Size(80, 40);
            this.extVideoEdit.Text = "视频剪辑";
            this.extVideoEdit.UseVisualStyleBackColor = true;
            this.extVideoEdit.Click += new System.EventHandler(this.extVideoEdit_Click);
            // 
            // btnRedo
            // 
            this.btnRedo.Location = new System.Drawing.Point(612, 10);
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.Size = new System.Drawing.Size(80, 40);
            this.btnRedo.Text = "重录";
            this.btnRedo.UseVisualStyleBackColor = true;
            this.btnRedo.Click += new System.EventHandler(this.btnRedo_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.Location = new System.Drawing.Point(698, 10);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Size = new System.Drawing.Size(80, 40);
            this.btnHistory.Text = "历史";
            this.btnHistory.UseVisualStyleBackColor = true;
            this.btnHistory.Visible = false;
            this.btnHistory.Click += new System.EventHandler(this.btnHistory_Click);
            // 
            // lblLoginName
            // 
            this.lblLoginName.Location = new System.Drawing.Point(0, 8);
            this.lblLoginName.Name = "lblLoginName";
            this.lblLoginName.Size = new System.Drawing.Size(100, 16);
            this.lblLoginName.Text = "";
            // 
            // lblLogout
            // 
            this.lblLogout.AutoSize = true;
            this.lblLogout.Location = new System.Drawing.Point(100, 8);
            this.lblLogout.Name = "lblLogout";
            this.lblLogout.Text = "请登录";
            this.lblLogout.Click += new System.EventHandler(this.lblLogout_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblLogout);
            this.panel2.Controls.Add(this.lblLoginName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(1020, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(180, 59);
            // 
            // picTopLine
            // 
            this.picTopLine.BackColor = System.Drawing.Color.Silver;
            this.picTopLine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.picTopLine.Location = new System.Drawing.Point(0, 59);
            this.picTopLine.Name = "picTopLine";
            this.picTopLine.Size = new System.Drawing.Size(1200, 1);
            // 
            // pnlTool
            // 
            this.pnlTool.Controls.Add(this.btnGotFocus);
            this.pnlTool.Controls.Add(this.btnNew);
            this.pnlTool.Controls.Add(this.btnOpen);
            this.pnlTool.Controls.Add(this.btnSave);
            this.pnlTool.Controls.Add(this.btnModel);
            this.pnlTool.Controls.Add(this.btnPreview);
            this.pnlTool.Controls.Add(this.btnUpload);
            this.pnlTool.Controls.Add(this.extVideoEdit);
            this.pnlTool.Controls.Add(this.btnRedo);
            this.pnlTool.Controls.Add(this.btnHistory);
            this.pnlTool.Controls.Add(this.panel2);
            this.pnlTool.Controls.Add(this.picTopLine);
            this.pnlTool.BackColor = System.Drawing.Color.White;
            this.pnlTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTool.Location = new System.Drawing.Point(0, 28);
            this.pnlTool.Name = "pnlTool";
            this.pnlTool.Size = new System.Drawing.Size(1200, 60);
            // 
            // lblCurrentProject
            // 
            this.lblCurrentProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentProject.Name = "lblCurrentProject";
            this.lblCurrentProject.Text = "";
            this.lblCurrentProject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCurrentProjectFolder
            // 
            this.lblCurrentProjectFolder.AutoSize = true;
            this.lblCurrentProjectFolder.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCurrentProjectFolder.Name = "lblCurrentProjectFolder";
            this.lblCurrentProjectFolder.Text = "";
            this.lblCurrentProjectFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblProjectFolderRemark
            // 
            this.lblProjectFolderRemark.AutoSize = true;
            this.lblProjectFolderRemark.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblProjectFolderRemark.Name = "lblProjectFolderRemark";
            this.lblProjectFolderRemark.Text = "课件目录：";
            this.lblProjectFolderRemark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblProjectFolderRemark.Visible = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ContextMenuStrip = this.cmsUpgrade;
            this.label20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label20.Dock = System.Windows.Forms.DockStyle.Right;
            this.label20.Name = "label20";
            this.label20.Text = "关于";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // picBottom
            // 
            this.picBottom.BackColor = System.Drawing.Color.Silver;
            this.picBottom.Dock = System.Windows.Forms.DockStyle.Top;
            this.picBottom.Location = new System.Drawing.Point(0, 0);
            this.picBottom.Name = "picBottom";
            this.picBottom.Size = new System.Drawing.Size(1200, 1);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblCurrentProject);
            this.panel1.Controls.Add(this.lblCurrentProjectFolder);
            this.panel1.Controls.Add(this.lblProjectFolderRemark);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.picBottom);
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 736);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.panel1.Size = new System.Drawing.Size(1200, 24);
            // 
            // lblCurrentHeader
            // 
            this.lblCurrentHeader.AutoSize = true;
            this.lblCurrentHeader.Location = new System.Drawing.Point(10, 8);
            this.lblCurrentHeader.Name = "lblCurrentHeader";
            this.lblCurrentHeader.Text = "课程封面";
            // 
            // lblCourseName
            // 
            this.lblCourseName.AutoSize = true;
            this.lblCourseName.Location = new System.Drawing.Point(80, 8);
            this.lblCourseName.Name = "lblCourseName";
            this.lblCourseName.Text = "课件信息";
            this.lblCourseName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblCourseName_Click);
            // 
            // btnCloseCourseImage
            // 
            this.btnCloseCourseImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseCourseImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseCourseImage.Image = global::CourseWareFactory.Properties.Resources.close;
            this.btnCloseCourseImage.Location = new System.Drawing.Point(294, 6);
            this.btnCloseCourseImage.Name = "btnCloseCourseImage";
            this.btnCloseCourseImage.Size = new System.Drawing.Size(16, 16);
            this.btnCloseCourseImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tlMain.SetToolTip(this.btnCloseCourseImage, "关闭课程封面");
            this.btnCloseCourseImage.Click += new System.EventHandler(this.btnCloseCourseImage_Click);
            this.btnCloseCourseImage.MouseEnter += new System.EventHandler(this.btnCloseCourseImage_MouseEnter);
            this.btnCloseCourseImage.MouseLeave += new System.EventHandler(this.btnCloseCourseImage_MouseLeave);
            // 
            // picHead
            // 
            this.picHead.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_havenocamera;
            this.picHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picHead.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picHead.Location = new System.Drawing.Point(10, 30);
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(298, 208);
            // 
            // RecordImage
            // 
            this.RecordImage.Location = new System.Drawing.Point(10, 30);
            this.RecordImage.Name = "RecordImage";
            this.RecordImage.Size = new System.Drawing.Size(298, 208);
            this.RecordImage.Visible = false;
            // 
            // btnImportHead
            // 
            this.btnImportHead.Location = new System.Drawing.Point(10, 246);
            this.btnImportHead.Name = "btnImportHead";
            this.btnImportHead.Size = new System.Drawing.Size(90, 30);
            this.btnImportHead.Text = "本地导入";
            this.btnImportHead.UseVisualStyleBackColor = true;
            this.btnImportHead.Click += new System.EventHandler(this.btnImportHead_Click);
            // 
            // btnCameraShut
            // 
            this.btnCameraShut.Location = new System.Drawing.Point(110, 246);
            this.btnCameraShut.Name = "btnCameraShut";
            this.btnCameraShut.Size = new System.Drawing.Size(90, 30);
            this.btnCameraShut.Text = "拍照";
            this.btnCameraShut.UseVisualStyleBackColor = true;
            this.btnCameraShut.Click += new System.EventHandler(this.btnCameraShut_Click);
            // 
            // extButton3
            // 
            this.extButton3.Location = new System.Drawing.Point(210, 246);
            this.extButton3.Name = "extButton3";
            this.extButton3.Size = new System.Drawing.Size(90, 30);
            this.extButton3.Text = "";
            this.extButton3.UseVisualStyleBackColor = true;
            this.extButton3.Visible = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(0, 0);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(1, 1);
            this.pictureBox7.Visible = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Location = new System.Drawing.Point(0, 0);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(1, 1);
            this.pictureBox12.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(0, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(1, 1);
            this.pictureBox2.Visible = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblCurrentHeader);
            this.panel4.Controls.Add(this.lblCourseName);
            this.panel4.Controls.Add(this.btnCloseCourseImage);
            this.panel4.Controls.Add(this.picHead);
            this.panel4.Controls.Add(this.RecordImage);
            this.panel4.Controls.Add(this.btnImportHead);
            this.panel4.Controls.Add(this.btnCameraShut);
            this.panel4.Controls.Add(this.extButton3);
            this.panel4.Controls.Add(this.pictureBox7);
            this.panel4.Controls.Add(this.pictureBox12);
            this.panel4.Controls.Add(this.pictureBox2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(319, 284);
            // 
            // panelLeftTop
            // 
            this.panelLeftTop.Controls.Add(this.panel4);
            this.panelLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLeftTop.Location = new System.Drawing.Point(0, 0);
            this.panelLeftTop.Name = "panelLeftTop";
            this.panelLeftTop.Size = new System.Drawing.Size(319, 284);
            // 
            // btnAddNode
            // 
            this.btnAddNode.Location = new System.Drawing.Point(2, 4);
            this.btnAddNode.Name = "btnAddNode";
            this.btnAddNode.Size = new System.Drawing.Size(38, 26);
            this.btnAddNode.Text = "新增";
            this.btnAddNode.UseVisualStyleBackColor = true;
            this.tlMain.SetToolTip(this.btnAddNode, "新增章节");
            this.btnAddNode.Click += new System.EventHandler(this.btnAddNode_Click);
            // 
            // btnDelNode
            // 
            this.btnDelNode.Location = new System.Drawing.Point(42, 4);
            this.btnDelNode.Name = "btnDelNode";
            this.btnDelNode.Size = new System.Drawing.Size(38, 26);
            this.btnDelNode.Text = "删除";
            this.btnDelNode.UseVisualStyleBackColor = true;
            this.tlMain.SetToolTip(this.btnDelNode, "删除章节");
            this.btnDelNode.Click += new System.EventHandler(this.btnDelNode_Click);
            // 
            // btnTopNode
            // 
            this.btnTopNode.Location = new System.Drawing.Point(82, 4);
            this.btnTopNode.Name = "btnTopNode";
            this.btnTopNode.Size = new System.Drawing.Size(38, 26);
            this.btnTopNode.Text = "上移";
            this.btnTopNode.UseVisualStyleBackColor = true;
            this.tlMain.SetToolTip(this.btnTopNode, "上移");
            this.btnTopNode.Click += new System.EventHandler(this.btnTopNode_Click);
            // 
            // btnBottomNode
            // 
            this.btnBottomNode.Location = new System.Drawing.Point(122, 4);
            this.btnBottomNode.Name = "btnBottomNode";
            this.btnBottomNode.Size = new System.Drawing.Size(38, 26);
            this.btnBottomNode.Text = "下移";
            this.btnBottomNode.UseVisualStyleBackColor = true;
            this.tlMain.SetToolTip(this.btnBottomNode, "下移");
            this.btnBottomNode.Click += new System.EventHandler(this.btnBottomNode_Click);
            // 
            // btnLeftNode
            // 
            this.btnLeftNode.Location = new System.Drawing.Point(162, 4);
            this.btnLeftNode.Name = "btnLeftNode";
            this.btnLeftNode.Size = new System.Drawing.Size(38, 26);
            this.btnLeftNode.Text = "升级";
            this.btnLeftNode.UseVisualStyleBackColor = true;
            this.tlMain.SetToolTip(this.btnLeftNode, "升级");
            this.btnLeftNode.Click += new System.EventHandler(this.btnLeftNode_Click);
            // 
            // btnRightNode
            // 
            this.btnRightNode.Location = new System.Drawing.Point(202, 4);
            this.btnRightNode.Name = "btnRightNode";
            this.btnRightNode.Size = new System.Drawing.Size(38, 26);
            this.btnRightNode.Text = "降级";
            this.btnRightNode.UseVisualStyleBackColor = true;
            this.tlMain.SetToolTip(this.btnRightNode, "降级");
            this.btnRightNode.Click += new System.EventHandler(this.btnRightNode_Click);
            // 
            // btnOutlineNameEdit
            // 
            this.btnOutlineNameEdit.Location = new System.Drawing.Point(242, 4);
            this.btnOutlineNameEdit.Name = "btnOutlineNameEdit";
            this.btnOutlineNameEdit.Size = new System.Drawing.Size(38, 26);
            this.btnOutlineNameEdit.Text = "编辑";
            this.btnOutlineNameEdit.UseVisualStyleBackColor = true;
            this.tlMain.SetToolTip(this.btnOutlineNameEdit, "编辑章节");
            this.btnOutlineNameEdit.Click += new System.EventHandler(this.btnOutlineNameEdit_Click);
            // 
            // btnCloseCourseDir
            // 
            this.btnCloseCourseDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseCourseDir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCloseCourseDir.Image = global::CourseWareFactory.Properties.Resources.close;
            this.btnCloseCourseDir.Location = new System.Drawing.Point(288, 9);
            this.btnCloseCourseDir.Name = "btnCloseCourseDir";
            this.btnCloseCourseDir.Size = new System.Drawing.Size(16, 16);
            this.btnCloseCourseDir.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tlMain.SetToolTip(this.btnCloseCourseDir, "关闭课程目录");
            this.btnCloseCourseDir.Click += new System.EventHandler(this.btnCloseCourseDir_Click);
            this.btnCloseCourseDir.MouseEnter += new System.EventHandler(this.btnCloseCourseDir_MouseEnter);
            this.btnCloseCourseDir.MouseLeave += new System.EventHandler(this.btnCloseCourseDir_MouseLeave);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.btnAddNode);
            this.panel8.Controls.Add(this.btnDelNode);
            this.panel8.Controls.Add(this.btnTopNode);
            this.panel8.Controls.Add(this.btnBottomNode);
            this.panel8.Controls.Add(this.btnLeftNode);
            this.panel8.Controls.Add(this.btnRightNode);
            this.panel8.Controls.Add(this.btnOutlineNameEdit);
            this.panel8.Controls.Add(this.btnCloseCourseDir);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(311, 34);
            // 
            // trvDir
            // 
            this.trvDir.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.trvDir.ContextMenuStrip = this.cmsTree;
            this.trvDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trvDir.ItemHeight = 26;
            this.trvDir.Location = new System.Drawing.Point(0, 34);
            this.trvDir.Name = "trvDir";
            this.trvDir.Size = new System.Drawing.Size(311, 300);
            this.trvDir.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.trvDir_AfterLabelEdit);
            this.trvDir.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.trvDir_AfterCollapse);
            this.trvDir.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.trvDir_AfterExpand);
            this.trvDir.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.trvDir_DrawNode);
            this.trvDir.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.trvDir_ItemDrag);
            this.trvDir.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvDir_BeforeSelect);
            this.trvDir.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvDir_AfterSelect);
            this.trvDir.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvDir_NodeMouseClick);
            this.trvDir.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvDir_NodeMouseDoubleClick);
            this.trvDir.DragDrop += new System.Windows.Forms.DragEventHandler(this.trvDir_DragDrop);
            this.trvDir.DragEnter += new System.Windows.Forms.DragEventHandler(this.trvDir_DragEnter);
            this.trvDir.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trvDir_MouseDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(130, 60);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(90, 120);
            this.label33.Name = "label33";
            this.label33.Text = "当前课件还没有章节";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Gray;
            this.label37.Location = new System.Drawing.Point(30, 145);
            this.label37.Name = "label37";
            this.label37.Text = "请点击【新增】按钮或时间线添加章节";
            // 
            // extButton1
            // 
            this.extButton1.Location = new System.Drawing.Point(110, 175);
            this.extButton1.Name = "extButton1";
            this.extButton1.Size = new System.Drawing.Size(90, 30);
            this.extButton1.Text = "";
            this.extButton1.UseVisualStyleBackColor = true;
            this.extButton1.Visible = false;
            // 
            // pnlDirEmpty
            // 
            this.pnlDirEmpty.Controls.Add(this.pictureBox1);
            this.pnlDirEmpty.Controls.Add(this.label33);
            this.pnlDirEmpty.Controls.Add(this.label37);
            this.pnlDirEmpty.Controls.Add(this.extButton1);
            this.pnlDirEmpty.BackColor = System.Drawing.Color.White;
            this.pnlDirEmpty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDirEmpty.Location = new System.Drawing.Point(0, 34);
            this.pnlDirEmpty.Name = "pnlDirEmpty";
            this.pnlDirEmpty.Size = new System.Drawing.Size(311, 300);
            this.pnlDirEmpty.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 10);
            this.label9.Name = "label9";
            this.label9.Text = "章节名称：";
            // 
            // txtOutlineName
            // 
            this.txtOutlineName.Location = new System.Drawing.Point(76, 7);
            this.txtOutlineName.Name = "txtOutlineName";
            this.txtOutlineName.Size = new System.Drawing.Size(180, 21);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 40);
            this.label10.Name = "label10";
            this.label10.Text = "时间点：";
            // 
            // txtHour
            // 
            this.txtHour.Location = new System.Drawing.Point(76, 37);
            this.txtHour.Name = "txtHour";
            this.txtHour.Size = new System.Drawing.Size(24, 21);
            this.txtHour.Text = "0";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(100, 40);
            this.label11.Name = "label11";
            this.label11.Text = "时";
            // 
            // txtMinute
            // 
            this.txtMinute.Location = new System.Drawing.Point(118, 37);
            this.txtMinute.Name = "txtMinute";
            this.txtMinute.Size = new System.Drawing.Size(24, 21);
            this.txtMinute.Text = "00";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(142, 40);
            this.label12.Name = "label12";
            this.label12.Text = "分";
            // 
            // txtSeconds
            // 
            this.txtSeconds.Location = new System.Drawing.Point(160, 37);
            this.txtSeconds.Name = "txtSeconds";
            this.txtSeconds.Size = new System.Drawing.Size(24, 21);
            this.txtSeconds.Text = "00";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(184, 40);
            this.label13.Name = "label13";
            this.label13.Text = "秒";
            // 
            // txtMillionSeconds
            // 
            this.txtMillionSeconds.Location = new System.Drawing.Point(202, 37);
            this.txtMillionSeconds.Name = "txtMillionSeconds";
            this.txtMillionSeconds.Size = new System.Drawing.Size(30, 21);
            this.txtMillionSeconds.Text = "000";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(232, 40);
            this.label14.Name = "label14";
            this.label14.Text = "毫秒";
            // 
            // btnEditNameOK
            // 
            this.btnEditNameOK.Location = new System.Drawing.Point(110, 72);
            this.btnEditNameOK.Name = "btnEditNameOK";
            this.btnEditNameOK.Size = new System.Drawing.Size(70, 26);
            this.btnEditNameOK.Text = "确定";
            this.btnEditNameOK.UseVisualStyleBackColor = true;
            this.btnEditNameOK.Click += new System.EventHandler(this.btnEditNameOK_Click);
            // 
            // btnEditNameCancel
            // 
            this.btnEditNameCancel.Location = new System.Drawing.Point(186, 72);
            this.btnEditNameCancel.Name = "btnEditNameCancel";
            this.btnEditNameCancel.Size = new System.Drawing.Size(70, 26);
            this.btnEditNameCancel.Text = "取消";
            this.btnEditNameCancel.UseVisualStyleBackColor = true;
            this.btnEditNameCancel.Click += new System.EventHandler(this.btnEditNameCancel_Click);
            // 
            // panelEditOutlineName
            // 
            this.panelEditOutlineName.Controls.Add(this.label9);
            this.panelEditOutlineName.Controls.Add(this.txtOutlineName);
            this.panelEditOutlineName.Controls.Add(this.label10);
            this.panelEditOutlineName.Controls.Add(this.txtHour);
            this.panelEditOutlineName.Controls.Add(this.label11);
            this.panelEditOutlineName.Controls.Add(this.txtMinute);
            this.panelEditOutlineName.Controls.Add(this.label12);
            this.panelEditOutlineName.Controls.Add(this.txtSeconds);
            this.panelEditOutlineName.Controls.Add(this.label13);
            this.panelEditOutlineName.Controls.Add(this.txtMillionSeconds);
            this.panelEditOutlineName.Controls.Add(this.label14);
            this.panelEditOutlineName.Controls.Add(this.btnEditNameOK);
            this.panelEditOutlineName.Controls.Add(this.btnEditNameCancel);
            this.panelEditOutlineName.BackColor = System.Drawing.Color.White;
            this.panelEditOutlineName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEditOutlineName.Location = new System.Drawing.Point(10, 40);
            this.panelEditOutlineName.Name = "panelEditOutlineName";
            this.panelEditOutlineName.Size = new System.Drawing.Size(270, 106);
            this.panelEditOutlineName.Visible = false;
            this.panelEditOutlineName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelEditOutlineName_MouseDown);
            this.panelEditOutlineName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelEditOutlineName_MouseMove);
            this.panelEditOutlineName.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelEditOutlineName_MouseUp);
            // 
            // pnlDir
            // 
            this.pnlDir.Controls.Add(this.panelEditOutlineName);
            this.pnlDir.Controls.Add(this.pnlDirEmpty);
            this.pnlDir.Controls.Add(this.trvDir);
            this.pnlDir.Controls.Add(this.panel8);
            this.pnlDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDir.Location = new System.Drawing.Point(0, 0);
            this.pnlDir.Name = "pnlDir";
            this.pnlDir.Size = new System.Drawing.Size(311, 334);
            // 
            // tabDir
            // 
            this.tabDir.Controls.Add(this.pnlDir);
            this.tabDir.Location = new System.Drawing.Point(4, 22);
            this.tabDir.Name = "tabDir";
            this.tabDir.Size = new System.Drawing.Size(311, 334);
            this.tabDir.Text = "课程目录";
            this.tabDir.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 15);
            this.label8.Name = "label8";
            this.label8.Text = "课程编号：";
            // 
            // txtPrjCode
            // 
            this.txtPrjCode.Location = new System.Drawing.Point(80, 12);
            this.txtPrjCode.Name = "txtPrjCode";
            this.txtPrjCode.ReadOnly = true;
            this.txtPrjCode.Size = new System.Drawing.Size(200, 21);
            this.txtPrjCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrjCode_KeyDown);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(284, 15);
            this.label17.Name = "label17";
            this.label17.Text = "*";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 45);
            this.label6.Name = "label6";
            this.label6.Text = "课程名称：";
            // 
            // txtPrjName
            // 
            this.txtPrjName.Location = new System.Drawing.Point(80, 42);
            this.txtPrjName.Name = "txtPrjName";
            this.txtPrjName.ReadOnly = true;
            this.txtPrjName.Size = new System.Drawing.Size(200, 21);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(284, 45);
            this.label18.Name = "label18";
            this.label18.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 75);
            this.label2.Name = "label2";
            this.label2.Text = "学　　时：";
            // 
            // txtDuration
            // 
            this.txtDuration.Location = new System.Drawing.Point(80, 72);
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.ReadOnly = true;
            this.txtDuration.Size = new System.Drawing.Size(60, 21);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(144, 75);
            this.label16.Name = "label16";
            this.label16.Text = "分钟";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(284, 75);
            this.label7.Name = "label7";
            this.label7.Text = "*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 105);
            this.label5.Name = "label5";
            this.label5.Text = "课程描述：";
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(80, 102);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.ReadOnly = true;
            this.txtDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDesc.Size = new System.Drawing.Size(200, 120);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label8);
            this.panel5.Controls.Add(this.txtPrjCode);
            this.panel5.Controls.Add(this.label17);
            this.panel5.Controls.Add(this.label6);
            this.panel5.Controls.Add(this.txtPrjName);
            this.panel5.Controls.Add(this.label18);
            this.panel5.Controls.Add(this.label2);
            this.panel5.Controls.Add(this.txtDuration);
            this.panel5.Controls.Add(this.label16);
            this.panel5.Controls.Add(this.label7);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Controls.Add(this.txtDesc);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(311, 334);
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.panel5);
            this.tabInfo.Location = new System.Drawing.Point(4, 22);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.Size = new System.Drawing.Size(311, 334);
            this.tabInfo.Text = "课程信息";
            this.tabInfo.UseVisualStyleBackColor = true;
            // 
            // btnAddLearningData
            // 
            this.btnAddLearningData.Location = new System.Drawing.Point(201, 4);
            this.btnAddLearningData.Name = "btnAddLearningData";
            this.btnAddLearningData.Size = new System.Drawing.Size(100, 26);
            this.btnAddLearningData.Text = "添加学习资料";
            this.btnAddLearningData.UseVisualStyleBackColor = true;
            this.btnAddLearningData.Click += new System.EventHandler(this.btnAddLearningData_Click);
            // 
            // pnlLearning
            // 
            this.pnlLearning.AutoScroll = true;
            this.pnlLearning.Location = new System.Drawing.Point(10, 36);
            this.pnlLearning.Name = "pnlLearning";
            this.pnlLearning.Size = new System.Drawing.Size(295, 290);
            // 
            // tabLearning
            // 
            this.tabLearning.Controls.Add(this.btnAddLearningData);
            this.tabLearning.Controls.Add(this.pnlLearning);
            this.tabLearning.Location = new System.Drawing.Point(4, 22);
            this.tabLearning.Name = "tabLearning";
            this.tabLearning.Size = new System.Drawing.Size(311, 334);
            this.tabLearning.Text = "学习资料";
            this.tabLearning.UseVisualStyleBackColor = true;
            // 
            // btnAddTesting
            // 
            this.btnAddTesting.Location = new System.Drawing.Point(201, 4);
            this.btnAddTesting.Name = "btnAddTesting";
            this.btnAddTesting.Size = new System.Drawing.Size(100, 26);
            this.btnAddTesting.Text = "添加测评";
            this.btnAddTesting.UseVisualStyleBackColor = true;
            this.btnAddTesting.Click += new System.EventHandler(this.btnAddTesting_Click);
            // 
            // pnlTesting
            // 
            this.pnlTesting.Location = new System.Drawing.Point(10, 36);
            this.pnlTesting.Name = "pnlTesting";
            this.pnlTesting.Size = new System.Drawing.Size(295, 290);
            // 
            // tabTesting
            // 
            this.tabTesting.Controls.Add(this.btnAddTesting);
            this.tabTesting.Controls.Add(this.pnlTesting);
            this.tabTesting.Location = new System.Drawing.Point(4, 22);
            this.tabTesting.Name = "tabTesting";
            this.tabTesting.Size = new System.Drawing.Size(311, 334);
            this.tabTesting.Text = "测评";
            this.tabTesting.UseVisualStyleBackColor = true;
            // 
            // tabList
            // 
            this.tabList.Controls.Add(this.tabDir);
            this.tabList.Controls.Add(this.tabInfo);
            this.tabList.Controls.Add(this.tabLearning);
            this.tabList.Controls.Add(this.tabTesting);
            this.tabList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabList.Location = new System.Drawing.Point(0, 0);
            this.tabList.Name = "tabList";
            this.tabList.SelectedIndex = 0;
            this.tabList.Size = new System.Drawing.Size(319, 360);
            // 
            // panelLeftBottom
            // 
            this.panelLeftBottom.Controls.Add(this.tabList);
            this.panelLeftBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLeftBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLeftBottom.Location = new System.Drawing.Point(0, 284);
            this.panelLeftBottom.Name = "panelLeftBottom";
            this.panelLeftBottom.Size = new System.Drawing.Size(319, 360);
            // 
            // picLeft1
            // 
            this.picLeft1.BackColor = System.Drawing.Color.Silver;
            this.picLeft1.Dock = System.Windows.Forms.DockStyle.Right;
            this.picLeft1.Location = new System.Drawing.Point(319, 0);
            this.picLeft1.Name = "picLeft1";
            this.picLeft1.Size = new System.Drawing.Size(1, 648);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Controls.Add(this.panelLeftBottom);
            this.pnlLeft.Controls.Add(this.panelLeftTop);
            this.pnlLeft.Controls.Add(this.picLeft1);
            this.pnlLeft.BackColor = System.Drawing.Color.White;
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 88);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(320, 648);
            // 
            // btnVideoMax
            // 
            this.btnVideoMax.Location = new System.Drawing.Point(0, 0);
            this.btnVideoMax.Name = "btnVideoMax";
            this.btnVideoMax.Size = new System.Drawing.Size(24, 15);
            this.btnVideoMax.Text = "";
            this.btnVideoMax.UseVisualStyleBackColor = true;
            this.btnVideoMax.Visible = false;
            this.btnVideoMax.Click += new System.EventHandler(this.btnVideoMax_Click);
            // 
            // bx
            // 
            this.bx.Location = new System.Drawing.Point(0, 0);
            this.bx.Name = "bx";
            this.bx.Size = new System.Drawing.Size(0, 0);
            this.bx.Visible = false;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.bx);
            this.panel9.BackColor = System.Drawing.Color.Black;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(880, 572);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 12);
            this.label30.Name = "label30";
            this.label30.Text = "当前章节：";
            // 
            // lblNowItem
            // 
            this.lblNowItem.AutoSize = true;
            this.lblNowItem.Location = new System.Drawing.Point(80, 12);
            this.lblNowItem.Name = "lblNowItem";
            this.lblNowItem.Text = "";
            // 
            // lblPlayTimeSettingDescription
            // 
            this.lblPlayTimeSettingDescription.AutoSize = true;
            this.lblPlayTimeSettingDescription.ForeColor = System.Drawing.Color.Red;
            this.lblPlayTimeSettingDescription.Location = new System.Drawing.Point(300, 12);
            this.lblPlayTimeSettingDescription.Name = "lblPlayTimeSettingDescription";
            this.lblPlayTimeSettingDescription.Text = "请设置该章节的播放时间点";
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(10, 42);
            this.lblTime.Name = "lblTime";
            this.lblTime.Text = "播放时间点：";
            // 
            // txtPlayHour
            // 
            this.txtPlayHour.Location = new System.Drawing.Point(90, 39);
            this.txtPlayHour.Name = "txtPlayHour";
            this.txtPlayHour.Size = new System.Drawing.Size(30, 21);
            this.txtPlayHour.Text = "00";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(122, 42);
            this.label36.Name = "label36";
            this.label36.Text = "时";
            // 
            // txtPlayMinute
            // 
            this.txtPlayMinute.Location = new System.Drawing.Point(140, 39);
            this.txtPlayMinute.Name = "txtPlayMinute";
            this.txtPlayMinute.Size = new System.Drawing.Size(30, 21);
            this.txtPlayMinute.Text = "00";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(172, 42);
            this.label40.Name = "label40";
            this.label40.Text = "分";
            // 
            // txtPlaySecond
            // 
            this.txtPlaySecond.Location = new System.Drawing.Point(190, 39);
            this.txtPlaySecond.Name = "txtPlaySecond";
            this.txtPlaySecond.Size = new System.Drawing.Size(30, 21);
            this.txtPlaySecond.Text = "00";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(222, 42);
            this.label29.Name = "label29";
            this.label29.Text = "秒";
            // 
            // btnNodeTime
            // 
            this.btnNodeTime.Location = new System.Drawing.Point(260, 35);
            this.btnNodeTime.Name = "btnNodeTime";
            this.btnNodeTime.Size = new System.Drawing.Size(70, 28);
            this.btnNodeTime.Text = "确定";
            this.btnNodeTime.UseVisualStyleBackColor = true;
            this.btnNodeTime.Click += new System.EventHandler(this.btnNodeTime_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(336, 35);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlTimePot
            // 
            this.pnlTimePot.Controls.Add(this.label30);
            this.pnlTimePot.Controls.Add(this.lblNowItem);
            this.pnlTimePot.Controls.Add(this.lblPlayTimeSettingDescription);
            this.pnlTimePot.Controls.Add(this.lblTime);
            this.pnlTimePot.Controls.Add(this.txtPlayHour);
            this.pnlTimePot.Controls.Add(this.label36);
            this.pnlTimePot.Controls.Add(this.txtPlayMinute);
            this.pnlTimePot.Controls.Add(this.label40);
            this.pnlTimePot.Controls.Add(this.txtPlaySecond);
            this.pnlTimePot.Controls.Add(this.label29);
            this.pnlTimePot.Controls.Add(this.btnNodeTime);
            this.pnlTimePot.Controls.Add(this.btnCancel);
            this.pnlTimePot.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.pnlTimePot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTimePot.Location = new System.Drawing.Point(0, 502);
            this.pnlTimePot.Name = "pnlTimePot";
            this.pnlTimePot.Size = new System.Drawing.Size(880, 70);
            this.pnlTimePot.Visible = false;
            // 
            // pnlRight
            // 
            this.pnlRight.Controls.Add(this.btnVideoMax);
            this.pnlRight.Controls.Add(this.panel9);
            this.pnlRight.Controls.Add(this.pnlTimePot);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(0, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(880, 572);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Text = "时间线";
            // 
            // pbStart
            // 
            this.pbStart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.pbStart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbStart.Location = new System.Drawing.Point(0, 1);
            this.pbStart.Name = "pbStart";
            this.pbStart.Size = new System.Drawing.Size(24, 24);
            this.pbStart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tlMain.SetToolTip(this.pbStart, "章节移至开始");
            this.pbStart.Click += new System.EventHandler(this.pbStart_Click);
            // 
            // pbBeforeSecond
            // 
            this.pbBeforeSecond.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.pbBeforeSecond.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbBeforeSecond.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBeforeSecond.Location = new System.Drawing.Point(30, 1);
            this.pbBeforeSecond.Name = "pbBeforeSecond";
            this.pbBeforeSecond.Size = new System.Drawing.Size(24, 24);
            this.pbBeforeSecond.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tlMain.SetToolTip(this.pbBeforeSecond, "后退1秒");
            this.pbBeforeSecond.Click += new System.EventHandler(this.pbBeforeSecond_Click);
            // 
            // pbbefore
            // 
            this.pbbefore.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.pbbefore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbbefore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbbefore.Location = new System.Drawing.Point(60, 1);
            this.pbbefore.Name = "pbbefore";
            this.pbbefore.Size = new System.Drawing.Size(24, 24);
            this.pbbefore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tlMain.SetToolTip(this.pbbefore, "后退");
            this.pbbefore.Click += new System.EventHandler(this.pbbefore_Click);
            // 
            // pbplaypause
            // 
            this.pbplaypause.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.pbplaypause.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbplaypause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbplaypause.Image = global::CourseWareFactory.Properties.Resources.TimeLine_play;
            this.pbplaypause.Location = new System.Drawing.Point(90, 1);
            this.pbplaypause.Name = "pbplaypause";
            this.pbplaypause.Size = new System.Drawing.Size(24, 24);
            this.pbplaypause.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tlMain.SetToolTip(this.pbplaypause, "播放/暂停");
            this.pbplaypause.Click += new System.EventHandler(this.pbplaypause_Click);
            // 
            // pbafter
            // 
            this.pbafter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.pbafter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbafter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbafter.Location = new System.Drawing.Point(120, 1);
            this.pbafter.Name = "pbafter";
            this.pbafter.Size = new System.Drawing.Size(24, 24);
            this.pbafter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tlMain.SetToolTip(this.pbafter, "前进");
            this.pbafter.Click += new System.EventHandler(this.pbafter_Click);
            // 
            // pbAfterSecond
            // 
            this.pbAfterSecond.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.pbAfterSecond.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAfterSecond.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAfterSecond.Location = new System.Drawing.Point(150, 1);
            this.pbAfterSecond.Name = "pbAfterSecond";
            this.pbAfterSecond.Size = new System.Drawing.Size(24, 24);
            this.pbAfterSecond.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tlMain.SetToolTip(this.pbAfterSecond, "前进1秒");
            this.pbAfterSecond.Click += new System.EventHandler(this.pbAfterSecond_Click);
            // 
            // pbEnd
            // 
            this.pbEnd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.pbEnd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbEnd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEnd.Location = new System.Drawing.Point(180, 1);
            this.pbEnd.Name = "pbEnd";
            this.pbEnd.Size = new System.Drawing.Size(24, 24);
            this.pbEnd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.tlMain.SetToolTip(this.pbEnd, "章节移至结尾");
            this.pbEnd.Click += new System.EventHandler(this.pbEnd_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pbStart);
            this.panel3.Controls.Add(this.pbBeforeSecond);
            this.panel3.Controls.Add(this.pbbefore);
            this.panel3.Controls.Add(this.pbplaypause);
            this.panel3.Controls.Add(this.pbafter);
            this.panel3.Controls.Add(this.pbAfterSecond);
            this.panel3.Controls.Add(this.pbEnd);
            this.panel3.Location = new System.Drawing.Point(70, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(210, 26);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Right;
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Name = "label15";
            this.label15.Padding = new System.Windows.Forms.Padding(0, 8, 8, 0);
            this.label15.Text = "";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.label1);
            this.panel7.Controls.Add(this.panel3);
            this.panel7.Controls.Add(this.label15);
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(0, 0);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(880, 30);
            // 
            // panel6
            // 
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(830, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(50, 46);
            // 
            // panelTimeLine
            // 
            this.panelTimeLine.Controls.Add(this.panel6);
            this.panelTimeLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelTimeLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTimeLine.Location = new System.Drawing.Point(0, 30);
            this.panelTimeLine.Name = "panelTimeLine";
            this.panelTimeLine.Size = new System.Drawing.Size(880, 46);
            this.panelTimeLine.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelTimeLine_MouseClick);
            this.panelTimeLine.MouseEnter += new System.EventHandler(this.panelTimeLine_MouseEnter);
            this.panelTimeLine.MouseLeave += new System.EventHandler(this.panelTimeLine_MouseLeave);
            this.panelTimeLine.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelTimeLine_MouseMove);
            // 
            // panelRightBottom
            // 
            this.panelRightBottom.Controls.Add(this.panelTimeLine);
            this.panelRightBottom.Controls.Add(this.panel7);
            this.panelRightBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelRightBottom.Location = new System.Drawing.Point(0, 572);
            this.panelRightBottom.Name = "panelRightBottom";
            this.panelRightBottom.Size = new System.Drawing.Size(880, 76);
            // 
            // pnlPreview
            // 
            this.pnlPreview.Controls.Add(this.pnlRight);
            this.pnlPreview.Controls.Add(this.panelRightBottom);
            this.pnlPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(30)))), ((int)(((byte)(30)))));
            this.pnlPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPreview.Location = new System.Drawing.Point(320, 88);
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.Size = new System.Drawing.Size(880, 648);
            // 
            // tsi_AddSubNode
            // 
            this.tsi_AddSubNode.Name = "tsi_AddSubNode";
            this.tsi_AddSubNode.Text = "添加子章节";
            this.tsi_AddSubNode.Click += new System.EventHandler(this.tsi_AddSubNode_Click);
            // 
            // tsi_AddNode_Before
            // 
            this.tsi_AddNode_Before.Name = "tsi_AddNode_Before";
            this.tsi_AddNode_Before.Text = "在前面添加章节";
            this.tsi_AddNode_Before.Click += new System.EventHandler(this.tsi_AddNode_Before_Click);
            // 
            // tsi_AddNode_Behind
            // 
            this.tsi_AddNode_Behind.Name = "tsi_AddNode_Behind";
            this.tsi_AddNode_Behind.Text = "在后面添加章节";
            this.tsi_AddNode_Behind.Click += new System.EventHandler(this.tsi_AddNode_Behind_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            // 
            // tsi_MoveUp
            // 
            this.tsi_MoveUp.Name = "tsi_MoveUp";
            this.tsi_MoveUp.Text = "上移";
            this.tsi_MoveUp.Click += new System.EventHandler(this.tsi_MoveUp_Click);
            // 
            // tsi_MoveDown
            // 
            this.tsi_MoveDown.Name = "tsi_MoveDown";
            this.tsi_MoveDown.Text = "下移";
            this.tsi_MoveDown.Click += new System.EventHandler(this.tsi_MoveDown_Click);
            // 
            // tsi_MoveLeft
            // 
            this.tsi_MoveLeft.Name = "tsi_MoveLeft";
            this.tsi_MoveLeft.Text = "升级";
            this.tsi_MoveLeft.Click += new System.EventHandler(this.tsi_MoveLeft_Click);
            // 
            // tsi_MoveRight
            // 
            this.tsi_MoveRight.Name = "tsi_MoveRight";
            this.tsi_MoveRight.Text = "降级";
            this.tsi_MoveRight.Click += new System.EventHandler(this.tsi_MoveRight_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsi_DeleteNode
            // 
            this.tsi_DeleteNode.Name = "tsi_DeleteNode";
            this.tsi_DeleteNode.Text = "删除章节";
            this.tsi_DeleteNode.Click += new System.EventHandler(this.tsi_DeleteNode_Click);
            // 
            // cmsTree
            // 
            this.cmsTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsi_AddSubNode,
            this.tsi_AddNode_Before,
            this.tsi_AddNode_Behind,
            this.toolStripMenuItem8,
            this.tsi_MoveUp,
            this.tsi_MoveDown,
            this.tsi_MoveLeft,
            this.tsi_MoveRight,
            this.toolStripSeparator1,
            this.tsi_DeleteNode});
            this.cmsTree.Name = "cmsTree";
            this.cmsTree.Size = new System.Drawing.Size(161, 192);
            // 
            // cmsItmeLineAdd
            // 
            this.cmsItmeLineAdd.Name = "cmsItmeLineAdd";
            this.cmsItmeLineAdd.Text = "新增章节";
            this.cmsItmeLineAdd.Click += new System.EventHandler(this.cmsItmeLineAdd_Click);
            // 
            // cmsItmeLine
            // 
            this.cmsItmeLine.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsItmeLineAdd});
            this.cmsItmeLine.Name = "cmsItmeLine";
            this.cmsItmeLine.Size = new System.Drawing.Size(125, 26);
            // 
            // cmsTimeLineItemDeleted
            // 
            this.cmsTimeLineItemDeleted.Name = "cmsTimeLineItemDeleted";
            this.cmsTimeLineItemDeleted.Text = "删除章节";
            this.cmsTimeLineItemDeleted.Click += new System.EventHandler(this.cmsTimeLineItemDeleted_Click);
            // 
            // cmsTimeLineItem
            // 
            this.cmsTimeLineItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsTimeLineItemDeleted});
            this.cmsTimeLineItem.Name = "cmsTimeLineItem";
            this.cmsTimeLineItem.Size = new System.Drawing.Size(125, 26);
            // 
            // tsmiUpgradeHistory
            // 
            this.tsmiUpgradeHistory.Name = "tsmiUpgradeHistory";
            this.tsmiUpgradeHistory.Text = "查看更新日志";
            this.tsmiUpgradeHistory.Click += new System.EventHandler(this.tsmiUpgradeHistory_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            // 
            // tsmiCheckUpdate
            // 
            this.tsmiCheckUpdate.Name = "tsmiCheckUpdate";
            this.tsmiCheckUpdate.Text = "检查更新";
            this.tsmiCheckUpdate.Click += new System.EventHandler(this.tsmiCheckUpdate_Click);
            // 
            // cmsUpgrade
            // 
            this.cmsUpgrade.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiUpgradeHistory,
            this.toolStripMenuItem9,
            this.tsmiCheckUpdate});
            this.cmsUpgrade.Name = "cmsUpgrade";
            this.cmsUpgrade.Size = new System.Drawing.Size(149, 54);
            // 
            // toolStripShowMainForm
            // 
            this.toolStripShowMainForm.Name = "toolStripShowMainForm";
            this.toolStripShowMainForm.Text = "显示主界面";
            this.toolStripShowMainForm.Click += new System.EventHandler(this.toolStripShowMainForm_Click);
            // 
            // toolStripPause
            // 
            this.toolStripPause.Image = global::CourseWareFactory.Properties.Resources.pause_16;
            this.toolStripPause.Name = "toolStripPause";
            this.toolStripPause.Text = "暂停录制";
            this.toolStripPause.Click += new System.EventHandler(this.toolStripPause_Click);
            // 
            // toolStripStopRecord
            // 
            this.toolStripStopRecord.Name = "toolStripStopRecord";
            this.toolStripStopRecord.Text = "结束录制";
            this.toolStripStopRecord.Click += new System.EventHandler(this.toolStripStopRecord_Click);
            // 
            // contextMenuNotify
            // 
            this.contextMenuNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripShowMainForm,
            this.toolStripPause,
            this.toolStripStopRecord});
            this.contextMenuNotify.Name = "contextMenuNotify";
            this.contextMenuNotify.Size = new System.Drawing.Size(137, 70);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuNotify;
            this.notifyIcon1.Icon = global::CourseWareFactory.Properties.Resources.recordingIco2;
            this.notifyIcon1.Text = "快课-课件制作";
            // 
            // tim_Main
            // 
            this.tim_Main.Interval = 1000;
            this.tim_Main.Tick += new System.EventHandler(this.tim_Main_Tick);
            // 
            // tim_sync
            // 
            this.tim_sync.Interval = 500;
            this.tim_sync.Tick += new System.EventHandler(this.tim_sync_Tick);
            // 
            // timerPlayTimeSettingDescription
            // 
            this.timerPlayTimeSettingDescription.Interval = 300;
            this.timerPlayTimeSettingDescription.Tick += new System.EventHandler(this.timerPlayTimeSettingDescription_Tick);
            // 
            // timer_Notify
            // 
            this.timer_Notify.Interval = 500;
            this.timer_Notify.Tick += new System.EventHandler(this.timer_Notify_Tick);
            // 
            // tlMain
            // 
            // 
            // tlTreeview
            // 
            // 
            // imlMain
            // 
            this.imlMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlMain.ImageSize = new System.Drawing.Size(16, 16);
            this.imlMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imlDir
            // 
            this.imlDir.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlDir.ImageSize = new System.Drawing.Size(16, 16);
            this.imlDir.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imlSmall
            // 
            this.imlSmall.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imlSmall.ImageSize = new System.Drawing.Size(128, 96);
            this.imlSmall.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // opdProject
            // 
            // 
            // opdOpen
            // 
            // 
            // frmCourseMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.pic1Cue);
            this.Controls.Add(this.lblCueInfo1);
            this.Controls.Add(this.lblCueInfo2);
            this.Controls.Add(this.lblCueInfo3);
            this.Controls.Add(this.lblCueInfo4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.btnTimeCue);
            this.Controls.Add(this.btnCue);
            this.Controls.Add(this.btnEditNode);
            this.Controls.Add(this.btnSaveCourseDir);
            this.Controls.Add(this.btnCurrentPic);
            this.Controls.Add(this.pnlTimeControl);
            this.Controls.Add(this.pnlRecord);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.picMin);
            this.Controls.Add(this.picMax);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.pictureBox11);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.tsTool);
            this.Controls.Add(this.pnlPreview);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlTool);
            this.Controls.Add(this.msMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.msMain;
            this.MinimumSize = new System.Drawing.Size(1000, 640);
            this.Name = "frmCourseMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "快课-课件制作";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCourseMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCourseMain_FormClosed);
            this.Load += new System.EventHandler(this.frmCourseMain_Load);
            this.Shown += new System.EventHandler(this.frmCourseMain_Shown);
            this.SizeChanged += new System.EventHandler(this.frmCourseMain_SizeChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmCourseMain_Paint);
            this.Leave += new System.EventHandler(this.frmCourseMain_Leave);
            this.Resize += new System.EventHandler(this.frmCourseMain_Resize);
            this.msMain.ResumeLayout(false);
            this.msMain.PerformLayout();
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            this.cmsTree.ResumeLayout(false);
            this.cmsTree.PerformLayout();
            this.cmsItmeLine.ResumeLayout(false);
            this.cmsItmeLine.PerformLayout();
            this.cmsTimeLineItem.ResumeLayout(false);
            this.cmsTimeLineItem.PerformLayout();
            this.cmsUpgrade.ResumeLayout(false);
            this.cmsUpgrade.PerformLayout();
            this.contextMenuNotify.ResumeLayout(false);
            this.contextMenuNotify.PerformLayout();
            this.pnlPreview.ResumeLayout(false);
            this.pnlPreview.PerformLayout();
            this.panelRightBottom.ResumeLayout(false);
            this.panelRightBottom.PerformLayout();
            this.panelTimeLine.ResumeLayout(false);
            this.panelTimeLine.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            this.pnlTimePot.ResumeLayout(false);
            this.pnlTimePot.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.pnlLeft.PerformLayout();
            this.panelLeftBottom.ResumeLayout(false);
            this.panelLeftBottom.PerformLayout();
            this.tabList.ResumeLayout(false);
            this.tabList.PerformLayout();
            this.tabInfo.ResumeLayout(false);
            this.tabInfo.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabDir.ResumeLayout(false);
            this.tabDir.PerformLayout();
            this.pnlDir.ResumeLayout(false);
            this.pnlDir.PerformLayout();
            this.panelEditOutlineName.ResumeLayout(false);
            this.panelEditOutlineName.PerformLayout();
            this.pnlDirEmpty.ResumeLayout(false);
            this.pnlDirEmpty.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panelLeftTop.ResumeLayout(false);
            this.panelLeftTop.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlTool.ResumeLayout(false);
            this.pnlTool.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelLeft.ResumeLayout(false);
            this.panelLeft.PerformLayout();
            this.pnlRecord.ResumeLayout(false);
            this.pnlRecord.PerformLayout();
            this.pnlTimeControl.ResumeLayout(false);
            this.pnlTimeControl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        // Controls the first-use guidance (ShowCue) uses that no other file declares.
        private System.Windows.Forms.PictureBox pic1Cue;
        private System.Windows.Forms.TabPage tabLearning;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnAddLearningData;
        private System.Windows.Forms.Panel pnlLearning;
        private System.Windows.Forms.TabPage tabTesting;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnAddTesting;
        private System.Windows.Forms.Panel pnlTesting;
        private System.Windows.Forms.Label lblCueInfo1;
        private System.Windows.Forms.Label lblCueInfo2;
        private System.Windows.Forms.Label lblCueInfo3;
        private System.Windows.Forms.Label lblCueInfo4;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnTimeCue;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnCue;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnEditNode;
        private System.Windows.Forms.Panel pnlTimeControl;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnSaveCourseDir;
        private JaldeRel.Winform.Framework.Controls.ExtButton MSC_RECORD;
        private System.Windows.Forms.Panel pnlRecord;
        private System.Windows.Forms.PictureBox RecordImage;
        private System.Windows.Forms.Panel panelLeft;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnCurrentPic;
    }
}
