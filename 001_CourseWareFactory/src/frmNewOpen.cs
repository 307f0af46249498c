/*
 * Runs the start dialog shown over the main course window, where the user picks one of four screen
 * templates, chooses PPT or screen as the recording source, opens a PowerPoint file, or picks a
 * WMV file to import. Show_NewOpen creates the form, stores it in SysPersistence and sets frm_Main
 * before calling Show, because the Load and close handlers read frm_Main. Each template is a
 * CourseProject kept in control Tags. Selecting one sets Course_Project, and init_Result later
 * turns that choice and the radio buttons into RecordType_ and Prj_Type. When no project is open,
 * closing the form quits the application; otherwise the main window is shown again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using CourseWareFactory.Controls.NewOpen;
using JaldeRel.Winform.Framework.Controls;
using System.Runtime.InteropServices;
using System.Threading;

namespace CourseWareFactory
{
    public partial class frmNewOpen : frmBaseUnSizable
    {
        private TabControl tabList;
        private TabPage tabHistory;
        private Panel panel1;
        private ExtButton btnHistory;
        private ExtButton btnInput;
        private ExtButton btnCourse;
        private PictureBox pictureBox6;
        private TabPage tabInput;
        private ToolTip tl_createopen;
        private PictureBox pictureBox32;
        private PictureBox pictureBox33;
        private PictureBox pictureBox34;
        private PictureBox pictureBox35;
        private PictureBox picHistory;
        private PictureBox picInput;
        private PictureBox picCourse;
        private Panel panel15;
        private ExtButton btnInputSure;
        private PictureBox pictureBox5;
        private TextBox txtProjectName;
        private ExtButton btnInputFile;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label14;
        private Label label13;
        private PictureBox pictureBox36;
        private PictureBox pictureBox38;
        private PictureBox pictureBox39;
        private PictureBox pictureBox40;
        private PictureBox pictureBox41;
        private PictureBox pictureBox42;
        private PictureBox pictureBox43;
        private PictureBox pictureBox49;
        private Panel panel2;
        private Panel pnlHistory;
        private Panel panel17;
        private ExtButton btnOpenProject;
        private PictureBox picOpenDir;
        private PictureBox pictureBox53;
        private Label label20;
        private Label label21;
        private PictureBox pictureBox54;
        /// <summary>
        /// Filled from Global.AppConfig.ProjectHistoryCount in Init_UI.
        /// </summary>
        private TextBox txtMaxHistory;
        private Label label28;
        private Label label27;
        private Label label68;
        private PictureBox pictureBox50;
        private PictureBox pictureBox52;
        private PictureBox pictureBox60;
        private PictureBox pictureBox61;
        private PictureBox pictureBox62;
        private PictureBox pictureBox63;
        private PictureBox pictureBox64;
        private OpenFileDialog opdOpen;
        private ExtButton btnHistoryOk;
        private ExtButton btnHistoryClear;
        private Panel pnlNoHistory;
        private PictureBox pictureBox25;
        private Label label52;
        private Label lblHere;
        private Label label55;
        private Label label54;
        private Label lblRemark;
        /// <summary>
        /// Runs while a PowerPoint file is being opened; btnOpenPPT_Click enables it together with
        /// lblWaittingProgress and turns both off again once the file is opened.
        /// </summary>
        private System.Windows.Forms.Timer timer_WaittingProgress;
        private TabPage tabOtherApplication;
        private Panel panel5;
        private PictureBox pictureBox8;
        private PictureBox pictureBox9;
        private PictureBox pictureBox10;
        private PictureBox pictureBox11;
        private PictureBox pictureBox12;
        private PictureBox pictureBox13;
        private PictureBox pictureBox14;
        private PictureBox pictureBox15;
        private Panel pnlOpen;
        private Panel pnlRecord;
        private Panel pnlImport;
        private PictureBox picDeletePrj;
        private ExtButton btnQuit;
        private Button btnGotFocus;
        private Label lblSelectedFile;
        /// <summary>
        /// Armed after a PPT file is opened or screen recording is chosen; IsEnabledTimerNextStep
        /// is set alongside it so the two stay in step.
        /// </summary>
        private System.Windows.Forms.Timer timer_NextStep;
        private PictureBox pictureBox51;
        private Label label25;
        private Label label26;
        private CustomLabel customLabel1;
        private PictureBox picIM;
        private Label label30;
        private Label label29;
        private Label label24;
        private Label label19;
        private Label lblIMOnline;
        private Label lblIMFunctionShow;
        private Label lblIMContent;
        private ExtButton btnOnline;
        private ExtButton btnInteractionTool;
        private ExtButton btnIMDownload;
        private Label lblOnlineOnline;
        private Label lblInterationOnline;
        private Label lblOnlineFunctionShow;
        private Label lblInterationFunctionShow;
        private Label lblOnlineContent;
        private Label lblInteractionContent;
        private Label label42;
        private Label label35;
        private Label label41;
        private Label label34;
        private Label label40;
        private Label label33;
        private PictureBox picOnline;
        private PictureBox picInteraction;
        private TabPage tabCourse;
        private Panel panel3;
        private Label lblWarning;
        private Panel pnlHaveNoCamera;
        private PictureBox pictureBox16;
        private Label label23;
        private Label label22;
        private Panel panel19;
        private PictureBox picSelect3;
        private Label label6;
        private Label label10;
        private ExtButton btnPreview3;
        private ExtButton btnSelect3;
        private Panel panel20;
        private PictureBox picSelect4;
        private Label label9;
        private Label label50;
        private ExtButton btnSelect4;
        private Panel panel18;
        private PictureBox picSelect2;
        private Label label4;
        private Label label5;
        private ExtButton btnPreview2;
        private ExtButton btnSelect2;
        private Panel panel4;
        private PictureBox picSelect1;
        private Label label1;
        private Label label2;
        private ExtButton btnPreview1;
        private ExtButton btnSelect1;
        private PictureBox pictureBox47;
        private Panel pnlCourseScreen;
        private RadioButton rdb_HDVideo;
        private Label lblWaittingProgress;
        private ExtButton btnOpenPPT;
        private ExtButton btnRecord;
        private RadioButton rdb_Screen;
        private RadioButton rdb_PPT;
        private Label label7;
        private Label lblRecordType;
        private Label lblPPTName;
        private Label lblPPTCap;
        private Label lblHDVideoRemark;
        private Label label12;
        private Label lblPPTTail;
        private Label label11;
        private Label label8;
        private Label label3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox37;
        private PictureBox pictureBox44;
        private PictureBox pictureBox45;
        private PictureBox pictureBox46;
        private PictureBox pictureBox48;
        private PictureBox picRightTop;
        private PictureBox picLefTop;
        private Panel panel6;
        private ExtButton extButton1;
        /// <summary>
        /// Queried by GetVideoCodec for the list of WMV video codecs available on this machine.
        /// </summary>
        private VisioForge.Controls.WinForms.VideoCapture vc_header;

        /// <summary>
        /// Reads a window attribute; frmNewOpen_Load uses it with GWL_STYLE (-16) to get the
        /// current style bits before adding to them.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowLong", CharSet = CharSet.Auto)]
        public static extern int GetWindowLong(HandleRef hWnd, int nIndex);

        /// <summary>
        /// Writes a window attribute back; frmNewOpen_Load passes the old style OR-ed with the
        /// system menu and minimize bits.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowLong", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowLong(HandleRef hWnd, int nIndex, int dwNewLong);
        protected override CreateParams CreateParams
        {
            get
            {
                // Adds bit 0x00020000, the same value frmNewOpen_Load names WS_MINIMIZEBOX, so the
                // window is created with a minimize box before Load also patches the style.
                CreateParams cp = base.CreateParams;
                cp.Style = cp.Style | 0x00020000;
                return cp;
            }
        }

        /// <summary>
        /// Set once the user confirms quitting, so the closing prompt is not shown a second time
        /// while Application.Exit closes the forms.
        /// </summary>
        private bool isClosed = false;
        /// <summary>
        /// Copied back into frm_Main.NowProject when the user declines to quit; nothing in this
        /// form assigns it, so it keeps its initial null.
        /// </summary>
        private Project NowProject = null;
        public string RecordModel = string.Empty;
        public CourseProject Course_Project = null;
        public frmCourseMain frm_Main = null;
        /// <summary>
        /// 1 for a PPT recording and 2 for a screen recording, as set by init_Result.
        /// </summary>
        public int RecordType_ = 0;
        /// <summary>
        /// Set to "newrecord" by init_Result once a template and a source are chosen.
        /// </summary>
        public string CommandType = string.Empty;
        /// <summary>
        /// Full path of the PowerPoint file chosen in btnOpenPPT_Click, including its folder and
        /// extension.
        /// </summary>
        public string PPTName = string.Empty;
        public Process Win_Process = null;
        private string PPT_File = string.Empty;
        public string PPT_Title = string.Empty;
        /// <summary>
        /// Mirrors timer_NextStep.Enabled; both are set together in btnOpenPPT_Click and in the
        /// radio-button handlers.
        /// </summary>
        private bool IsEnabledTimerNextStep = false;
        /// <summary>
        /// When true, frmNewOpen_FormClosing skips the quit prompt.
        /// </summary>
        private bool isopen = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// frm_Main is still null here; it is assigned by Show_NewOpen after construction and is
        /// first read in the Load handler.
        /// </summary>
        public frmNewOpen()
        {
            InitializeComponent();
            CommonFun.CentreWindow(this, CommonFun.GetMonitorDimensions());
            FormClosed += new FormClosedEventHandler(frmNewOpen_FormClosed);
            FormClosing += new FormClosingEventHandler(frmNewOpen_FormClosing);
        }

        /// <summary>
        /// The quit prompt appears only when the main window has no project, no quit has been
        /// confirmed yet and isopen is false. Answering Yes clears
        /// SysPersistence.beforeCloseIsShowTip and exits the whole application. Answering No
        /// cancels the close and restores frm_Main.NowProject from this form's field.
        /// </summary>
        private void frmNewOpen_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (frm_Main.NowProject == null && !isClosed && !isopen)
            {
                if (MessageBox.Show("您确定要退出“云学堂快课设计工具”吗？ 点击“是”退出  ", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    isClosed = true;
                    SysPersistence.beforeCloseIsShowTip = false;
                    Application.Exit();
                }
                else
                {
                    frm_Main.NowProject = NowProject;
                    isClosed = false;
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Once this form has closed with a project open, the shared main window is shown again and
        /// its recording UI is laid out for that project's PrjType.
        /// </summary>
        private void frmNewOpen_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (frm_Main.NowProject != null)
            {
                SysPersistence.frm_Main.Show();
                SysPersistence.frm_Main.AfterShowDisplay_RecordUI(SysPersistence.frm_Main.NowProject.PrjType);
            }
        }

        /// <summary>
        /// Needs frm_Main to be set. The quit button is hidden when no project is open, since
        /// closing then means quitting the application. A new UcCreateCourse control is added to
        /// the course tab each time this runs.
        /// </summary>
        private void Init_UI()
        {
            pnlCourseScreen.Visible = false;
            picCourse.Visible = true;
            picInput.Visible = false;
            picHistory.Visible = false;
            if (frm_Main.NowProject == null)
            {
                btnQuit.Visible = false;
            }
            int MaxHistory = Global.AppConfig.ProjectHistoryCount;
            txtMaxHistory.Text = MaxHistory.ToString();

            UcCreateCourse uc = new UcCreateCourse();
            tabCourse.Controls.Add(uc);
        }

        /// <summary>
        /// Passes every message straight to the base form with no handling of its own.
        /// </summary>
        protected override void WndProc(ref Message Msg)
        {
            base.WndProc(ref Msg);
        }

        /// <summary>
        /// Highlights one of the three panels: 1 highlights pnlOpen, 2 pnlRecord and 3 pnlImport
        /// (with a different image). Index 4 clears all three, and any other value leaves the
        /// backgrounds as they are.
        /// </summary>
        private void set_SelectBG(int index)
        {
            switch (index)
            {
                case 1:
                    pnlOpen.BackgroundImage = CourseWareFactory.Properties.Resources.img_newopen_select1;
                    pnlRecord.BackgroundImage = null;
                    pnlImport.BackgroundImage = null;
                    break;
                case 2:
                    pnlOpen.BackgroundImage = null;
                    pnlRecord.BackgroundImage = CourseWareFactory.Properties.Resources.img_newopen_select1;
                    pnlImport.BackgroundImage = null;
                    break;
                case 3:
                    pnlOpen.BackgroundImage = null;
                    pnlRecord.BackgroundImage = null;
                    pnlImport.BackgroundImage = CourseWareFactory.Properties.Resources.img_newopen_select2;
                    break;
                case 4:
                    pnlOpen.BackgroundImage = null;
                    pnlRecord.BackgroundImage = null;
                    pnlImport.BackgroundImage = null;
                    break;

            }
        }

        /// <summary>
        /// Switches the tab and shows the marker picture of the matching entry: 0 course, 1 import,
        /// 2 history. Index 3 hides all three markers.
        /// </summary>
        private void select_tab(int index)
        {
            tabList.SelectedIndex = index;
            switch (index)
            {
                case 0:
                    picCourse.Visible = true;
                    picInput.Visible = false;
                    picHistory.Visible = false;
                    break;
                case 1:
                    picCourse.Visible = false;
                    picInput.Visible = true;
                    picHistory.Visible = false;
                    break;
                case 2:
                    picCourse.Visible = false;
                    picInput.Visible = false;
                    picHistory.Visible = true;
                    break;
                case 3:
                    picCourse.Visible = false;
                    picInput.Visible = false;
                    picHistory.Visible = false;
                    break;
            }
        }

        private void btnCourse_MouseEnter(object sender, EventArgs e)
        {
        }

        private void btnInput_MouseEnter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Rebuilds the history tab from scratch. With no saved projects, the placeholder panel is
        /// placed at (181, 190). Otherwise CommonFun.General_HistoryUI fills pnlHistory and wires
        /// each entry to this form's open, open-folder and delete handlers.
        /// </summary>
        private void update_HistoryUI()
        {
            pnlHistory.Controls.Clear();
            if (frm_Main.Project_List.projectlist.Count == 0)
            {
                pnlNoHistory.Left = 181;
                pnlNoHistory.Top = 190;
                pnlNoHistory.Visible = true;
                pnlHistory.Controls.Add(pnlNoHistory);
            }
            else
            {
                CommonFun.General_HistoryUI(frm_Main.Project_List, ref pnlHistory, tl_createopen, new EventHandler(this.btnOpenProject_Click), new EventHandler(this.picOpenDir_Click), new EventHandler(this.picDeletePrj_Click));
                pnlNoHistory.Visible = false;
            }
        }

        private void btnHistory_MouseEnter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Builds the four template objects, with ScreenType 1 to 4. Each object is stored in the
        /// Tag of its select button, its picture and its preview button, so a click on any of them
        /// yields the same instance. Prj_Type stays NoSelect until init_Result. The screen-only
        /// template has no preview button.
        /// </summary>
        private void init_recordtype()
        {
            //三分屏
            CourseProject c1 = new CourseProject();
            c1.ModelName = "three_header_dir_show_1"; //模板名称
            c1.ModelTitle = "三分屏（头像区+大纲区+讲义区）"; //模板标题
            c1.Prj_Type = PROJECTYPE.NoSelect;
            c1.ScreenType = 1; //1 三分屏  2 二分屏（头像区+讲义区）  3 二分屏（大纲区+讲义区）
            btnSelect1.Tag = c1;
            picSelect1.Tag = c1;
            btnPreview1.Tag = c1;


            //二分屏（头像区+讲义区）
            CourseProject c2 = new CourseProject();
            c2.ModelName = "two_header_show_1"; //模板名称
            c2.ModelTitle = "二分屏（头像区+讲义区）"; //模板标题
            c2.Prj_Type = PROJECTYPE.NoSelect;
            c2.ScreenType = 2; //1 三分屏  2 二分屏（头像区+讲义区）  3 二分屏（大纲区+讲义区）
            btnSelect2.Tag = c2;
            picSelect2.Tag = c2;
            btnPreview2.Tag = c2;

            //二分屏（大纲区+讲义区）
            CourseProject c3 = new CourseProject();
            c3.ModelName = "two_dir_show_1"; //模板名称
            c3.ModelTitle = "二分屏（大纲区+讲义区）"; //模板标题
            c3.Prj_Type = PROJECTYPE.NoSelect;
            c3.ScreenType = 3; //1 三分屏  2 二分屏（头像区+讲义区）  3 二分屏（大纲区+讲义区）
            btnSelect3.Tag = c3;
            picSelect3.Tag = c3;
            btnPreview3.Tag = c3;

            //仅录制屏幕
            CourseProject c4 = new CourseProject();
            c4.ModelName = "screen_only_1"; //模板名称
            c4.ModelTitle = "仅录制屏幕"; //模板标题
            c4.Prj_Type = PROJECTYPE.NoSelect;
            c4.ScreenType = 4; //4 仅录制屏幕
            btnSelect4.Tag = c4;
            picSelect4.Tag = c4;


        }
        /// <summary>
        /// Order matters: Init_UI reads frm_Main, and init_recordtype must fill the Tags before any
        /// select or preview click can read them. The main window is hidden while this dialog is
        /// up. Focus is moved to btnGotFocus so that no other control starts focused.
        /// </summary>
        private void frmNewOpen_Load(object sender, EventArgs e)
        {
            ShowInTaskbar = true;
            Init_UI();
            set_SelectBG(2);
            select_tab(0);
            init_recordtype();
            SysPersistence.frm_Main.Hide();

            btnGotFocus.Focus();

            int GWL_STYLE = -16;
            int WS_SYSMENU = 0x00080000;
            int WS_MINIMIZEBOX = 0x00020000;

            // Adds the system menu and minimize box to whatever style the window already has,
            // keeping the existing bits by OR-ing them in.
            int style = GetWindowLong(new HandleRef(this, this.Handle), GWL_STYLE);
            SetWindowLong(new HandleRef(this, this.Handle), GWL_STYLE, style | WS_SYSMENU | WS_MINIMIZEBOX);
        }
        /// <summary>
        /// Screen-only templates (ScreenType 4) hide every source choice and all PPT controls.
        /// Other templates show the PPT and screen choices, and the HD video choice and its remark
        /// are shown only for ScreenType 3. The warning label is hidden in every case.
        /// </summary>
        private void Screen_PanelUI()
        {
            if (Course_Project.ScreenType == 4)
            {
                rdb_PPT.Visible = false;
                rdb_Screen.Visible = false;
                rdb_HDVideo.Visible = false;
                lblHDVideoRemark.Visible = false;
                label11.Visible = false;
                label12.Visible = false;
                btnOpenPPT.Visible = false;
                lblPPTTail.Visible = false;
                lblPPTCap.Visible = false;
                lblPPTName.Visible = false;
            }
            else
            {
                rdb_PPT.Visible = true;
                rdb_Screen.Visible = true;
                rdb_HDVideo.Visible = true;
                label11.Visible = true;
                label12.Visible = true;
                rdb_HDVideo.Visible = false;
                lblHDVideoRemark.Visible = false;
            }

            if (Course_Project.ScreenType == 3)
            {
                rdb_HDVideo.Visible = true;
                lblHDVideoRemark.Visible = true;
            }

            lblWarning.Visible = false;
        }
        /// <summary>
        /// Reads the chosen template from the Tag of a select button or picture. A null sender, or
        /// a sender of any other type, shows a message and leaves the panel hidden.
        /// </summary>
        private void btnSelect1_Click(object sender, EventArgs e)
        {
            pnlHaveNoCamera.Visible = false;
            pnlCourseScreen.Visible = false;
            if (sender == null)
            {
                MessageBox.Show("模板文件不存在  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (sender is ExtButton)
            {
                ExtButton btn = sender as ExtButton;
                if (btn != null)
                {
                    Course_Project = btn.Tag as CourseProject;
                    lblRecordType.Text = Course_Project.ModelTitle;
                }
            }
            else if (sender is PictureBox)
            {
                PictureBox pic = sender as PictureBox;
                if (pic != null)
                {
                    Course_Project = pic.Tag as CourseProject;
                    lblRecordType.Text = Course_Project.ModelTitle;
                }
            }
            else
            {
                MessageBox.Show("模板文件不存在  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            pnlCourseScreen.Visible = true;
            // Clears all three source choices so the user must pick again for the new template. If
            // screen was checked, unchecking it runs rdb_Screen_CheckedChanged, which stops a
            // pending next-step timer.
            rdb_PPT.Checked = false;
            rdb_Screen.Checked = false;
            rdb_HDVideo.Checked = false;

            Screen_PanelUI();
        }

        /// <summary>
        /// Show is modeless, so this returns at once with whatever DialogResult the new form holds
        /// at that moment. TopMost is set only when the caller did not ask to go straight to course
        /// creation.
        /// </summary>
        public static DialogResult Show_NewOpen(frmCourseMain form, bool selectedCreateCourse = false)
        {
            SysPersistence.frm_NewOpen = new frmNewOpen();
            SysPersistence.frm_NewOpen.frm_Main = form;
            SelectedCreateCourse = selectedCreateCourse;
            SysPersistence.frm_NewOpen.Show(form);
            if (!selectedCreateCourse)
            {
                SysPersistence.frm_NewOpen.TopMost = true;
            }
            return SysPersistence.frm_NewOpen.DialogResult;
        }

        /// <summary>
        /// Needs Course_Project to be set. Example: ScreenType 2 with PPT checked gives RecordType_
        /// 1 and PPT_Two_Header_Show. ScreenType 3 with screen or HD video checked gives
        /// RecordType_ 2 and Screen_Two_Show. ScreenType 4 always gives 2 and ScreenOnly, whatever
        /// the radios say.
        /// </summary>
        private void init_Result()
        {
            if (Course_Project.ScreenType == 4)
            {
                RecordType_ = 2;
                Course_Project.Prj_Type = PROJECTYPE.ScreenOnly;
            }
            else
            {
                // Anything other than PPT, including HD video, falls into the screen branch.
                if (rdb_PPT.Checked)
                {
                    RecordType_ = 1;
                    if (Course_Project.ScreenType == 1)
                    {
                        Course_Project.Prj_Type = PROJECTYPE.PPT_Three;
                    }
                    if (Course_Project.ScreenType == 2)
                    {
                        Course_Project.Prj_Type = PROJECTYPE.PPT_Two_Header_Show;
                    }
                    if (Course_Project.ScreenType == 3)
                    {
                        Course_Project.Prj_Type = PROJECTYPE.PPT_Two_Directory_Show;
                    }

                }
                else
                {
                    RecordType_ = 2;
                    if (Course_Project.ScreenType == 1)
                    {
                        Course_Project.Prj_Type = PROJECTYPE.Screen_Three;
                    }
                    if (Course_Project.ScreenType == 2)
                    {
                        Course_Project.Prj_Type = PROJECTYPE.Screen_Two_Header_Show;
                    }
                    if (Course_Project.ScreenType == 3)
                    {
                        Course_Project.Prj_Type = PROJECTYPE.Screen_Two_Show;
                    }
                }
            }
            CommandType = "newrecord";
        }

        private void btnRecord_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any PowerPoint process whose window title is not just "Microsoft PowerPoint" is taken to
        /// have a document open, and the user is asked to close it first. Otherwise only the first
        /// such process is killed, with a 200 ms pause for it to exit. A failed kill is reported
        /// but does not stop the file dialog from opening.
        /// </summary>
        private void btnOpenPPT_Click(object sender, EventArgs e)
        {
            //如果已经打开过ppt,提示
            Process[] p = Process.GetProcessesByName("POWERPNT");
            if (p.Length > 0)
            {
                bool hasPPTOpen = false;
                foreach (Process pi in p)
                {
                    if (!string.IsNullOrEmpty(pi.MainWindowTitle) && pi.MainWindowTitle != "Microsoft PowerPoint")
                    {
                        hasPPTOpen = true;
                    }
                }
                if (hasPPTOpen)
                {
                    MessageBox.Show("为了正确录制您将要打开的演示文档，请先关闭当前已打开的所有PPT演示文档，然后再点击此按钮打开要录制的PPT文档！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                try
                {
                    p[0].Kill();
                    Thread.Sleep(200);
                }
                catch (Exception eC)
                {
                    MessageBox.Show("关闭POWERPNT进程失败，原因：" + eC.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }


            opdOpen.Filter = "所有类型|*.ppt;*.pptx|PPT 文件(*.ppt)|*.ppt|PPTX 文件(*.pptx)|*.pptx";
            if (opdOpen.ShowDialog(this) == DialogResult.OK)
            {
                btnRecord.Visible = false;
                lblWaittingProgress.Visible = true;
                timer_WaittingProgress.Enabled = true;
                PPTName = opdOpen.FileName;
                // Cuts the file name at the first ".ppt" in its lower-case form. For example,
                // "Lesson.PPTX" becomes "Lesson".
                string PPT_Name = Path.GetFileName(opdOpen.FileName);
                string temp = PPT_Name.ToLower();
                int extIndex = temp.IndexOf(".ppt");
                PPT_Name = PPT_Name.Substring(0, extIndex);
                lblPPTName.Text = PPT_Name;
                open_ppt(PPTName, PPT_Name);
                // After the file opens, the PowerPoint window is brought to the top, this form is
                // restored and the main form is activated. The waiting indicator is then swapped
                // back for the record button, and the next-step timer is started.
                CommonFun.SetWindowsTop(Win_Process);
                this.Focus();
                this.WindowState = FormWindowState.Normal;
                frm_Main.Activate();
                btnRecord.Visible = true;
                lblWaittingProgress.Visible = false;
                timer_WaittingProgress.Enabled = false;
                timer_NextStep.Enabled = true;
                IsEnabledTimerNextStep = true;
            }
        }
        /// <summary>
        /// Opens the detail view for the template stored in the button's Tag; a sender that is not
        /// an ExtButton shows a message instead.
        /// </summary>
        private void btnPreview1_Click(object sender, EventArgs e)
        {
            ExtButton btn = sender as ExtButton;
            if (btn != null)
            {
                CourseProject cp = btn.Tag as CourseProject;
                frmRecordTypeDetail.Show_RecordTypeDetail(this, cp);
            }
            else
            {
                MessageBox.Show("模板不存在  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The PPT file button and its labels are visible only while the PPT source is checked.
        /// </summary>
        private void PPT_Screen_Changed()
        {
            btnOpenPPT.Visible = rdb_PPT.Checked;
            lblPPTTail.Visible = rdb_PPT.Checked;
            lblPPTCap.Visible = rdb_PPT.Checked;
            lblPPTName.Visible = rdb_PPT.Checked;
            btnOpenPPT.Visible = rdb_PPT.Checked;
            lblPPTTail.Visible = rdb_PPT.Checked;
            lblPPTCap.Visible = rdb_PPT.Checked;
            lblPPTName.Visible = rdb_PPT.Checked;
        }
        /// <summary>
        /// Runs on both check and uncheck. If the next-step timer is pending, it is cancelled and
        /// the record button is shown again.
        /// </summary>
        private void rdb_PPT_CheckedChanged(object sender, EventArgs e)
        {
            PPT_Screen_Changed();


            if (timer_NextStep.Enabled)
            {
                IsEnabledTimerNextStep = false;
                timer_NextStep.Enabled = false;
                btnRecord.Visible = true;
            }
        }

        private void rdb_Screen_CheckedChanged(object sender, EventArgs e)
        {
            // Screen recording needs no file, so checking the button starts the timer at once.
            // This handler also runs when the button is unchecked, which stops the timer and
            // shows the record button again.
            PPT_Screen_Changed(); 
            
            
            timer_NextStep.Enabled = rdb_Screen.Checked;
            IsEnabledTimerNextStep = rdb_Screen.Checked;
            btnRecord.Visible = true;
            lblWarning.Visible = false;
        }

        /// <summary>
        /// Cuts the selected name at the first ".wmv", or else at the first ".mp4", in its
        /// lower-case form. For example, "Talk.WMV" becomes "Talk". A match at index 0 is not cut,
        /// so a name that starts with the extension is kept whole. The project name box is then
        /// enabled so the user can edit the name.
        /// </summary>
        private void btnInputFile_Click(object sender, EventArgs e)
        {
            opdOpen.Filter = "*.wmv|*.wmv";
            if (opdOpen.ShowDialog(this) == DialogResult.OK)
            {
                string path = opdOpen.FileName;
                lblSelectedFile.Text = path;
                string filename = Path.GetFileName(opdOpen.FileName);
                if (filename.ToLower().IndexOf(".wmv") > 0)
                {
                    filename = filename.Substring(0, filename.ToLower().IndexOf(".wmv"));
                }
                else if (filename.ToLower().IndexOf(".mp4") > 0)
                {
                    filename = filename.Substring(0, filename.ToLower().IndexOf(".mp4"));
                }
                txtProjectName.Text = filename;
                txtProjectName.Enabled = true;
            }
        }

        /// <summary>
        /// 获取视频编解码器
        /// </summary>
        /// <returns></returns>
        private string GetVideoCodec()
        {
            string VideoCodec = string.Empty;
            // Picks the first available codec in this order of preference: WMV 9 Advanced Profile,
            // WMV 9 Screen, V8, V7. If none of these is present, it falls back to the first codec
            // in the list. If the list is empty, it returns an empty string.
            List<string> VideoCodec_List = vc_header.WMV_Custom_Video_Codecs();
            if (VideoCodec_List.Contains("Windows Media Video 9 Advanced Profile"))
            {
                VideoCodec = "Windows Media Video 9 Advanced Profile";
            }
            else if (VideoCodec_List.Contains("Windows Media Video 9 Screen"))
            {
                VideoCodec = "Windows Media Video 9 Screen";
            }
            else if (VideoCodec_List.Contains("Windows Media Video V8"))
            {
                VideoCodec = "Windows Media Video V8";
            }
            else if (VideoCodec_List.Contains("Windows Media Video V7"))
            {
                VideoCodec = "Windows Media Video V7";
            }
            else
            {
                if (VideoCodec_List.Count > 0)
                {
                    VideoCodec = VideoCodec_List[0];
                }
            }
            return VideoCodec;
        }

    }
}
