/*
 * Lets the user pick how to start work on a course project: record a new one, import a WMV video
 * as a new project, or open, locate, delete or clear projects in the history list. Show_NewOpen
 * creates the form, stores it in SysPersistence and sets frm_Main before showing it, because Load
 * (Init_UI) and Shown read frm_Main. Load fills the audio and camera device lists, and Shown
 * builds the history panel, whose entries call back into the open, open-folder and delete handlers
 * here. Recording ends in init_Result, which fills CommandType and related fields before the form
 * closes, while importing builds the project folder and .prj file and hands it to the main form.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using JaldeRel.Winform.Framework.Controls;
using CourseWareFactory.Properties;
using System.IO;
using System.Diagnostics;

namespace CourseWareFactory
{
    /// <summary>
    /// 选择或创建课件界面
    /// </summary>
    public partial class frmChooseRecordWay : frmBaseUnSizable
    {
        /// <summary>
        /// Page indexes used by select_tab are 0 for recording, 1 for import, 2 for history and 3
        /// for other applications, each paired with one marker picture.
        /// </summary>
        private System.Windows.Forms.TabControl tabList;
        private System.Windows.Forms.TabPage tabCourse;
        private System.Windows.Forms.TabPage tabHistory;
        private System.Windows.Forms.Panel panel1;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnHistory;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnInput;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnCourse;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.TabPage tabInput;
        private System.Windows.Forms.ToolTip tl_createopen;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.PictureBox pictureBox33;
        private System.Windows.Forms.PictureBox pictureBox34;
        private System.Windows.Forms.PictureBox pictureBox35;
        private System.Windows.Forms.PictureBox picHistory;
        private System.Windows.Forms.PictureBox picInput;
        private System.Windows.Forms.PictureBox picCourse;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox37;
        private System.Windows.Forms.PictureBox pictureBox44;
        private System.Windows.Forms.PictureBox pictureBox45;
        private System.Windows.Forms.PictureBox pictureBox46;
        private System.Windows.Forms.PictureBox pictureBox48;
        private System.Windows.Forms.PictureBox picRightTop;
        private System.Windows.Forms.PictureBox picLefTop;
        private System.Windows.Forms.Panel panel15;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnInputSure;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.TextBox txtProjectName;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnInputFile;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pictureBox36;
        private System.Windows.Forms.PictureBox pictureBox38;
        private System.Windows.Forms.PictureBox pictureBox39;
        private System.Windows.Forms.PictureBox pictureBox40;
        private System.Windows.Forms.PictureBox pictureBox41;
        private System.Windows.Forms.PictureBox pictureBox42;
        private System.Windows.Forms.PictureBox pictureBox43;
        private System.Windows.Forms.PictureBox pictureBox49;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Rebuilt from scratch by update_HistoryUI each time the history list may have changed.
        /// </summary>
        private System.Windows.Forms.Panel pnlHistory;
        private System.Windows.Forms.Panel panel17;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnOpenProject;
        private System.Windows.Forms.PictureBox picOpenDir;
        private System.Windows.Forms.PictureBox pictureBox53;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.PictureBox pictureBox54;
        private System.Windows.Forms.TextBox txtMaxHistory;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.PictureBox pictureBox50;
        private System.Windows.Forms.PictureBox pictureBox52;
        private System.Windows.Forms.PictureBox pictureBox60;
        private System.Windows.Forms.PictureBox pictureBox61;
        private System.Windows.Forms.PictureBox pictureBox62;
        private System.Windows.Forms.PictureBox pictureBox63;
        private System.Windows.Forms.PictureBox pictureBox64;
        private System.Windows.Forms.PictureBox pictureBox47;
        /// <summary>
        /// Shared by PPT selection and video import; each caller sets Filter before showing it, and
        /// btnInputSure_Click copies from its FileName, so the import uses the last file chosen
        /// through this dialog.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog opdOpen;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnHistoryOk;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnHistoryClear;
        /// <summary>
        /// Shown inside pnlHistory, in place of the list, when there is no history entry.
        /// </summary>
        private System.Windows.Forms.Panel pnlNoHistory;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label lblHere;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.PictureBox picRecordScreen;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label50;
        /// <summary>
        /// Switched on only while btnOpenPPT_Click opens the presentation; its Tick handler is
        /// empty.
        /// </summary>
        private System.Windows.Forms.Timer timer_WaittingProgress;
        private System.Windows.Forms.TabPage tabOtherApplication;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.Panel pnlOpen;
        private System.Windows.Forms.Panel pnlRecord;
        private System.Windows.Forms.Panel pnlImport;
        private System.Windows.Forms.PictureBox picDeletePrj;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnQuit;
        /// <summary>
        /// Focus is moved here at the start of the record, import and clear-history actions.
        /// </summary>
        private System.Windows.Forms.Button btnGotFocus;
        private System.Windows.Forms.Label lblSelectedFile;
        /// <summary>
        /// Switched on after a presentation opens or the screen option is checked, and off when the
        /// PPT option changes or recording starts.
        /// </summary>
        private System.Windows.Forms.Timer timer_NextStep;
        private System.Windows.Forms.PictureBox pictureBox51;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private CustomLabel customLabel1;
        /// <summary>
        /// GetVideoCodec queries this control for the WMV codecs it can use.
        /// </summary>
        private VisioForge.Controls.WinForms.VideoCapture vc_header;
        private System.Windows.Forms.PictureBox picIM;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblIMOnline;
        private System.Windows.Forms.Label lblIMFunctionShow;
        private System.Windows.Forms.Label lblIMContent;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnOnline;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnInteractionTool;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnIMDownload;
        private System.Windows.Forms.Label lblOnlineOnline;
        private System.Windows.Forms.Label lblInterationOnline;
        private System.Windows.Forms.Label lblOnlineFunctionShow;
        private System.Windows.Forms.Label lblInterationFunctionShow;
        private System.Windows.Forms.Label lblOnlineContent;
        private System.Windows.Forms.Label lblInteractionContent;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox picOnline;
        private System.Windows.Forms.PictureBox picInteraction;
        private System.Windows.Forms.PictureBox picOtherApp;
        private System.Windows.Forms.RadioButton rdoRecordScreen;
        private System.Windows.Forms.RadioButton rdoRecordSelect;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.PictureBox picRecordCamera;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.PictureBox picRecordPPT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbCameraDefinition;
        private System.Windows.Forms.ComboBox cmbCameraRP;
        /// <summary>
        /// Filled by Init_Camera with the video capture device names from vc_capture.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbCameraType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnOpenPPT;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// Filled by Init_UI with the audio capture device names from vc_capture.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbVideoEquipment;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label31;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnChangeDir;
        private System.Windows.Forms.Label label32;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnPlay;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnSelectArea;
        /// <summary>
        /// Its audio and video device lists fill the two device combo boxes.
        /// </summary>
        private VisioForge.Controls.WinForms.VideoCapture vc_capture;

        public string RecordModel = string.Empty;

        private PROJECTYPE prjType = PROJECTYPE.NoSelect;
        /// <summary>
        /// 课件内容
        /// </summary>
        public CourseProject Course_Project = null;

        /// <summary>
        /// 课件工程
        /// </summary>
        public frmCourseMain frm_Main = null;

        /// <summary>
        /// 0,录制ppt和视频 1，录制屏幕
        /// </summary>
        public int RecordType_ = 0;

        /// <summary>
        /// 命令类型
        /// </summary>
        public string CommandType = string.Empty;

        private string PPT_File = string.Empty;

        /// <summary>
        /// PPT文件名
        /// </summary>
        public string PPTName = string.Empty;

        /// <summary>
        /// PPT文件对应执行的进程
        /// </summary>
        public Process Win_Process = null;

        /// <summary>
        /// Set by open_ppt to the full window title of the presentation process it found.
        /// </summary>
        public string PPT_Title = string.Empty;

        /// <summary>
        /// Kept equal to timer_NextStep.Enabled wherever this form changes that timer.
        /// </summary>
        private bool IsEnabledTimerNextStep = false;

        private int ScreenAreaSelected = 0;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 初始化新建/打开界面
        /// </summary>
        public frmChooseRecordWay()
        {
            // Controls must exist before any later step here touches them.
            InitializeComponent();

            this.CentreWindow(CommonFun.GetMonitorDimensions());
        }

        /// <summary>
        /// 初始化界面的时候进行些界面效果处理...... 以及其它许多事情
        /// </summary>
        private void Init_UI()
        {            
            // Course marker is visible first, to match the select_tab(0) call made during Load.
            picCourse.Visible = true;  //默认选中录制课程
            picInput.Visible = false;
            picHistory.Visible = false;
            picOtherApp.Visible = false;

            // With no project open in the main form, the close controls are hidden so the user has
            // to choose or create one; this needs frm_Main set before Load.
            if (frm_Main.NowProject == null)
            {
                this.picTitleClose.Visible = false;
                this.btnQuit.Visible = false; //关闭 
            }

            txtMaxHistory.Text = Global.AppConfig.ProjectHistoryCount.ToString();

            #region 初始化录制视频设备
            // Every audio capture device is listed and the first is preselected.
            if (vc_capture.Audio_CaptureDevices.Count > 0)
            {
                foreach (string dev in vc_capture.Audio_CaptureDevices)
                {
                    cmbVideoEquipment.Items.Add(dev);
                }
                cmbVideoEquipment.SelectedIndex = 0;
            }
            else
            {
                // With no device, a placeholder entry is selected so the disabled box still shows
                // text.
                cmbVideoEquipment.Enabled = false;
                cmbVideoEquipment.Items.Add("未安装语音设备");
                cmbVideoEquipment.SelectedIndex = 0;
            }
            #endregion
        }

        /// <summary>
        /// 当窗体消息
        /// </summary>
        protected override void WndProc(ref Message Msg)
        {
            // Every message goes to the base class unchanged.
            base.WndProc(ref Msg);
        }

        /// <summary>
        /// 选中页夹
        /// </summary>
        private void set_SelectBG(int index)
        {
            // Index 1 highlights pnlOpen, 2 pnlRecord and 3 pnlImport (with a different image); 4
            // clears all three; any other value leaves the backgrounds as they were.
            switch (index)
            {
                case 1:
                    pnlOpen.BackgroundImage = Resources.img_newopen_select1;
                    pnlRecord.BackgroundImage = null;
                    pnlImport.BackgroundImage = null;
                    break;
                case 2:
                    pnlOpen.BackgroundImage = null;
                    pnlRecord.BackgroundImage = Resources.img_newopen_select1;
                    pnlImport.BackgroundImage = null;
                    break;
                case 3:
                    pnlOpen.BackgroundImage = null;
                    pnlRecord.BackgroundImage = null;
                    pnlImport.BackgroundImage = Resources.img_newopen_select2;
                    break;
                case 4:
                    pnlOpen.BackgroundImage = null;
                    pnlRecord.BackgroundImage = null;
                    pnlImport.BackgroundImage = null;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 根据单击或双击选中页夹
        /// </summary>
        private void select_tab(int index)
        {
            tabList.SelectedIndex = index;

            // Exactly one marker is shown for indexes 0 to 3; other values leave the markers
            // untouched.
            switch (index)
            {
                case 0:
                    picCourse.Visible = true;
                    picInput.Visible = false;
                    picHistory.Visible = false;
                    picOtherApp.Visible = false;
                    break;
                case 1:
                    picCourse.Visible = false;
                    picInput.Visible = true;
                    picHistory.Visible = false;
                    picOtherApp.Visible = false;
                    break;
                case 2:
                    picCourse.Visible = false;
                    picInput.Visible = false;
                    picHistory.Visible = true;
                    picOtherApp.Visible = false;
                    break;
                case 3:
                    picCourse.Visible = false;
                    picInput.Visible = false;
                    picHistory.Visible = false;
                    picOtherApp.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 创建课件页面的三个Button事件
        /// </summary>
        private void btnCourse_MouseEnter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// These hover handlers, like btnCourse_MouseEnter, have empty bodies.
        /// </summary>
        private void btnInput_MouseEnter(object sender, EventArgs e)
        {
        }

        private void btnHistory_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called from Shown, from the history button and after clearing the history, so the panel
        /// always reflects frm_Main.Project_List at that moment.
        /// </summary>
        private void update_HistoryUI()
        {            
            // Clearing first also removes pnlNoHistory, which is added back only when the list is
            // empty.
            this.pnlHistory.Controls.Clear();

            if (frm_Main.Project_List.projectlist.Count == 0)
            {
                // Fixed coordinates inside pnlHistory place the empty-list notice.
                this.pnlNoHistory.Left = 181;
                this.pnlNoHistory.Top = 190;
                this.pnlNoHistory.Visible = true;
                this.pnlHistory.Controls.Add(this.pnlNoHistory);
            }
            else
            {
                //最新方法,读取之前打开过的课件列表
                CommonFun.General_HistoryUI(frm_Main.Project_List, ref pnlHistory, tl_createopen, new System.EventHandler(btnOpenProject_Click), new System.EventHandler(picOpenDir_Click), new System.EventHandler(picDeletePrj_Click));
                this.pnlNoHistory.Visible = false;
            }
        }

        private void init_recordtype()
        {
            CourseProject item = new CourseProject();
            item.ModelName = "three_header_dir_show_1";
            item.ModelTitle = "三分屏（头像区+大纲区+讲义区）";
            item.Prj_Type = PROJECTYPE.NoSelect;
            item.ScreenType = 1;

            item = new CourseProject();
            item.ModelName = "two_header_show_1";
            item.ModelTitle = "二分屏（头像区+讲义区）";
            item.Prj_Type = PROJECTYPE.NoSelect;
            item.ScreenType = 2;

            CourseProject twoDirShow = new CourseProject();
            twoDirShow.ModelName = "two_dir_show_1";
            twoDirShow.ModelTitle = "二分屏（大纲区+讲义区）";
            twoDirShow.Prj_Type = PROJECTYPE.NoSelect;
            twoDirShow.ScreenType = 3;

            CourseProject screenOnly = new CourseProject();
            screenOnly.ModelName = "screen_only_1";
            screenOnly.ModelTitle = "仅录制屏幕";
            screenOnly.Prj_Type = PROJECTYPE.NoSelect;
            screenOnly.ScreenType = 4;

            // picRecordScreen.Tag gets the screen-only template; its ScreenType 4 is the value
            // init_Result checks to switch to screen-only recording.
            picRecordScreen.Tag = screenOnly;
        }

        private void frmChooseRecordWay_Load(object sender, EventArgs e)
        {
            // Init_UI runs first and needs frm_Main; the recording page is then selected, whose
            // highlight is pnlRecord (background 2) while its tab index is 0.
            Init_UI();
            set_SelectBG(2);
            select_tab(0);

            init_recordtype();
            
            Init_Camera();
        }

        #region 摄像头
        //初始化摄像头
        private void Init_Camera()
        {
            // Every camera is listed and the first preselected; with none, a placeholder is shown
            // and the box disabled.
            if (vc_capture.Video_CaptureDevices.Count > 0)
            {
                foreach (string dev in vc_capture.Video_CaptureDevices)
                {
                    cmbCameraType.Items.Add(dev);
                }
                cmbCameraType.SelectedIndex = 0;
            }
            else
            {
                cmbCameraType.Items.Add("未安装摄像设备");
                cmbCameraType.SelectedIndex = 0;
                cmbCameraType.Enabled = false;
            }
        }
        #endregion
        
        private void Screen_PanelUI()
        {
        }

        /// <summary>
        /// 首次显示窗口时
        /// </summary>
        /// <param name="form"></param>
        /// <returns></returns>
        public static DialogResult Show_NewOpen(frmCourseMain form)
        {
            // Held in SysPersistence so other code can reach the open chooser; frm_Main is set
            // before Show because Load reads it.
            SysPersistence.frm_ChooseRecordWay = new frmChooseRecordWay();
            SysPersistence.frm_ChooseRecordWay.frm_Main = form;

            // Show is modeless and returns without waiting for the user, so the value returned
            // next is whatever DialogResult holds at that moment.
            SysPersistence.frm_ChooseRecordWay.Show(form);

            return SysPersistence.frm_ChooseRecordWay.DialogResult;
        }
        
        private void init_Result()
        {
            // Course_Project must be set before this runs. Only ScreenType 4 changes RecordType_
            // (to 2) and the project type; every path sets CommandType to "newrecord".
            if (Course_Project.ScreenType == 4)
            {
                RecordType_ = 2;
                Course_Project.Prj_Type = PROJECTYPE.ScreenOnly;
            }

            CommandType = "newrecord";
        }

        /// <summary>
        /// 录制课件
        /// </summary>
        private void btnRecord_Click(object sender, EventArgs e)
        {
            // The next-step timer and its flag are turned off before the form closes.
            timer_NextStep.Enabled = false;
            btnGotFocus.Focus();

            // Results are filled before DialogResult and Close, so code reading CommandType,
            // RecordType_ or Course_Project after closing sees the new values.
            init_Result();
            DialogResult = DialogResult.OK;
            Close();
            frm_Main.Activate();
            // ShowWaitWindows runs on a new thread kept in Global.RecordingWaitThread.
            Global.RecordingWaitThread = new Thread(ShowWaitWindows);
            Global.RecordingWaitThread.Start();                
        }

        /// <summary>
        /// 选择PPT文件
        /// </summary>
        private void btnOpenPPT_Click(object sender, EventArgs e)
        {
            //检测当前打开的PPT
            Process[] pptProces = System.Diagnostics.Process.GetProcessesByName("POWERPNT");
            // A PowerPoint process whose window title is neither blank nor the bare application
            // name counts as an open document; then the user is told to close it and nothing else
            // happens.
            if (pptProces.Length > 0)
            {
                bool has_ppt_title = false;
                foreach (Process item in pptProces)
                {
                    if (!String.IsNullOrEmpty(item.MainWindowTitle) && item.MainWindowTitle != "Microsoft PowerPoint")
                    {
                        has_ppt_title = true;
                    }
                }
                if (has_ppt_title)
                {
                    MessageBox.Show("为了正确录制您将要打开的演示文档，请先关闭当前已打开的所有PPT演示文档，然后再点击此按钮打开要录制的PPT文档！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                else
                {
                    // With no open document, only the first PowerPoint process is killed and the
                    // code waits 200 ms; a failure is reported but the file dialog still opens.
                    try
                    {
                        pptProces[0].Kill();
                        System.Threading.Thread.Sleep(200);
                    }
                    catch (System.Exception exp)
                    {
                        MessageBox.Show("关闭POWERPNT进程失败，原因：" + exp.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            opdOpen.Filter = "所有类型|*.ppt;*.pptx|PPT 文件(*.ppt)|*.ppt|PPTX 文件(*.pptx)|*.pptx";
            if (opdOpen.ShowDialog(this) == DialogResult.OK)
            {
                timer_WaittingProgress.Enabled = true;
                PPTName = opdOpen.FileName;

                // The title is the file name cut at the first ".ppt", compared case-insensitively;
                // for "Lesson.PPTX" the lowered name has ".ppt" at 6, giving "Lesson".
                string str_Title = Path.GetFileName(opdOpen.FileName);
                string str_Title_Tmp = str_Title.ToLower();
                int int_Title_pos = str_Title_Tmp.IndexOf(".ppt");
                str_Title = str_Title.Substring(0, int_Title_pos);

                // open_ppt blocks for up to 30 seconds while pumping messages, finding the
                // presentation window by that title.
                open_ppt(PPTName, str_Title);

                CommonFun.SetWindowsTop(Win_Process);
                this.Focus();
                WindowState = FormWindowState.Normal;
                frm_Main.Activate();
                timer_WaittingProgress.Enabled = false;

                // A presentation was opened, so the next-step timer is started with its flag.
                timer_NextStep.Enabled = true;
                IsEnabledTimerNextStep = true;
            }
        }

        //查看模板
        private void btnPreview1_Click(object sender, EventArgs e)
        {
            // A non-ExtButton sender shows the missing-template message; an ExtButton whose Tag is
            // not a CourseProject passes null to the detail form.
            ExtButton btn = sender as ExtButton;
            if (btn != null)
            {
                CourseProject courProject = btn.Tag as CourseProject;
                frmRecordTypeDetail.Show_RecordTypeDetail(this, courProject);
            }
            else
            {
                MessageBox.Show("模板不存在  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void PPT_Screen_Changed()
        {
        }

        /// <summary>
        /// PPT_Screen_Changed is empty; the timer is switched off only if it was running.
        /// CheckedChanged fires on both checking and unchecking.
        /// </summary>
        private void rdb_PPT_CheckedChanged(object sender, EventArgs e)
        {
            PPT_Screen_Changed();  

            if (timer_NextStep.Enabled)
            {
                IsEnabledTimerNextStep = false;
                timer_NextStep.Enabled = false;
            }
        }

        /// <summary>
        /// Unlike the PPT option, this always starts the next-step timer, whichever way the check
        /// changed.
        /// </summary>
        private void rdb_Screen_CheckedChanged(object sender, EventArgs e)
        {
            PPT_Screen_Changed();

            timer_NextStep.Enabled = true;
            IsEnabledTimerNextStep = true;
        }
        /// <summary>
        /// 选择要导入的视频文件
        /// </summary>
        private void btnInputFile_Click(object sender, EventArgs e)
        {
            // Only .wmv files are offered. The suggested project name is the file name cut at the
            // first ".wmv" found after position 0, so "Intro.WMV" gives "Intro"; a name where
            // neither extension is found after position 0 stays whole.
            opdOpen.Filter = "*.wmv|*.wmv";
            if (opdOpen.ShowDialog(this) == DialogResult.OK)
            {
                string fileName = opdOpen.FileName;
                // The full path shown here is what btnInputSure_Click checks to see that a file
                // was chosen.
                lblSelectedFile.Text = fileName;
                string str_PrjName = Path.GetFileName(opdOpen.FileName);

                if (str_PrjName.ToLower().IndexOf(".wmv") > 0)
                {
                    str_PrjName = str_PrjName.Substring(0, str_PrjName.ToLower().IndexOf(".wmv"));
                }
                else if (str_PrjName.ToLower().IndexOf(".mp4") > 0)
                {
                    str_PrjName = str_PrjName.Substring(0, str_PrjName.ToLower().IndexOf(".mp4"));
                }
                this.txtProjectName.Text = str_PrjName;
                this.txtProjectName.Enabled = true;
            }
        }
        /// <summary>
        /// Picks the first codec found in the order listed below; otherwise the first codec the
        /// control reports, or an empty result when it reports none.
        /// </summary>
        private string  GetVideoCodec()
        {
            string result = string.Empty;
            List<string> codes = vc_header.WMV_Custom_Video_Codecs();
            if (codes.Contains("Windows Media Video 9 Advanced Profile"))
            {
                result = "Windows Media Video 9 Advanced Profile";
            }
            else if (codes.Contains("Windows Media Video 9 Screen"))
            {
                result = "Windows Media Video 9 Screen";
            }
            else if (codes.Contains("Windows Media Video V8"))
            {
                result = "Windows Media Video V8";
            }
            else if (codes.Contains("Windows Media Video V7"))
            {
                result = "Windows Media Video V7";
            }
            else 
            {
                if (codes.Count > 0)
                {
                    result = codes[0];
                }
            }
            return result;
        }
        /// <summary>
        /// 导入视频后进入课件页面
        /// </summary>
        private void btnInputSure_Click(object sender, EventArgs e)
        {
            btnGotFocus.Focus();
            // Checks run in this order: name length, chosen file, empty name. A name of 51
            // characters is rejected while one of exactly 50 passes.
            if (txtProjectName.Text.Length > 50)
            {
                MessageDialog.ShowMessageInfo("课件名称长度必须小于50个字符");
                txtProjectName.Focus();
            }
            else if (lblSelectedFile.Text == "")
            {
                MessageBox.Show("请先选择要导入的视频文件！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (txtProjectName.Text == "")
            {
                MessageBox.Show("导入视频后生成的课件名称不允许为空，请输入课件名称！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Choosing Cancel on the save prompt skips saving but the import still goes ahead.
                if (SysPersistence.frm_Main.ChangedFlag)
                {
                    if (MessageBox.Show("课件已被修改，需要保存吗？  ", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    {
                        SysPersistence.frm_Main.Save_Project();
                    }
                }
                
                Project prj = new Project();
                prj.CreateTime = DateTime.Now;
                prj.UpdateTime = prj.CreateTime;
                prj.PrjType = PROJECTYPE.ScreenOnly; //业务类型“导入视频”
                // The code is the eight-digit date followed by hour, minute, second and
                // millisecond, zero-padded and read from one instant. For example, 9:05:03.042
                // appends "090503042".
                prj.ProjectCode = DateTime.Now.ToString("yyyyMMddHHmmssfff");
                prj.ProjectName = txtProjectName.Text;
                prj.VideoCodec = GetVideoCodec();
                
                RecordModel recordModel = null;
                // The model name is taken from the default two-directory template; when none is
                // found, no folder or file is created.
                recordModel = CommonFun.GetDefaultTemplate(PROJECTYPE.PPT_Two_Directory_Show);
                if (recordModel == null)
                {
                    MessageBox.Show("二分屏（大纲区+演示区）默认模板不存在，请与管理员联系？  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    prj.ModelName = recordModel.ModelName;
                    //课件地址
                    var workPath = Global.AppConfig.ProjectDefaultWorkPath;
                    // Plain concatenation, so the work path must end with a separator: "D:\Work\"
                    // plus "Intro" gives "D:\Work\Intro".
                    string projectDir = workPath + prj.ProjectName;
                    try
                    {
                        // An existing folder stops the import before any copy, so an existing
                        // project is not overwritten.
                        if (!Directory.Exists(projectDir))
                        {
                            Directory.CreateDirectory(projectDir);
                        }
                        else
                        {
                            MessageBox.Show("课件已存在,请修改课件名称！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                        //将视频复制到课件文件夹中
                        File.Copy(opdOpen.FileName, projectDir + "\\DemonstrateRegion.wmv");
                    }
                    catch (Exception ex)
                    {
                        // A name the file system refuses, or a failed copy, leaves no folder
                        // behind, so the same name can be imported again.
                        if (Directory.Exists(projectDir))
                        {
                            Directory.Delete(projectDir, true);
                        }
                        MessageBox.Show("导入视频失败，原因：" + ex.Message + "  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    //生成课件文件
                    prj.Serialize(projectDir + "\\" + prj.ProjectName + ".prj");
                    //加到课件历史列表
                    ProjectInfo pinfo = new ProjectInfo();
                    pinfo.AccessTime = DateTime.Now;
                    pinfo.FullFileName = projectDir + "\\" + prj.ProjectName + ".prj";
                    pinfo.Name = prj.ProjectName;
                    string viewFileName = projectDir + "\\DemonstrateRegion.wmv";
                    string viewDir = projectDir + "\\view\\";
                    string picFileFullName = viewDir+"header.png";
                    // A header.png thumbnail is cut from the copied video into the view folder,
                    // only when no thumbnail exists yet and the video is present.
                    if (!Directory.Exists(viewDir))
                    {
                        Directory.CreateDirectory(viewDir);
                    }
                    if (!File.Exists(picFileFullName)&& File.Exists(viewFileName))
                    {
                        CommonFun.CatchVideoPhoto(viewFileName, picFileFullName, 1, 320, 240);
                    }
                    // The new entry is keyed by its access time, then the main form refreshes its
                    // history list.
                    SysPersistence.frm_Main.Project_List.projectlist.Add(pinfo.AccessTime, pinfo);
                    SysPersistence.frm_Main.UpdateProjectHistoryList();

                    MessageBox.Show("导入视频成功，系统将为您创建课件，请为此视频创建大纲及其它信息！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    // The main form opens the new project before this chooser is cleared and
                    // closed.
                    SysPersistence.frm_Main.OpenProject(pinfo, false);//打开课件
                    lblSelectedFile.Text = "";                                
                    Close();
                    frm_Main.Activate();
                    frm_Main.Focus();
                }
            }
        }           

        /// <summary>
        /// 打开ppt文件
        /// </summary>
        /// <param name="filename"> ppt文件全名包括路径 </param>
        /// <param name="processTitile"> ppt标题 </param>
        /// <returns></returns>
        private bool open_ppt(string filename, string processTitile)
        {
            // Starts the file through its shell association, then polls every 10 ms, pumping
            // messages, until a PowerPoint window whose title contains processTitile appears or
            // 30000 ms pass.
            Win_Process = Process.Start(filename);

            int TimeOut = 30000;
            long fStartCount = System.Environment.TickCount;
            while (true)
            {
                if (TimeOver(fStartCount, System.Environment.TickCount, TimeOut))
                    break;
                // Each pass replaces Win_Process with the match or null, so after a timeout it is
                // null and the method returns false.
                Win_Process = Get_LikeTitle(processTitile);
                if (Win_Process != null)
                    break;
                Thread.Sleep(10);
                Application.DoEvents();
            }

            // PPT_Title keeps the full window title only when a match was found.
            if (Win_Process != null)
                PPT_Title = Win_Process.MainWindowTitle;

            return Win_Process != null;
        }

        /// <summary>
        /// 是否超时
        /// </summary>
        /// <param name="FStartCount">启动时间</param>
        /// <param name="tCount">系统当前运行时间</param>
        /// <param name="OverTime">超时设置</param>
        /// <returns>返回当前是否超时</returns>
        private bool TimeOver(long FStartCount, long tCount, long OverTime)
        {
            // When no wrap has occurred, it reports true once more than OverTime ms have passed.
            // For example, a start of 1000 with OverTime 30000 first gives true at tick 31001.
            // After the 32-bit tick count wraps, the elapsed time is counted across the wrap.
            if (tCount >= FStartCount)
                return tCount > OverTime + FStartCount;
            else
                return (long)uint.MaxValue + 1 - FStartCount + tCount > OverTime;
        }

        /// <summary>
        /// 休眠窗口指定时间
        /// </summary>
        /// <param name="timeout">休眠时间</param>
        private void Sleep(int timeout)
        {
            // Waits timeout milliseconds without blocking the UI, checking every 10 ms and pumping
            // messages, using the same elapsed-time rule as TimeOver.
            long fStartCount = System.Environment.TickCount;
            while (true)
            {
                if (TimeOver(fStartCount, System.Environment.TickCount, timeout))
                    return;
                Thread.Sleep(10);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Returns the first PowerPoint process with a non-blank window title containing title, or
        /// null; the match is case-sensitive, so "Lesson" matches any title containing "Lesson".
        /// </summary>
        private Process Get_LikeTitle(string title)
        {
            Process process = null;
            Process[] processes = Process.GetProcessesByName("POWERPNT");
            if (processes == null || processes.Length < 0)
                processes = Process.GetProcesses();
            foreach (Process item in processes)
            {
                if (item.MainWindowTitle.Trim().Length == 0)
                    continue;
                if (item.MainWindowTitle.IndexOf(title) >= 0)
                {
                    process = item;
                    break;
                }
            }
            return process;
        }

        /// <summary>
        /// 打开课件所在目录
        /// </summary>
        private void picOpenDir_Click(object sender, EventArgs e)
        {
            // Opens the folder holding the project file through the shell; a sender without a
            // ProjectInfo Tag does nothing.
            PictureBox pic = sender as PictureBox;
            if (pic != null)
            {
                ProjectInfo pinfo =  pic.Tag as ProjectInfo;
                if (pinfo != null)
                Process.Start(Path.GetDirectoryName(pinfo.FullFileName));
            }
        }

        /// <summary>
        /// 打开课件
        /// </summary>
        private void btnOpenProject_Click(object sender, EventArgs e)
        {
            // Accepts an ExtButton or PictureBox whose Tag is a ProjectInfo; any other sender, or
            // a missing Tag, returns without opening anything.
            ProjectInfo pinfo = null;
            if (sender is JaldeRel.Winform.Framework.Controls.ExtButton)
            {
                JaldeRel.Winform.Framework.Controls.ExtButton btn = sender as JaldeRel.Winform.Framework.Controls.ExtButton;
                if (btn == null)
                {
                    return;
                }
                pinfo = btn.Tag as ProjectInfo;
            }
            else if (sender is PictureBox)
            {
                PictureBox pic = sender as PictureBox;
                if (pic == null)
                {
                    return;
                }
                pinfo = pic.Tag as ProjectInfo;
            }
            if (pinfo == null)
                return;
            // The main form opens the project first; the chooser then closes without setting
            // DialogResult.
            frm_Main.OpenProject(pinfo, false);
            Close();
        }

        private void frmChooseRecordWay_Shown(object sender, EventArgs e)
        {
            // The history panel is built once the window is on screen, and the main form's player
            // is paused.
            update_HistoryUI();
            frm_Main.PausePlayer();
        }
        
        /// <summary>
        /// 选中历史课件预览tab页
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            // Highlights pnlOpen, shows page 2 and rebuilds the list so it is current.
            set_SelectBG(1);
            select_tab(2);

            update_HistoryUI();
        }

        private void timer_WaittingProgress_Tick(object sender, EventArgs e)
        {
        }

        private void btnCourse_Click(object sender, EventArgs e)
        {
            set_SelectBG(2);
            select_tab(0);
        }

        private void btnInput_Click(object sender, EventArgs e)
        {
            set_SelectBG(3);
            select_tab(1);
        }

        private void btnCollect_Click(object sender, EventArgs e)
        {
            set_SelectBG(4);
            select_tab(3);
        }

        /// <summary>
        /// 从课件新建/打开选择页面 删除课件
        /// </summary>
        private void picDeletePrj_Click(object sender, EventArgs e)
        {
            // Only an explicit No cancels; the project is removed only if its picture's Tag holds
            // a ProjectInfo.
            if (MessageBox.Show("您确定要删除该课件吗？  ", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            PictureBox pic = sender as PictureBox;
            if (pic != null)
            {
                ProjectInfo pinfo = pic.Tag as ProjectInfo;
                if (pinfo != null)
                    if (SysPersistence.frm_Main.DeleteProject(ref pinfo))
                        btnHistory.PerformClick();
            }
        }

        private void lblHere_Click(object sender, EventArgs e)
        {
            // Runs btnCourse_Click through PerformClick, switching to the recording page.
            btnCourse.PerformClick();
        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult.
            Close();
        }

        private void btnHistoryClear_Click(object sender, EventArgs e)
        {
            btnGotFocus.Focus();
            // Only Yes clears the stored history, after which the panel is rebuilt and shows the
            // empty-list notice.
            if (MessageBox.Show("如果清空历史课件列表，您将只能通过打开相应文件夹下的课件来打开历史课件！确认要清空历史课件列表吗？", "友情提示", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {     
                //清空数据
                SysPersistence.frm_Main.ClearHistory();
                //界面刷新
                this.update_HistoryUI();
            }
        }
         
        private void btnRecord_Paint(object sender, PaintEventArgs e)
        {
            // Calls HideFocusCues each time the record button paints.
            HideFocusCues(sender as Control);
        }
    }
}
