/*
 * Main window of the courseware tool: it supplies its own resize and drag hit testing, can clip
 * itself to a rounded region, and hosts an embedded media player. The constructor builds the
 * embedded frmVideoPlayer, takes its WmpShow as wmpShow, lays a white panel over pnlPreview's
 * bounds and turns on double buffering for every control in the tree through reflection.
 * OpenfullForm and ClosefullForm hand playback between wmpShow and a second player hosted in the
 * reused fullForm, carrying position, volume and play state each way. Message 0x0312 in WndProc
 * runs the same hand-back as ClosefullForm. Closing the form unregisters hotkey 703 and exits the
 * application.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CourseWareFactory.Controls;
using VisioForge.Types;
namespace CourseWareFactory
{
    public partial class frmCourseMain :Form
    {
        #region 窗体适应界面

        /// <summary>
        /// WM_NCHITTEST and the HT_ values below are the Win32 hit-test message and the results
        /// WndProc returns for it. Edge and corner codes let the user resize the window, and
        /// HT_CAPTION lets a press anywhere else drag it.
        /// </summary>
        private const int WM_NCHITTEST = 0x0084;

        private const int HT_LEFT = 10;

        private const int HT_RIGHT = 11;

        private const int HT_TOP = 12;

        private const int HT_TOPLEFT = 13;

        private const int HT_TOPRIGHT = 14;

        private const int HT_BOTTOM = 15;

        private const int HT_BOTTOMLEFT = 16;

        private const int HT_BOTTOMRIGHT = 17;

        private const int HT_CAPTION = 0x2;


        public string isFirstDown;
        /// <summary>
        /// Screen position of the cursor recorded when the menu strip is pressed; it is paired with
        /// formPoint, the window's screen location at that same moment.
        /// </summary>
        private Point mousePoint;
        private Point formPoint;

        #endregion

        /// <summary>
        /// Embedded player created in the constructor. Because the field shares its type's name,
        /// calls such as frmVideoPlayer.SetVolume and frmVideoPlayer.exit resolve to this instance.
        /// </summary>
        frmVideoPlayer frmVideoPlayer = null;
        public ProjectList Project_List = null;

        /// <summary>
        /// 存储鼠标的位置以便控制mousemove
        /// </summary>
        DateTime lasttime;
        /// <summary>
        /// 全屏播放音视频组件
        /// </summary>
        public frmVideoPlayer fullScreenPlayer = null;

        /// <summary>
        /// 鼠标左键点击所在的位置
        /// </summary>
        Point mouseClickedTimePoint;//非鼠标点击坐标，而是加载时间起始位置坐标


        double scaleWidth = 0;//截取视频后自动播放所用



        /// <summary>
        /// 课件音视频size改变时展示
        /// </summary>
        frmVideoEdit frmCutting = null;
        int timerplayFirstX;
        System.Windows.Forms.Timer timerplayWmpSetPbLoaction;

        /// <summary>
        /// P/Invoke into user32 to read or write a window's long value at index nIndex. HandleRef
        /// keeps the owning object alive until the native call returns.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowLong", CharSet = CharSet.Auto)]
        public static extern int GetWindowLong(HandleRef hWnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowLong(HandleRef hWnd, int nIndex, int dwNewLong);

        /// <summary>
        /// 菜单栏鼠标指针区域
        /// </summary>
        public PictureBox MouseFingerPic
        {
            get
            {
                return _MouseFingerPic;
            }
            set
            {
                _MouseFingerPic = value;
            }
        }
        /// <summary>
        /// Marker 1 px wide and 34 px high. It starts hidden and disabled, so it only shows once
        /// code sets Visible.
        /// </summary>
        private PictureBox _MouseFingerPic = new PictureBox
        {
            Name = "picFinger",
            Width = 1,
            Height = 34,
            BackColor = Color.White,
            Enabled = false,
            Visible = false
        };

        public void MouseFingerLocation(int xvalue)
        {
            // Shifts one pixel left so the 1 px marker sits just before the given x. For example,
            // xvalue 120 puts its left edge at 119 and its top at 0.
            MouseFingerPic.Location = new Point(xvalue - 1, 0);
        }

        /// <summary>
        /// Windows reads CreateParams only when the handle is created. Style bit 0x00020000 is
        /// therefore OR-ed in at creation, and changing this later has no effect until the handle
        /// is recreated.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.Style |= 0x00020000;
                return cp;
            }
        }

        /// <summary>
        /// Ends a full-screen session and hands playback back to the embedded wmpShow. Position,
        /// volume and play state all move from the full-screen player to the embedded one.
        /// </summary>
        public void ClosefullForm()
        {
            if (fullScreenPlayer != null)
            {
                // Status and position are captured before Stop, so they describe the running
                // full-screen session. Resume or Pause then puts the embedded player in the same
                // state.
                var wasPlaying = fullScreenPlayer.WmpShow.Status == VFMediaPlayerStatus.Playing;
                var position = fullScreenPlayer.WmpShow.Position_Get_Time();
                fullScreenPlayer.Stop();
                wmpShow.Position_Set_Time(position);
                frmVideoPlayer.SetVolume(fullScreenPlayer.Volume);
                if (wasPlaying)
                {
                    Resume();
                }
                else
                    Pause();
            }
            // The full-screen player is disposed and the field is cleared. Closing fullForm then
            // returns control to the ShowDialog call that OpenfullForm is still blocked in.
            fullScreenPlayer.DisposeContent();
            fullScreenPlayer = null;
            fullForm.Close();
            frmVideoPlayer.exit(); //轨道大小置零
            
        }

        /// <summary>
        /// Starts a full-screen session. It copies the embedded player's volume, position and play
        /// state into a new frmVideoPlayer shown in fullForm as a maximized, borderless modal
        /// window.
        /// </summary>
        public void OpenfullForm()
        {
            var volume = frmVideoPlayer.Volume;
            var wasPlaying = wmpShow.Status == VFMediaPlayerStatus.Playing;
            fullForm.WindowState = FormWindowState.Maximized;
            fullForm.FormBorderStyle = FormBorderStyle.None;
            // The embedded player is paused first, so only the full-screen copy plays. The copy
            // starts from the same position and, through wasPlaying, in the same play state.
            this.Pause();
            fullScreenPlayer = new frmVideoPlayer(wmpShow.Position_Get_Time(), true, wasPlaying, volume);
            fullScreenPlayer.Dock = DockStyle.Fill;
            // fullForm is reused across sessions, so its controls are cleared to leave the new
            // player as the only child.
            fullForm.Controls.Clear();
            fullForm.Controls.Add(fullScreenPlayer);
            // ShowDialog blocks here until fullForm is closed by ClosefullForm or by the 0x0312
            // branch in WndProc. A form shown modally is hidden rather than disposed on Close,
            // which lets the same instance be shown again.
            fullForm.ShowDialog();
        }

        /// <summary>
        /// One borderless host window reused for every full-screen session. OpenfullForm fills it
        /// and the close paths empty it.
        /// </summary>
        private Form fullForm = new Form();
        protected override void WndProc(ref Message Msg)
        {
            switch (Msg.Msg)
            {
                // On message 0x0312, if a full-screen session exists, runs the same hand-back as
                // ClosefullForm inside its null check. Afterwards the message still falls through
                // to base.WndProc below.
                case 0x0312:
                    if (fullScreenPlayer != null)
                    {
                        var wasPlaying = fullScreenPlayer.WmpShow.Status == VFMediaPlayerStatus.Playing;
                        var position = fullScreenPlayer.WmpShow.Position_Get_Time();
                        fullScreenPlayer.Stop();
                        wmpShow.Position_Set_Time(position);
                        frmVideoPlayer.SetVolume(fullScreenPlayer.Volume);
                        if (wasPlaying)
                        {
                            Resume();
                        }
                        else
                            Pause();
                        fullScreenPlayer.DisposeContent();
                        fullScreenPlayer = null;
                        fullForm.Close();
                        frmVideoPlayer.exit(); //轨道大小置零
                    }
                    break;
                default:
                    break;
            }

            if (Msg.Msg == WM_NCHITTEST)
            {
                // Screen coordinates come packed in LParam: x in the low 16 bits and y above them.
                // For example, 0x00C80064 gives x = 100 and y = 200, which are compared against
                // the form's screen bounds.
                var x = Msg.LParam.ToInt32() & 0xffff;
                var y = Msg.LParam.ToInt32() >> 16;
                // The tests run in order, so a corner zone wins over an edge. Grip sizes are 18 px
                // bottom-right, 12 px for the two left corners, 16 px top-right, 2 px for
                // the right, bottom and left edges, and the top edge only when y <= Top. Anything
                // else is reported as caption, so the whole form drags the window. base.WndProc is
                // never called for this message, so these results fully replace the default hit
                // test.
                if ((x >= Right - 18 && y >= Bottom - 18))
                    Msg.Result = new IntPtr(HT_BOTTOMRIGHT);
                else if ((x <= Left + 12 && y <= Top + 12))
                    Msg.Result = new IntPtr(HT_TOPLEFT);
                else if ((x <= Left + 12 && y >= Bottom - 12))
                    Msg.Result = new IntPtr(HT_BOTTOMLEFT);
                else if ((x >= Right - 16 && y <= Top + 16))
                    Msg.Result = new IntPtr(HT_TOPRIGHT);
                else if (x >= Right - 2)
                    Msg.Result = new IntPtr(HT_RIGHT);
                else if (y >= Bottom - 2)
                    Msg.Result = new IntPtr(HT_BOTTOM);
                else if (x <= Left + 2)
                    Msg.Result = new IntPtr(HT_LEFT);
                else if (y <= Top)
                    Msg.Result = new IntPtr(HT_TOP);
                else // Lets the caption have mouse events.
                    Msg.Result = new IntPtr(HT_CAPTION);
            }
            else
                base.WndProc(ref Msg);

        }

        /// <summary>
        /// Builds the clip from the form's current Width and Height, so the region only matches the
        /// window if this runs again after a size change. The radius passed is 10.
        /// </summary>
        public void SetWindowRegion()
        {
            //定义矩形区域
            GraphicsPath FormPath = new GraphicsPath();
            Rectangle rect = new Rectangle(0, 0, this.Width, this.Height);
            FormPath = GetRoundedRectPath(rect, 10);
            this.Region = new Region(FormPath);
        }

        /// <summary>
        /// 声明GraphicsPath类对象，用于form绘制圆角
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="radius"></param>
        /// <returns></returns>
        private GraphicsPath GetRoundedRectPath(Rectangle rect, int radius)
        {
            //矩形半径
            int diameter = radius;
            //左上角，右上角，左下角，右下角
            Rectangle arcRect = new Rectangle(rect.Location, new Size(diameter, diameter));
            // Each corner arc is drawn inside a radius-by-radius square, so the visible curve has
            // half that radius. With 10 on an 800 x 600 form, the squares sit at (0,0), (790,0),
            // (790,590) and (0,590).
            GraphicsPath path = new GraphicsPath();

            //左上角
            path.AddArc(arcRect, 180, 90);

            //右上角
            arcRect.X = rect.Right - diameter;
            // Changing only X, then only Y, then only X walks the same square clockwise through
            // the corners. AddArc joins each arc to the previous one with a straight segment,
            // which forms the top, right and bottom edges.
            path.AddArc(arcRect, 270, 90);

            //右下角
            arcRect.Y = rect.Bottom - diameter;
            path.AddArc(arcRect, 0, 90);

            //左下角
            arcRect.X = rect.Left;
            path.AddArc(arcRect, 90, 90);

            // Closing the figure adds the left edge back from the last arc to the first.
            path.CloseFigure();

            return path;
        }

        /// <summary>
        /// Clips a control to an eight-point closed curve with corners cut by Width/divisor and
        /// Height/divisor, using integer division. For example, 100 x 40 with divisor = 4 cuts 25 px across
        /// and 10 px down. divisor must not be 0. tension is the curve tension: 0 gives straight cuts,
        /// higher values round them. Points at -1 sit one pixel outside the left and top edges so
        /// those edges are not clipped.
        /// </summary>
        private void RoundShow(Control sender, int divisor, double tension)
        {
            var roundShow = new GraphicsPath();
            //路径重新更改
            roundShow.AddClosedCurve(new[]
            {
                new Point(-1, sender.Height/divisor),
                new Point(sender.Width/divisor, -1),
                new Point(sender.Width - sender.Width/divisor, -1),
                new Point(sender.Width, sender.Height/divisor),
                new Point(sender.Width, sender.Height - sender.Height/divisor),
                new Point(sender.Width - sender.Width/divisor, sender.Height),
                new Point(sender.Width/divisor, sender.Height),
                new Point(-1, sender.Height - sender.Height/divisor)
            }, (float)tension);
            // The region is computed from the control's size at call time and replaces any region
            // the control had, so a resized control needs another call.
            sender.Region = new Region(roundShow);
        }

        #region 构造函数
        Panel pnlBackGround = new Panel();
        /// <summary>
        /// Builds the form and the embedded player, adds a white backing panel and switches on
        /// double buffering for every control before layout resumes.
        /// </summary>
        public frmCourseMain()
        {
            // InitializeComponent must run first, because the code below reads designer controls
            // such as pnlPreview, trvDir, pictureBox4 and pictureBox6.
            this.InitializeComponent();
            frmVideoPlayer = new frmVideoPlayer();
            frmVideoPlayer.Dock = DockStyle.Fill;
            // wmpShow is the embedded player's own media control. OpenfullForm and ClosefullForm
            // read it and set its position through this reference.
            wmpShow = frmVideoPlayer.WmpShow;
            SysPersistence.closeIsFromLogoutEvent = false;
            SysPersistence.beforeCloseIsShowTip = true;

            CommonFun.CentreWindow(this, CommonFun.GetMonitorDimensions());
            // Owner-drawn text with HideSelection off keeps the selected node highlighted through
            // the form's own drawing even when the tree loses focus.
            this.trvDir.HideSelection = false;
            this.trvDir.DrawMode = TreeViewDrawMode.OwnerDrawText;

            // The panel copies pnlPreview's bounds and anchors to all four sides, so it keeps
            // covering the same area as the form resizes. A click on it is routed to
            // btnNew_MouseEnter.
            pnlBackGround.Left = pnlPreview.Left;
            pnlBackGround.Top = pnlPreview.Top;
            pnlBackGround.Width = pnlPreview.Width;
            pnlBackGround.Height = pnlPreview.Height;
            pnlBackGround.BackColor = Color.White;
            pnlBackGround.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            pnlBackGround.Click += btnNew_MouseEnter;
            // It is added before the double-buffer pass below, so the panel gets double buffering
            // as well.
            this.Controls.Add(pnlBackGround);

            #region 双缓冲

            //设置窗体的双缓冲
            this.DoubleBuffered = true;
            // UserPaint together with AllPaintingInWmPaint makes the form paint only in WM_PAINT
            // into the double buffer, which avoids a separate background erase.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            //为了双缓冲最终的完整设置，设置每一个控件的双缓冲
            _PropertyInfo = this.GetType().GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // DoubleBuffered is protected on Control, so it is fetched with NonPublic instance
            // binding and set through reflection on each direct child. SearchControl then covers
            // the nested children.
            foreach (Control control in this.Controls)
            {
                _PropertyInfo.SetValue(control, true, null);

                if (control.HasChildren) this.SearchControl(control);
          
            }

            #endregion

            // Both picture boxes are passed with their current Image, so they must already have
            // images from InitializeComponent at this point.
            PictureTransparentHelper.ControlTrans(pictureBox4, pictureBox4.Image);

            PictureTransparentHelper.ControlTrans(pictureBox6, pictureBox6.Image);

            // Resumes layout without forcing an immediate layout pass.
            this.ResumeLayout(false);
        }

        ControlTag thisTag = null;

        private PropertyInfo _PropertyInfo = null;

        /// <summary>
        /// 循环设置窗体中控件双缓冲
        /// </summary>
        /// <param name="Ctrl"></param>
        private void SearchControl(Control Ctrl)
        {
            // Depth-first over every descendant, using the _PropertyInfo fetched in the
            // constructor. The recursion is as deep as the control tree is nested.
            foreach (Control control in Ctrl.Controls)
            {
                _PropertyInfo.SetValue(control, true, null);

                if (control.HasChildren) this.SearchControl(control); else { continue; }
            }
        }

        #endregion

        public ModelList modelList = null;

        #region UI

        /// <summary>
        /// 控制鼠标点击判断
        /// </summary>
        System.Windows.Forms.Timer _CheckClickTimer = new System.Windows.Forms.Timer();
        /// <summary>
        /// 是否可以点击
        /// </summary>
        bool IsCanClick = true;

        int _GlobalTimeLineWidth = 0;

        private void SetVoicePic()
        {
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void Init_UI()
        {
            // Both tags are reset to boxed int 0 each time the UI is initialised.
            this.tim_sync.Tag = 0;

            this.wmpShow.Tag = 0;
            if (AppGlobal.MyProfile != null)
            {
                // The greeting is only set when a profile is loaded; otherwise the label keeps its
                // previous text.
                lblLoginName.Text = "您好，" + AppGlobal.MyProfile.CnName;
            }
            this.trvDir.Nodes.Clear();
            this.pnlDir.Visible = true;
            // Capping MaximumSize at the working area means a maximized window stops short of the
            // taskbar instead of covering the whole screen.
            var wa = SystemInformation.WorkingArea;
            var size = new Size();
            size.Width = wa.Width;
            size.Height = wa.Height;
            this.MaximumSize =size;
            trvDir.ExpandAll();
            SetVoicePic();

            int historyCount = Global.AppConfig.ProjectHistoryCount;
        }

        #endregion

        #region 系统按钮

        bool MaxFlag = false;
        #endregion

        bool IsCuttingComplete = false;
        int Offset_Lbl = -80;
        public RecordModel NowModel = null;
        public ProjectInfo NowPrjInfo = null;
        public Project NowProject = null;

        #region 拖动窗体

        /// <summary>
        /// Only the starting points are stored here. Dragging the window itself is handled by the
        /// HT_CAPTION result in WndProc.
        /// </summary>
        private void msMain_MouseDown(object sender, MouseEventArgs e)
        {
            mousePoint = Control.MousePosition;//得到鼠标指针相对于屏幕左上角的坐标
            formPoint = Location;//得到窗口对于屏幕左上角的坐标
        }
        private void msMain_MouseMove(object sender, MouseEventArgs e)
        {
        }

        #endregion

        #region 窗体关闭

        private void frmCourseMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The hotkey registered on this window under id 703 is released while the handle is
            // still valid. Application.Exit then closes every form and ends the message loop.
            HotKey.UnregisterHotKey(Handle, 703);
            Application.Exit();
        }

        #endregion
        #region 最小化系统功能菜单
        private void update_HistoryUI()
        {

        }
        #endregion


        private void Load_ModelList()
        {
            // Reads template.xml from the executable's folder, and modelList ends up holding
            // whatever UnSerialize returns.
            modelList = new ModelList();
            modelList = ModelList.UnSerialize(Application.StartupPath + @"\template.xml");
        }


        #region 显示录制方法


        /// <summary>
        /// Makes the left panel visible before building the recording UI for the given project
        /// type, passing true to Display_RecordUI.
        /// </summary>
        public void AfterShowDisplay_RecordUI(PROJECTYPE prjType)
        {
            pnlLeft.Visible = true;
            Display_RecordUI(prjType, true);
        }

        #endregion       

        List<TreeNode> treenodes = null;
        Point scrollTo = Point.Empty;
        bool editStatus = false;

        private List<ControlTag> controlTagList = new List<ControlTag>();

        public bool OpenStop = true;

        int returnCount = 0;

        bool IsHistory = false;

        #region 是否发生修改标志

        /// <summary>
        /// 是否发生修改标志
        /// </summary>
        public bool ChangedFlag = false;

        #endregion

        bool IsDisposeWmp = false;
        object lock_obj = new object();

        bool mutechanged = false;
        int descriptionBlinkCount = 0;//计数用
        bool notifyIconBlinkOn = false;
        private List<EntityItem> LearningList = new List<EntityItem>();
        private List<EntityItem> TestingList = new List<EntityItem>();

        /// <summary>
        /// The three .info paths are built once, when the form is created, under a subfolder of the
        /// user's Documents folder.
        /// </summary>
        string cueCountPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\lorvanix\\课件录制工具\\cueCount.info";
        string cueLoadCountPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\lorvanix\\课件录制工具\\cueLoadCount.info";
        string cueCountTitlePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\lorvanix\\课件录制工具\\cueCountTitle.info";
        int showCueCount = 0;
        int showCueTitleCount = 0;
        bool hasShowing = false;
        private List<PictureBox> lstPictureBox = new List<PictureBox>();
        private List<Label> lstLabel = new List<Label>();
        private Point currentPictureBoxDownPoint = new Point();
        private PictureBox currentPictureBox = null;
        private TreeNode CurrentTreeNode = null;
        private bool canMovePb = false;
        int lastpb_MouseMoveX = 0;
        int lastpb_MouseMoveY = 0;
        ToolTip ttTip = null;
        int lastpanelTimeLine_MouseMoveX = 0;
        int lastpanelTimeLine_MouseMoveY = 0;
        int lastlabel_MouseMoveX = 0;
        int lastlabel_MouseMoveY = 0;
        bool isPlayed = false;
        PictureBox BeforePlayingPictureBox = null;
        bool IsCancelEdit = false;
        List<string> timeEdit = new List<string>();
        bool canmovepanel = false;
        Point firstsLocation = new Point();
        bool IsneedStop = false;
        System.Windows.Forms.Timer DurTimeTT = new System.Windows.Forms.Timer();

        #region 控件

        /// <summary>
        /// The fields below are the form's controls, assigned in InitializeComponent, which the
        /// constructor calls before touching any of them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private FormUcContainer formUcContainer;
        private Panel pnlLeft;
        private Label lblTitle;
        private ToolStripMenuItem 文件ToolStripMenuItem;
        private ToolStripMenuItem 创建新录制项目ToolStripMenuItem;
        private ToolStripMenuItem 打开录制项目ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem 关闭当前项目ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem 保存当前项目ToolStripMenuItem;
        private ToolStripMenuItem 最近历史项目ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem 退出ToolStripMenuItem;
        private ToolStripMenuItem 视图ToolStripMenuItem;
        private ToolStripMenuItem 选择课件模板ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem 项目预览ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem 上传至云平台ToolStripMenuItem;
        private ToolStripMenuItem 帮助ToolStripMenuItem;
        private ToolStripMenuItem 查看帮助ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripMenuItem 检查更新ToolStripMenuItem;
        private ToolStripMenuItem 技术支持ToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem 关于云平台课件录制工具ToolStripMenuItem;
        private MenuStrip msMain;
        private PictureBox pictureBox12;
        public PictureBox pictureBox7;
        private ImageList imlMain;
        private ImageList imlDir;
        private PictureBox pictureBox2;
        private Panel panel1;
        private PictureBox picBottom;
        private Label label20;
        private ContextMenuStrip cmsTree;
        private ToolStripMenuItem tsi_AddSubNode;
        private ToolStripMenuItem tsi_AddNode_Before;
        private ToolStripMenuItem tsi_AddNode_Behind;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem tsi_MoveUp;
        private ToolStripMenuItem tsi_MoveDown;
        private ToolStripMenuItem tsi_MoveLeft;
        private ToolStripMenuItem tsi_MoveRight;
        private PictureBox pictureBox3;
        private Panel pnlRight;
        private ToolTip tlMain;
        private OpenFileDialog opdProject;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton tsbNew;
        private ToolStripDropDownButton tsbOpen;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbModel;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStrip tsTool;
        private Panel pnlTool;
        public PictureBox picClose;
        private PictureBox pictureBox11;
        public PictureBox picMin;
        public PictureBox picMax;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnNew;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnOpen;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnSave;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnModel;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnHistory;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnUpload;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnPreview;
        private ToolStripMenuItem toolStripMenuItem41;
        private ToolStripMenuItem toolStripMenuItem42;
        private ToolStripMenuItem toolStripMenuItem43;
        private ToolStripSeparator toolStripSeparator15;
        private ToolStripMenuItem toolStripMenuItem44;
        private ToolStripSeparator toolStripSeparator16;
        private ToolStripMenuItem toolStripMenuItem45;
        private ToolStripMenuItem toolStripMenuItem46;
        private ToolStripSeparator toolStripSeparator17;
        private ToolStripMenuItem toolStripMenuItem47;
        private ToolStripMenuItem toolStripMenuItem48;
        private ToolStripMenuItem toolStripMenuItem49;
        private ToolStripSeparator toolStripSeparator18;
        private ToolStripMenuItem toolStripMenuItem50;
        private ToolStripSeparator toolStripSeparator19;
        private ToolStripMenuItem toolStripMenuItem51;
        private ToolStripMenuItem toolStripMenuItem52;
        private ToolStripMenuItem toolStripMenuItem53;
        private ToolStripSeparator toolStripSeparator20;
        private ToolStripMenuItem toolStripMenuItem54;
        private ToolStripMenuItem toolStripMenuItem55;
        private ToolStripSeparator toolStripSeparator21;
        private ToolStripMenuItem toolStripMenuItem56;
        private ImageList imlSmall;
        private System.Windows.Forms.Timer tim_Main;
        private Label lblLoginName;
        private System.Windows.Forms.Timer tim_sync;
        public Panel pnlPreview;
        public PictureBox picLeft1;
        private System.Windows.Forms.Timer timerPlayTimeSettingDescription;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsi_DeleteNode;
        private ToolTip tlTreeview;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnRedo;
        private Label lblCurrentProjectFolder;
        private Label lblProjectFolderRemark;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuNotify;
        private ToolStripMenuItem toolStripStopRecord;
        private ToolStripMenuItem toolStripShowMainForm;
        private System.Windows.Forms.Timer timer_Notify;
        private ToolStripMenuItem toolStripPause;
        private OpenFileDialog opdOpen;
        private Button btnGotFocus;
        private JaldeRel.Winform.Framework.Controls.ExtButton extVideoEdit;
        private Panel panel2;
        private Label lblCurrentProject;
        private Label lblCurrentHeader;
        private ContextMenuStrip cmsUpgrade;
        private ToolStripMenuItem tsmiUpgradeHistory;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem tsmiCheckUpdate;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnVideoMax;
        private LinkLabel lblLogout;
        private Panel pnlTimePot;
        private TextBox txtPlaySecond;
        private TextBox txtPlayMinute;
        private Label label40;
        private TextBox txtPlayHour;
        private Label label36;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnCancel;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnNodeTime;
        private Label lblNowItem;
        private Label label30;
        private Label lblPlayTimeSettingDescription;
        private Label label29;
        private Label lblTime;
        private Panel panelLeftBottom;
        private Panel panelLeftTop;
        private PictureBox picTopLine;
        private TabControl tabList;
        private TabPage tabInfo;
        private Panel panel5;
        private TextBox txtPrjCode;
        private TextBox txtDesc;
        private Label label5;
        private Label label3;
        private Label label7;
        private Label label4;
        private Label label17;
        private Label label16;
        private Label label2;
        private TextBox txtDuration;
        private Label label6;
        private Label label18;
        private TextBox txtPrjName;
        private Label label8;
        private Panel panelRightBottom;
        private Label label1;
        private Panel panel7;
        private Panel panelTimeLine;
        private ContextMenuStrip cmsItmeLine;
        private ToolStripMenuItem cmsItmeLineAdd;
        private ContextMenuStrip cmsTimeLineItem;
        private ToolStripMenuItem cmsTimeLineItemDeleted;
        private Panel panel3;
        private PictureBox pbplaypause;
        private PictureBox pbafter;
        private PictureBox pbbefore;
        private LinkLabel lblCourseName;
        private Panel panelEditOutlineName;
        private TextBox txtOutlineName;
        private Label label9;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnEditNameCancel;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnEditNameOK;
        private Panel panel6;
        private PictureBox pictureBox5;
        private Label label10;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private TextBox txtMillionSeconds;
        private TextBox txtSeconds;
        private TextBox txtMinute;
        private TextBox txtHour;
        private JaldeRel.Winform.Framework.Controls.ExtButton extButton3;
        private Panel panel4;
        public PictureBox btnCloseCourseImage;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnCameraShut;
        private PictureBox picHead;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnImportHead;
        private TabPage tabDir;
        private Panel pnlDirEmpty;
        private JaldeRel.Winform.Framework.Controls.ExtButton extButton1;
        private PictureBox pictureBox1;
        private Label label37;
        private Label label33;
        private TreeView trvDir;
        private Panel pnlDir;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnOutlineNameEdit;
        public PictureBox btnCloseCourseDir;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnDelNode;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnRightNode;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnLeftNode;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnTopNode;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnBottomNode;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnAddNode;
        private Panel panel8;
        private PictureBox pbEnd;
        private PictureBox pbStart;
        private PictureBox pbAfterSecond;
        private PictureBox pbBeforeSecond;
        private PictureBox pictureBox4;
        private PictureBox pictureBox6;
        private Panel panel9;
        private Label label15;
        private VisioForge.Controls.WinForms.MediaPlayer bx;

        #endregion
    }
}
