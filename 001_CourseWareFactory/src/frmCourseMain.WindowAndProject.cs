/*
 * Runs the main course window: window chrome, the timeline ruler, the outline tree and its side
 * labels, the embedded video player, and the local project history and project file. Load wires
 * the Escape hotkey, the click-debounce timer and the window style. InitForm then loads templates
 * and history, builds the UI, opens the new/open dialog, ends the startup wait, writes a default
 * head image and fills in the login labels. Resize rebuilds the ruler, then the timeline, then
 * sizes panel9 to match the right-bottom panel. Most methods share NowProject, NowPrjInfo,
 * Project_List, wmpShow and frmVideoPlayer, and ResetPlayPosition replaces the last two together.
 */
using CourseWareFactory.Controls;
using CourseWareFactory.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
namespace CourseWareFactory
{ 
    public partial class frmCourseMain : Form
    {
        #region 初始UI设置窗体显示位置

        /// <summary>
        /// Every one of the eleven listed project types falls into the same layout branch, so the
        /// layout does not depend on which of them is passed. Any prjType value outside the list
        /// leaves the panels as they are.
        /// </summary>
        public void Display_RecordUI(PROJECTYPE prjType, bool isFirstDo = true)
        {
            switch (prjType)
            {
                case PROJECTYPE.NoSelect:
                case PROJECTYPE.Screen_Three:
                case PROJECTYPE.Screen_Two_Header_Show:
                case PROJECTYPE.Screen_Two_Show:
                case PROJECTYPE.PPT_Three:
                case PROJECTYPE.PPT_Two_Header_Show:
                case PROJECTYPE.PPT_Two_Directory_Show:
                case PROJECTYPE.ScreenOnly:
                case PROJECTYPE.NewScreen:
                case PROJECTYPE.NewPPT:

                case PROJECTYPE.NewSheXiangTou:
                    #region VisioFormge播放器模式

                    panelLeftTop.Visible = true;
                    wmpShow.Dock = DockStyle.Top;
                    select_tab(0, false);
                    if (!NowProject.IsVisibleHeadImage)
                    {
                        // The close-button handler is called with null arguments, so hiding the
                        // header image here goes through the same code as a user click.
                        btnCloseCourseImage_Click(null, null);
                    }
                    else
                    {
                        panelLeftTop.Dock = DockStyle.Top;
                    }
                    if (!NowProject.IsVisibleDirInfo)
                    {
                        btnCloseCourseDir_Click(null, null);
                    }
                    else
                    {
                        panelLeftBottom.Visible = true;
                        // With the header image shown, the bottom panel is undocked and placed at
                        // a fixed top of 284. Its height is pnlLeft's height minus panelLeftTop's
                        // height. Without the header image, it simply fills the left panel.
                        if (NowProject.IsVisibleHeadImage)
                        {
                            panelLeftBottom.Dock = DockStyle.None;
                            panelLeftBottom.Top = 284;
                            panelLeftBottom.Height = pnlLeft.Height - panelLeftTop.Height;
                        }
                        else
                        {
                            panelLeftBottom.Dock = DockStyle.Fill;
                        }

                        panelRightBottom.Visible = true;
                        // panel9 keeps the preview height minus the right-bottom panel. For
                        // example, a preview of 600 with a 150 pixel bottom panel gives 450.
                        panel9.Height = pnlPreview.Height - panelRightBottom.Height;
                        pnlLeft.Visible = true;

                        // Player mode 1 goes with the visible right-bottom panel, matching the
                        // visible branch in frmCourseMain_Resize.
                        frmVideoPlayer.SetModelState(1);
                    }
                    break;

                    #endregion
            }
        }
        /// <summary>
        /// Copies pnlDir's current Top into the shared UIPostionInfo.UI_PositionInfo holder.
        /// </summary>
        private void Init_UIPostionInfo()
        {
            UIPostionInfo.UI_PositionInfo.pnlDir_Top = pnlDir.Top;
        }
        /// <summary>
        /// Load sets this timer to 300 ms. Each tick sets IsCanClick and stops the timer, so one
        /// Start gives exactly one 300 ms wait.
        /// </summary>
        public System.Windows.Forms.Timer CheckClickTimer
        {
            get { return _CheckClickTimer; }
            set { _CheckClickTimer = value; }
        }

        #endregion

        /// <summary>
        /// Reads and writes the bx field. ResetPlayPosition points it at the player of a newly
        /// created frmVideoPlayer, so any reference to the earlier instance refers to a disposed
        /// player.
        /// </summary>
        public VisioForge.Controls.WinForms.MediaPlayer wmpShow
        {
            get { return bx; }
            set { bx = value; }
        }

        #region 窗体操作

        /// <summary>
        /// Escape is registered on the form handle under id 703 with no modifier keys.
        /// </summary>
        private void frmCourseMain_Load(object sender, EventArgs e)
        {
            //注册系统热键HotKey，HotKey定义的为停止快捷键Escape，停止视频播放
            HotKey.RegisterHotKey(Handle, 703, HotKey.KeyModifiers.None, Keys.Escape);

            //最小化以上部分UI显示
            MaxFlag = false;
            // MaxFlag was just set to false, so this toggle sets it to true and maximizes the
            // window.
            picMax_Click(null, null);

            //添加时间线的手指图片
            this.panelTimeLine.Controls.Add(MouseFingerPic);

            //为防止鼠标双击时显示错误的单击事件
            CheckClickTimer.Interval = 300;
            // The handler is attached once here. Starting the timer again only re-arms it and adds
            // no second handler.
            CheckClickTimer.Tick += new EventHandler(CheckClickTimer_Tick);

            // Index -16 is the Win32 window-style slot. The current style is read, and the system
            // menu and minimize box bits are OR'd in, so existing style bits are kept.
            int WS_SYSMENU = 0x00080000;
            int WS_MINIMIZEBOX = 0x00020000;
            int style = GetWindowLong(new HandleRef(this, this.Handle), -16);
            SetWindowLong(new HandleRef(this, this.Handle), -16, style | WS_SYSMENU | WS_MINIMIZEBOX);

            // DurTimeTT ticks every 50 ms once started. It is only configured here, not started.
            DurTimeTT.Interval = 50;
            DurTimeTT.Tick += new EventHandler(DurTimeTT_Tick);
        }

        void CheckClickTimer_Tick(object sender, EventArgs e)
        {
            IsCanClick = true;
            CheckClickTimer.Stop();
        }

        /// <summary>
        /// Steps run in a fixed order: templates, history list, UI layout, title, project UI,
        /// window toggle, then the new/open dialog through btnNew.PerformClick. After that come the
        /// startup wait shutdown, the resource file and the login labels.
        /// </summary>
        public void InitForm()
        {
            //加载录制模板文件
            Load_ModelList();
            //标记是否是第一次播放视频
            wmpShow.Tag = 0;

                //加载录制课件历史文件并初始化Project_List变量
                Refresh_ProjectList();
                //加载UI界面效果(左、中、右），的显示、隐藏和放大、还原操作
                Init_UI();
                //显示项目名称
                ShowMainTitle_PrjInfo();
                // picMax_Click toggles MaxFlag again here, so the window state flips relative to
                // whatever Load left.
                show_Project_UI(false);
                picMax_Click(null, null);

            // PerformClick runs btnNew_Click. Its 5 second guard lets this call through only if no
            // new-project click was accepted within the last 5 seconds.
            btnNew.PerformClick();

            #region 关闭启动窗口

            //关闭课件工具启动窗口，召唤程序动画
            Thread.Sleep(50);
            // StopFlag tells the startup animation form to finish. The short sleeps before and
            // after give it time to react before the wait thread is checked.
            Global.frm_FlashWaiting.StopFlag = true;

            CommonFun.Sleep(100);

            // The check compares against the Running state only, so Abort is called just when the
            // thread is in that exact state at this moment.
            if (Global.RecordingWaitThread.ThreadState == System.Threading.ThreadState.Running)
            {
                Global.RecordingWaitThread.Abort();
            }

            #endregion

            #region 初始化资源文件
            //初始化默认录制首帧图片，将默认录制首帧图，释放到程序集中。
            string adatapath = Global.AppDataPath + "data";
            // The data folder and head.jpg are created only when missing, so an existing head.jpg
            // is never overwritten by the embedded image.
            if (!System.IO.Directory.Exists(adatapath))
            {
                System.IO.Directory.CreateDirectory(adatapath);
            }
            string headPath = adatapath + "\\head.jpg";
            if (!System.IO.File.Exists(headPath))
            {
                // Saved through a managed stream: GDI+ on Mono does not map the backslash path.
                using (FileStream headStream = File.Create(headPath))
                    Resources.img_havenocamera.Save(headStream, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            #endregion
            CommonFun.Upgrade("3");
        #region 登录部分

        // A null MyContext means no logged-in context, and only the login prompt is shown.
        // Otherwise the name label is fixed at 100 pixels wide, and the logout label is moved to x
        // 100 so it sits just after it. The organization name goes into the tooltip.
        if (AppGlobal.MyContext == null)
            {
                lblLogout.Text = "请登录";
            }
            else {
                lblLogout.Text = "注销";
                lblLoginName.Text = "您好，"+AppGlobal.MyProfile.CnName;
                lblLoginName.Width = 100;
                tlMain.SetToolTip(lblLoginName, AppGlobal.MyProfile.OrgName);
                lblLogout.Location = new Point(100, 8);
            }
            #endregion
        }

        private void frmCourseMain_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// ReDrawMark runs first so GlobalTimeLineWidth and panel6 match the new width before the
        /// timeline scale and items are rebuilt.
        /// </summary>
        private void frmCourseMain_Resize(object sender, EventArgs e)
        {
            //重绘标记
            ReDrawMark();

            //设置边角圆角度数
            RoundShow(this, 37, 0.1);

            //如果视频正在播放
            if (isPlayed)
            {
                // A playing video is sent through the play/pause handler before the timeline is
                // cleared and rebuilt underneath it.
                pbplaypause_Click(null, null);
            }

            //清空时间标记
            ClearpanelTimeLine();
            //重画窗体播放线
            InitTimeLineScale();
            //初始化时间轴
            InitTimeLineItem();

            //为可实现时间线重定位，将当前树结点值为空
            CurrentTreeNode = null;

            // With CurrentTreeNode cleared, the tree's current selection is applied again against
            // the rebuilt timeline.
            DoSetSelectedNode(trvDir.SelectedNode);

            //如果右侧列表控件可见
            if (panelRightBottom.Visible)
            {
                // panel9 leaves room for the right-bottom panel when that panel is visible.
                // Otherwise it leaves only 8 pixels; a 600 pixel preview gives 592. The player
                // mode follows as 1 or 0.
                panel9.Dock = DockStyle.Top;
                panel9.Height = pnlPreview.Height - panelRightBottom.Height;
                frmVideoPlayer.SetModelState(1);
            }
            else
            {
                panel9.Dock = DockStyle.Top;
                panel9.Height = pnlPreview.Height - 8;
                frmVideoPlayer.SetModelState(0);
            }
        }

        /// <summary>
        /// 时间线的宽度
        /// </summary>
        public int GlobalTimeLineWidth
        {
            // Set by ReDrawMark to 50 tick spacings.
            get { return _GlobalTimeLineWidth; }
            set { _GlobalTimeLineWidth = value; }
        }

        /// <summary>
        /// 重绘时间轴刻度标记
        /// </summary>
        private void ReDrawMark()
        {
            // The old ticks are collected first and removed afterwards, because removing from
            // panelTimeLine.Controls inside the foreach would break that enumeration.
            List<Control> controlList = new List<Control>();
            foreach (Control ctl in panelTimeLine.Controls)
            {
                // Any PictureBox exactly 1 pixel wide counts as a tick, except the one named
                // picFinger. Any other 1 pixel PictureBox on the panel is removed too.
                if (ctl is PictureBox && (ctl as PictureBox).Width == 1 && (ctl as PictureBox).Name != "picFinger")
                {
                    controlList.Add(ctl);
                }
            }
            //清空picturebox
            foreach (Control ctl in controlList)
            {
                this.panelTimeLine.Controls.Remove(ctl);
            }
            #region 画最左边播放线
            // The origin tick sits at x 8, the same 8 pixel offset that the other ticks add to
            // their positions.
            PictureBox picture = new PictureBox();
            picture.BackColor = Color.White;
            picture.Location = new System.Drawing.Point(8, 11);
            picture.Width = 1;
            picture.Enabled = false;   //设置为false，可以点击穿透过去
            picture.Height = 15;

            this.panelTimeLine.Controls.Add(picture);
            #endregion

            // Integer division makes this the floor of (width - 8) / 50. A width of 1008 gives
            // 1000 / 5 = 200, then 200 / 10 = 20. Below a width of 58 the spacing is 0, and every
            // tick lands on x 8.
            int spacing = (panelTimeLine.Width - 8) / 5 / 10;
            
            // Ticks i = 1 to 50 go at x = i * spacing + 8. With a spacing of 20, tick 50 sits at
            // 1008.
            for (int i = 1; i < 51; i++)
            {
                PictureBox picture2 = new PictureBox();
                picture2.BackColor = Color.White;
                picture2.Location = new Point(i * spacing + 8, 11);
                picture2.Width = 1;
                picture2.Enabled = false;   //设置为false，可以点击穿透过去
                // A tick gets the tallest height when i/10 as a double equals the integer quotient
                // i/10. Any other multiple of 5 gets height 10, and every other tick is
                // 5 pixels tall.
                if ((double)i / 10 == Math.Abs(i / 10))
                {
                    // This branch takes i = 10, 20, 30, 40 and 50. i = 5, 15, 25, 35 and 45 take
                    // the next branch, and the remaining 40 ticks get 5.
                    picture2.Height = 15;
                }   
                else if ((double)i / 5 == Math.Abs(i / 5))
                {
                    picture2.Height = 10;
                }
                else
                {
                    picture2.Height = 5;
                }
                this.panelTimeLine.Controls.Add(picture2);
            }
            // 50 ticks at that spacing cover spacing * 50 pixels. At a spacing of 4 that is 200 pixels.
            // panel6 then takes the width that is left, less 14.
            GlobalTimeLineWidth = spacing * 50;
            // For a panel width of 1030: spacing is 1022 / 50 = 20, GlobalTimeLineWidth is 1000,
            // and panel6 gets 1030 - 1000 - 14 = 16.
            panel6.Width = panelTimeLine.Width - GlobalTimeLineWidth - 14;
        }

        /// <summary>
        /// 关闭窗体，如果有正在保存的操作，提示用户不能进行关闭操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picClose_Click(object sender, EventArgs e)
        {
            // Closing is refused while recording or while uploading, with a separate message for
            // each. The recording check comes first.
            if (Global.RecordingShowFlag)
            {
                MessageBox.Show("正在录制过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (Global.UploadFlag)
            {
                MessageBox.Show("正处于上传课件过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
                this.Close();
        }

        /// <summary>
        /// 点击标题栏移动窗体
        /// </summary>
        private void lblTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // The cursor's screen position and the form's location are captured together.
            // MouseMove shifts the form by the cursor's movement since this point.
            mousePoint = Control.MousePosition;
            formPoint = this.Location;
        }

        /// <summary>
        /// 点击标题栏移动窗体
        /// </summary>
        private void lblTitle_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point pt = Control.MousePosition;
                // For example, a press at (100,100) with the form at (50,50), followed by a drag
                // to (130,110), moves the form to (80,60).
                Point point = new Point(pt.X - mousePoint.X + formPoint.X, pt.Y - mousePoint.Y + formPoint.Y);
                Location = point;
            }
        }

        #endregion

        #region 树形列表操作

        /// <summary>
        /// 选择当前树形控件的结点，显示选中和未选中时结点的显示效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trvDir_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The tooltip object is created once, on the first selected node, with no automatic
            // delay and a 5 second display time. A non-selected node clears tlTreeview's text on
            // the tree.
            if (e.Node.IsSelected)
            {
                if (ttTip == null)
                {
                    ttTip = new ToolTip();
                    ttTip.AutomaticDelay = 0;
                    ttTip.AutoPopDelay = 5000;
                }
            }
            else 
            {
                tlTreeview.SetToolTip(trvDir, "");
            }

            //如果编辑栏可见
            if (panelEditOutlineName.Visible)
            {
                // The node's Tag must be a ControlTag with a label. The direct cast throws for any
                // other Tag type.
                txtOutlineName.Text = e.Node.Text;
                SetEditTimeTxt(((ControlTag)e.Node.Tag).label.Text);
            }
        }

        
        private void trvDir_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Image 1 is used for collapsed nodes and image 2 for expanded ones. All labels are
            // then moved, because collapsing shifts the rows below.
            e.Node.ImageIndex = 1;
            e.Node.SelectedImageIndex = 1;
            SetLabelLocation(this.trvDir.Nodes);
        }

        /// <summary>
        /// Walks every node at every depth. Each label goes on its node's row, and it is visible
        /// only when the node is visible, so labels of children inside a collapsed node are hidden.
        /// A node at Left 40 and Width 80 puts its label at 135.
        /// </summary>
        private void SetLabelLocation(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                ControlTag tag = node.Tag as ControlTag;
                if (tag != null)
                {
                    Label lbl = tag.label;
                    lbl.Location = node.Bounds.Location;
                    // The label sits 15 pixels to the right of the node's text.
                    lbl.Left = node.Bounds.Left + node.Bounds.Width + 15;
                    lbl.Visible = node.IsVisible;
                }
                if (node.Nodes.Count > 0)
                {
                    SetLabelLocation(node.Nodes);
                }
            }
        }

        private void trvDir_AfterExpand(object sender, TreeViewEventArgs e)
        {
            e.Node.ImageIndex = 2;
            e.Node.SelectedImageIndex = 2;
            SetLabelLocation(this.trvDir.Nodes);
        }

        #endregion

        #region 最大化、最小化及关闭窗体操作

        /// <summary>
        /// 最小化/还原窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picMax_Click(object sender, EventArgs e)
        {
            // MaxFlag true restores the normal window and shows the maximize icon. MaxFlag false
            // maximizes and shows the restore icon. The flag is flipped in both branches, so every
            // call switches between the two.
            if (MaxFlag)
            {
                MaxFlag = !MaxFlag;
                WindowState = FormWindowState.Normal;
                picMax.Image = CourseWareFactory.Properties.Resources.ico_max1;
            }
            else if (!MaxFlag)
            {
                MaxFlag = !MaxFlag;
                WindowState = FormWindowState.Maximized;
                picMax.Image = CourseWareFactory.Properties.Resources.ico_mul1;
            }
        }

        /// <summary>
        /// 最小化窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 最大/最小化窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblTitle_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the title runs the same toggle as the maximize button.
            picMax_Click(null, null);
        }

        /// <summary>
        /// 最大/最小化窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void msMain_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the menu strip runs the same toggle as the maximize button.
            picMax_Click(null, null);
        }

        #endregion

        #region UI事件响应

        #region 左侧


        /// <summary>
        /// 关闭左侧课件列表界面
        /// </summary>
        /// <param name="index">所显示的列表index</param>
        /// <param name="setwmpShowuiMode">整个UI界面是否恢复正常模式</param>
        private void select_tab(int index, bool setwmpShowuiMode = true)
        {
            // Only index 0 changes the layout, by showing pnlDir.
            switch (index)
            {   
                case 0://显示课程目录列
                    {
                        //显示课程目录列
                        pnlDir.Visible = true;
                    }
                    break;

                case 1://显示课件素材列
                    break;
            }
        }

        /// <summary>
        /// 点击目录功能模块
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDir_Click(object sender, EventArgs e)
        {
            // Shows the directory and the right-bottom panel, and sizes panel9 the same way as the
            // visible branch in Resize.
            select_tab(0, true);
            panel9.Dock = DockStyle.Top;
            panelRightBottom.Visible = true;
            panel9.Height = pnlPreview.Height - panelRightBottom.Height;
        }


        #endregion
        /// <summary>
        /// 按树形列表的结点加载课件素材小图
        /// </summary>
        private void show_Project_ItemsByTree()
        {
            // Covers only top-level nodes and their direct children. Nodes whose Tag is not a
            // ControlTag are skipped without notice. A ControlTag with a null item shows an error
            // and stops, leaving the thumbnails added before it in imlSmall.
            Project prj = NowProject;

            #region 绘制右侧课件素材列表

            if (prj != null)
            {
                //清空列表中的帧
                imlSmall.Images.Clear();

                foreach (TreeNode zjNode in trvDir.Nodes)
                {
                    ControlTag ct = zjNode.Tag as ControlTag;
                    if (ct != null)
                    {
                        PrjItem zjItem = ct.item;
                        if (zjItem != null)
                        {
                            //添加课程视频大图
                            Add_SmallImage2Lsv(zjItem);
                        }
                        else
                        {
                            MessageBox.Show("章节数据错误  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    foreach (TreeNode treenode in zjNode.Nodes)
                    {
                        //为实现课程封面图加载显示
                        ControlTag ct_Node = treenode.Tag as ControlTag;
                        if (ct_Node != null)
                        {
                            PrjItem item = ct_Node.item;
                            if (item != null)
                            {
                                //添加课程视频大图
                                Add_SmallImage2Lsv(item);
                            }
                            else
                            {
                                MessageBox.Show("章节数据错误  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return;
                            }
                        }
                    }
                }
            }
            #endregion
        }

        
        /// <summary>
        /// 课件素材选项按钮，不显示素材右边列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSmall_Click(object sender, EventArgs e)
        {
            #region 加载素材点的视频画面

            // Each tag in controlTagList needs a non-null item, since its time builds the
            // thumbnail path. If any thumbnail file is missing, the player is paused and resumed
            // once.
            lblCurrentHeader.Focus();

            if (NowProject == null)
                return;
            string prjpath = System.IO.Path.GetDirectoryName(NowPrjInfo.FullFileName);
            int missingThumbnail = 0;
            if (controlTagList.Count > 0)
            {
                foreach (ControlTag tag in controlTagList)
                {
                    // The file name is the item's time followed by .png in the project's view
                    // folder, so a time of 12000 checks view\12000.png.
                    if (!System.IO.File.Exists(prjpath + "\\view\\" + tag.item.time.ToString() + ".png"))
                    {
                        missingThumbnail = 1;
                    }
                }
                if (missingThumbnail == 1)
                {
                    Pause();
                    Resume();
                }
            }
            #endregion

            //显示视频文件列表
            select_tab(1, true);
            //显示视频资源图并播放视频
            show_Project_ItemsByTree(); 
        }

        /// <summary>
        /// The value is read from the current player on every access. Save_Project divides the same
        /// duration by 1000 and by 60 to get minutes.
        /// </summary>
        public int ShowVideoDuration
        {
            get { return wmpShow.Duration_Time(); }
        }

        /// <summary>
        /// 章节信息的显示和隐藏按钮
        /// </summary>

        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInfo_Click(object sender, EventArgs e)
        {
            //选中被单子事件窗体
            select_tab(1,true);
            
            //隐藏右侧章节信息
            panelRightBottom.Visible = false;
            //默认设置状态栏高度为8
            panel9.Dock = DockStyle.Top;
            // The right-bottom panel is hidden, so panel9 keeps all but 8 pixels of the preview,
            // as in the hidden branch of Resize.
            panel9.Height = pnlPreview.Height - 8;
        }

        /// <summary>
        /// 视频插入备注按钮，实现视频插入备注按钮功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemark_Click(object sender, EventArgs e)
        {
           
        }

        #endregion


        #region 屏幕录制及MediaPlayerClassic播放操作

        /// <summary>
        /// 视频播放，窗体显示素材操作客户端本地视频资源——点击播放按钮，显示视频播放窗体
        /// </summary>
        private void Play()
        {
            // The video path is built from the folder of NowPrjInfo's project file. The player is
            // stopped, given this single file and set to position 0. This overload makes no Play
            // call.
            string videoPath = System.IO.Path.GetDirectoryName(NowPrjInfo.FullFileName) + "\\VideoRegion.wmv";
            wmpShow.Stop();
            
            wmpShow.FilenamesOrURL.Clear();
            wmpShow.FilenamesOrURL.Add(videoPath);
            wmpShow.Position_Set_Time(0);
            wmpShow.SetLicenseKey("XXXX-XXXX-XXXX-XXXX-XXXX-XXXX", "Licensee Name", "licensee@licensing.example");
        }

        public void Stop()
        {
            wmpShow.Stop();
        }
        public void HeadStop()
        {
            CommonFun.Sleep(1000);

        }
        public void HeadPlay()
        {
        }
        /// <summary>
        /// Replaces the player's source with Global.SwitchVideo as its only entry, then waits one
        /// second.
        /// </summary>
        public void ShowStop()
        {
            wmpShow.Stop();
            wmpShow.FilenamesOrURL.Clear();
            wmpShow.FilenamesOrURL.Add(Global.SwitchVideo);
            wmpShow.SetLicenseKey("XXXX-XXXX-XXXX-XXXX-XXXX-XXXX", "Licensee Name", "licensee@licensing.example");
            CommonFun.Sleep(1000);
        }
        public void ShowPlay()
        {
            // Uses the folder of Global.CurrentPrjInfo, not NowPrjInfo. The player is paused 50 ms
            // after its source is set.
            string path = System.IO.Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\DemonstrateRegion.wmv";
            wmpShow.FilenamesOrURL.Clear();
            wmpShow.FilenamesOrURL.Add(path);
            wmpShow.SetLicenseKey("XXXX-XXXX-XXXX-XXXX-XXXX-XXXX", "Licensee Name", "licensee@licensing.example");
            CommonFun.Sleep(50);
            wmpShow.Pause();
        }

        /// <summary>
        /// 释放当前视频控件，重置播放视频播放器
        /// </summary>
        /// <param name="isCutting">是否需要重置剪切值（true清空截取文件）</param>
        public void ResetPlayPosition(bool isCutting = false)
        {
            // IsCuttingComplete is true only while the old player is torn down and the new one is
            // built. The method ends by setting it to false in every case.
            if (isCutting)
            {
                IsCuttingComplete = true;
            }
            // When wmpShow is null, the old frmVideoPlayer is not disposed or removed. When
            // wmpShow is set, frmVideoPlayer must be non-null as well.
            if (wmpShow != null)
            {
                // The OnStop handler is detached before Stop and Dispose, so this teardown stop is
                // not treated as a normal stop. It is attached again to the new player below.
                wmpShow.OnStop -= wmpShow_OnStop;
                wmpShow.Stop();
                wmpShow.Dispose();
                panel9.Controls.Remove(frmVideoPlayer);
                frmVideoPlayer.Dispose();
            }
            frmVideoPlayer = new frmVideoPlayer();
            frmVideoPlayer.Dock = DockStyle.Fill;

            // From here on, wmpShow, Pause, Resume and Play act on the player of the new
            // frmVideoPlayer.
            wmpShow = frmVideoPlayer.WmpShow;
            wmpShow.SetLicenseKey("XXXX-XXXX-XXXX-XXXX-XXXX-XXXX", "Licensee Name", "licensee@licensing.example");

            wmpShow.OnStop += wmpShow_OnStop;
            panel9.Controls.Add(frmVideoPlayer);

            IsCuttingComplete = false;
        }

        /// <summary>
        /// 继续播放
        /// </summary>
        private void Resume()
        {
            // Delegates to frmVideoPlayer, so it acts on whichever player ResetPlayPosition
            // installed last.
            frmVideoPlayer.Resume();
        }

        /// <summary>
        /// 暂停视频
        /// </summary>
        public void Pause()
        {
            // Delegates to frmVideoPlayer, so it acts on whichever player ResetPlayPosition
            // installed last.
            frmVideoPlayer.Pause();
        }

        /// <summary>
        /// 视频播放后退
        /// </summary>
        private void Prev()
        {
            // The position moves by 10 seconds.
            wmpShow.Position_Set_Time(wmpShow.Position_Get_Time() - 10 * 1000);
        }

        /// <summary>
        /// 视频播放前进
        /// </summary>
        private void Next()
        {
            // Adds 10000 to the current position. Neither this method nor Prev clamps the result,
            // so from 5000 Prev asks for -5000.
            wmpShow.Position_Set_Time(wmpShow.Position_Get_Time() + 10 * 1000);
        }

        /// <summary>
        /// Waits 30 ms, then seeks to pos and starts playback, in that order.
        /// </summary>
        private void Play(int pos)
        {
            Thread.Sleep(30);
            wmpShow.Position_Set_Time(pos);
            wmpShow.Play();
        }
        #endregion

        #region 字体操作

        /// <summary>
        /// 选中默认当前打开或新建列表后的第一个项目
        /// </summary>
        private void trvCourseroloutline_Select()
        {   //如果树形结构表已经加载完
            // The first root node is selected. If it has children, the selection moves to its
            // first child, so the selection ends at depth 0 or 1.
            if (trvDir.Nodes.Count > 0)
            {   //默认选择第一个，显示其内容
                //选中树形控件中指定的项
                trvDir.SelectedNode = trvDir.Nodes[0];
                //如果当前节点存在子节点，则选择子节点
                if (trvDir.SelectedNode.Nodes.Count > 0)
                {
                    trvDir.SelectedNode = trvDir.SelectedNode.Nodes[0];
                }
            }
        }

        /// <summary>
        /// The selected node gets a dark blue fill 8 pixels wider than its bounds, with white text
        /// in its own font or the tree font. Other nodes get black text in the tree font. All text
        /// is drawn 5 pixels below the top of the bounds.
        /// </summary>
        private void trvDir_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            if ((e.State & TreeNodeStates.Selected) != 0)
            {
                Brush currBrush = new SolidBrush(Color.FromArgb(0, 51, 153));

                Rectangle rect = e.Node.Bounds;
                rect.Width += 8;
                e.Graphics.FillRectangle(currBrush, rect);
                currBrush.Dispose();

                Font font = e.Node.NodeFont;
                if (font == null)
                    font = ((TreeView)sender).Font;

                e.Graphics.DrawString(e.Node.Text, font, Brushes.White, e.Bounds.X, e.Bounds.Y + 5);
            }
            else
            {
                e.Graphics.DrawString(e.Node.Text, trvDir.Font, Brushes.Black, e.Bounds.X, e.Bounds.Y + 5);
            }

            if ((e.State & TreeNodeStates.Focused) != 0)
            {

                // The focus frame is a dotted rectangle 8 pixels wider and 1 pixel shorter than
                // the node bounds. The pen is disposed in finally even if drawing throws.
                Pen pen = new Pen(Color.Black);
                try
                {

                    pen.DashStyle = DashStyle.Dot;

                    Rectangle rect = e.Node.Bounds;
                    rect.Size = new Size(rect.Width + 8, rect.Height - 1);
                    e.Graphics.DrawRectangle(pen, rect);

                }
                finally
                {
                    if (pen != null)
                        pen.Dispose();
                }
            }
            {
                // During drawing, labels are placed at a fixed column, trvDir.Width plus
                // Offset_Lbl. SetLabelLocation instead places them 15 pixels after each node's
                // text.
                ControlTag cTag = e.Node.Tag as ControlTag;
                if (cTag != null)
                {
                    Label lbl = cTag.label;
                    if (lbl != null)
                    {
                        lbl.Top = e.Node.Bounds.Top;
                        lbl.Left = trvDir.Width + Offset_Lbl;
                        lbl.Visible = e.Node.IsVisible;
                    }
                }
            }
        }

        #endregion

        #region 项目管理 本地json文件读写操作

        /// <summary>
        /// The panel's Tag records 0 when it is opened and 1 when it is rolled up. Focus is given
        /// only on opening.
        /// </summary>
        private void HistoryDropDownUp(Panel pnl, bool aOpened)
        {
            //如果是下拉弹出窗体
            if (aOpened)
            {
                //标记弹出
                pnl.Tag = 0;
                pnl.Visible = aOpened;
                pnl.Focus();
            }
            else
            {
                //标记卷起
                pnl.Tag = 1;
                pnl.Visible = aOpened;
            }
        }

        /// <summary>
        /// （已弃用）当鼠标离开弹出窗体时，img卷起并刷新，也要刷新出最新的项目列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlPopHistroy_MouseLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// （已弃用）当鼠标移到控件上时变化为局部范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbNew_MouseEnter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 工具栏：工程文件的打开操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbOpen_Click(object sender, EventArgs e)
        {
        }
     
        /// <summary>
        /// 刷新历史录制列表（读取本地历史记录列表文件到最新），并加载历史列表项目
        /// </summary>
        public void Refresh_ProjectList()
        {

            //获取录制历史列表文件路径
            string prjListPath = Global.AppDataPath + "HistoryList.lst";
            // With no history file, Project_List starts empty. When the file is present, any read
            // failure, including a file that is not a ProjectList (the as cast yields null), falls
            // to the catch. There a message shows, and Project_List is left as assigned before the
            // failure.
            if (System.IO.File.Exists(prjListPath))
            {
                try
                {
                    ProjectList prjList = CommonFun.Binary_UnSerialize(prjListPath) as ProjectList;
                    // 加载录制历史列表文件到projectlist控件中进行倒序排列（从后往前读取已经保存的历史文件）
                    Project_List = new ProjectList();
                    // Entries are read in reverse order, and only those whose project file still
                    // exists are kept, keyed by their AccessTime.
                    foreach (KeyValuePair<DateTime, ProjectInfo> item in prjList.projectlist.Reverse())
                    {
                        
                        ProjectInfo projectinfo = item.Value;


                        //如果存在历史文件路径，则将projectinfo添加到Project_List结构中
                        if (System.IO.File.Exists(projectinfo.FullFileName))
                        {
                            //加载录制历史列表文件内容到Project_List控件中
                            Project_List.projectlist.Add(projectinfo.AccessTime, projectinfo);
                        }
                    }
                    
                    // For example, 5 stored entries with 2 project files deleted leaves 3. Since 5
                    // differs from 3, the file is rewritten without the missing ones.
                    if (prjList.projectlist.Count != Project_List.projectlist.Count)
                    {
                        //更新Project_List历史文件（本地删除了特定历史项目文件，此时会更新Project_List历史文件，以便历史文件）
                        UpdateProjectHistoryList();
                    }
                }
                catch
                {
                    MessageBox.Show("课程列表系统文件错误，请删除" + prjListPath+"文件，再重新启动\"云学堂快课设计工具\"  ", "系统错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                Project_List = new ProjectList();
            }
        }

        /// <summary>
        /// 更新历史录制项目列表文件
        /// </summary>
        public void UpdateProjectHistoryList()
        {
            // Rewrites the whole file from Project_List. Refresh_ProjectList and Add_ProjectInfo
            // both rely on it to persist their changes.
            string projectlistPath = Global.AppDataPath + "HistoryList.lst";
            CommonFun.Binary_Serialize(projectlistPath, Project_List);
        }

        /// <summary>
        /// 添加录制项目到历史列表中
        /// </summary>
        /// <param name="projectInfo"></param>
        public void Add_ProjectInfo(ProjectInfo projectInfo)
        {
            // A null input is ignored. Otherwise the current time becomes both the AccessTime and
            // the key, and the history file is saved at once.
            if (projectInfo == null)
                return;
            projectInfo.AccessTime = DateTime.Now;
            Project_List.projectlist.Add(projectInfo.AccessTime, projectInfo);
            UpdateProjectHistoryList();
        }

        /// <summary>
        /// 新建工程文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Clicks within 5 seconds of the last accepted one are ignored. Math.Abs also covers a
            // clock that moved backwards. lasttime is updated only for accepted clicks.
            if (Math.Abs(lasttime.Subtract(DateTime.Now).TotalSeconds) < 5) 
            {
                return;
            }
            lasttime = DateTime.Now;
            #region 如果当前用户取消了新建课件，保存上一次新建课件的结果，小工具自动生成的结果已经改变了

            // Closing the container and pausing playback happen before the recording and upload
            // checks, so they take effect even when the click is then refused.
            if (formUcContainer != null)
            {
                formUcContainer.Close();
            }
            if (isPlayed && CurrentTreeNode != null && currentPictureBox != null)
            {
                pbplaypause_Click(null, null);
                CurrentTreeNode = null;
            }
            #endregion
     
            lblCurrentHeader.Focus();

            if (Global.RecordingShowFlag)
            {
                MessageBox.Show("正在录制过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Global.UploadFlag)
            {
                MessageBox.Show("正处于上传课件过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            #region 是否保存

            // OK saves through btnSave, and Cancel discards the changes. In both cases ChangedFlag
            // is cleared and the new/open dialog follows.
            if (ChangedFlag)
            {
                if (MessageBox.Show("课件已被修改，需要保存吗？  ", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    btnSave.PerformClick();
                }
                ChangedFlag = false;
            }
            #endregion

            // A missing or hidden dialog is shown directly. A visible one is closed first, so a
            // fresh dialog is opened either way.
            if (SysPersistence.frm_NewOpen == null || SysPersistence.frm_NewOpen.Visible == false)
            {
                frmNewOpen.Show_NewOpen(this, true);
            }
            else
            {
                SysPersistence.frm_NewOpen.Close();
                frmNewOpen.Show_NewOpen(this, true);
            }

            Focus();

        }

        /// <summary>
        /// 点击新建按钮加载录制界面（已弃用）
        /// </summary>
        /// <param name="optionType"></param>
        public void Show_Record_Form(string optionType)
        {

        }

        /// <summary>
        /// Reloads the template list on each call. prj is not reassigned; only its ModelName
        /// changes, and only when a matching template is found. With no match, or a null prj, the
        /// result is null.
        /// </summary>
        private RecordModel GetTemplate(ref Project prj)
        {
            if (prj == null)
                return null;

            Load_ModelList();
            RecordModel model = null;
            PROJECTYPE type = PROJECTYPE.NoSelect;
            // Screen_Three and PPT_Three map to PPT_Three. Both two-panel show types, both header
            // types and ScreenOnly map to PPT_Two_Directory_Show. The three New types map to
            // themselves, and any other type stays NoSelect.
            switch (prj.PrjType)
            {
                case PROJECTYPE.Screen_Three:
                case PROJECTYPE.PPT_Three:
                    type = PROJECTYPE.PPT_Three;
                    break;

                case PROJECTYPE.Screen_Two_Show:
                case PROJECTYPE.PPT_Two_Directory_Show:
                    type = PROJECTYPE.PPT_Two_Directory_Show;
                    break;

                case PROJECTYPE.Screen_Two_Header_Show:
                case PROJECTYPE.PPT_Two_Header_Show:
                    type = PROJECTYPE.PPT_Two_Directory_Show;
                    break;

                case PROJECTYPE.ScreenOnly:
                    type = PROJECTYPE.PPT_Two_Directory_Show;
                    break;

                case PROJECTYPE.NewPPT:
                    type = PROJECTYPE.NewPPT;
                    break;

                case PROJECTYPE.NewScreen:
                    type = PROJECTYPE.NewScreen;
                    break;

                case PROJECTYPE.NewSheXiangTou:
                    type = PROJECTYPE.NewSheXiangTou;
                    break;
            }

            // The first template whose ModelType matches wins, and its name is written into the
            // project.
            foreach (var m in modelList.modelList)
            {
                if (type == m.ModelType)
                {
                    model = m;
                    prj.ModelName = m.ModelName;
                    break;
                }
            }
            return model;
        }

        /// <summary>
        /// 工具栏录制工程文件操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            #region 如果当前用户取消了新建课件，保存上一次新建课件的结果，小工具自动生成的结果已经改变了

            if (formUcContainer != null)
            {
                formUcContainer.Close();
            }

            #endregion
            lblCurrentHeader.Focus();

            #region 如果正在录制课件或者正在上传中，直接退出,不能打开新课件
            
            // Opening is refused while recording or uploading. These checks run after
            // formUcContainer is closed.
            if (Global.RecordingShowFlag)
            {
                MessageBox.Show("正在录制过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Global.UploadFlag)
            {
                MessageBox.Show("正处于上传课件过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion
        
            //打开本地课程文件路径中已经存在的course.prj文件列表
            opdProject.Filter = "Project 文件(*.prj)|*.prj";
            // The initial folder is a fixed subfolder of the user's Personal folder. The dialog
            // can still browse anywhere.
            string dir = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\"+ "lorvanix" + "\\" + "课件录制工具"  + "\\" + "录制项目" + "\\" ;
            // 为了适用共享网盘的要求，不限制只是在当前路径下打开prj文件
              
            opdProject.InitialDirectory = dir;
            if (opdProject.ShowDialog(this) == DialogResult.OK)
            {
                // The project file is passed through FixOldProVideoPath before it is opened.
                CommonFun.FixOldProVideoPath(opdProject.FileName); 
                OpenProjectByPrjFile(opdProject.FileName);
                wmpShow.Dock = DockStyle.Top;
            }
        }

        #region 缩略图方法（旧的素材缩略图思路已经废除）
        /// <summary>
        /// 抽取“浏览本地课件”页面对录制视音频文件的每秒截图，放置到浏览本地课件View页面显示器中。
        /// DemonstrateRegion.wmv（第一次录制完成后保存下来的原始视频文件）作为视音频来源
        /// prjPath：项目所在文件夹
        /// </summary>
        private void General_SmallImg(Project prj, string prjPath)
        {
            // Thumbnails are taken from DemonstrateRegion.wmv in the project folder at 320 by 240
            // and written to its view folder, which is created if missing.
            string path = prjPath + "\\DemonstrateRegion.wmv";

            string viewpath = prjPath + "\\view";
            if (!Directory.Exists(viewpath))
                Directory.CreateDirectory(viewpath);

            CommonFun.General_SmallImg(path, viewpath, prj, 320, 240);
        }
        #endregion

        /// <summary>
        /// 保存本地prj文件
        /// </summary>
        /// <returns></returns>
        public bool Save_Project()
        {
            // NowProject must be non-null on entry. A new Project is built from the old project's
            // settings plus the current tree, learning list and testing list, then written to
            // NowPrjInfo's file.
            int itemCount = 0;
            
            //保存prj原始课件的章节标题和视频title信息
            Project oldProject = NowProject;

            NowProject = new Project();
            NowProject.PrjGuid = oldProject.PrjGuid;
            NowProject.UploadTime = oldProject.UploadTime;
            // The version is set to 2 whatever the old project held.
            NowProject.ProjectVersion = 2;
            NowProject.ModelName = oldProject.ModelName;
            NowProject.IsCuttingNoUpload = oldProject.IsCuttingNoUpload;
            NowProject.CreateTime = oldProject.CreateTime;
            if (oldProject.HasSetCustomDuration)
            {
                NowProject.Duration = oldProject.Duration;
            }
            else
            {

                // A custom duration is kept as set. Otherwise the player's duration is turned into
                // minutes, rounded by Convert.ToInt32, with a minimum of 1. For example, 95000
                // gives 1.58, which rounds to 2. 150000 gives 2.5, which rounds to 2 because ties
                // go to even. 20000 gives 0, which becomes 1.
                NowProject.Duration = Convert.ToInt32((double)wmpShow.Duration_Time() / 1000 / 60) < 1 ? 1 : Convert.ToInt32((double)wmpShow.Duration_Time() / 1000 / 60);
            }
            NowProject.Enabled = oldProject.Enabled;
            NowProject.PrjType = oldProject.PrjType;
            NowProject.ProjectCode = oldProject.ProjectCode;
            NowProject.VideoWidth = oldProject.VideoWidth;
            NowProject.VideoHeight = oldProject.VideoHeight;
            NowProject.IsVisibleHeadImage = oldProject.IsVisibleHeadImage;
            NowProject.IsVisibleDirInfo = oldProject.IsVisibleDirInfo;
            NowProject.HasSetCustomDuration = oldProject.HasSetCustomDuration;
            NowProject.ProjectDesc = oldProject.ProjectDesc;
            NowProject.ProjectName = oldProject.ProjectName;
            NowProject.Teacher = oldProject.Teacher;
            NowProject.TeacherIntroduce = oldProject.TeacherIntroduce;
            NowProject.Goal = oldProject.Goal;
            NowProject.Meaning = oldProject.Meaning;
            NowProject.LearningPerson = oldProject.LearningPerson;
            NowProject.UpdateTime = DateTime.Now;
            // The application configuration is saved before the tree is read, so it is written
            // even when the save fails below.
            Global.SaveAppConfig();

            //对树形列表，每个结点和内容进行prj保存处理
            itemCount = 1;
            int count = 1;
            // Chapter keys come from itemCount, which rises for every root node, including nodes
            // without a ControlTag. Child keys come from count, which runs across all chapters.
            // For chapters with 2 and 3 children, the children get keys 1 and 2, then 3, 4 and 5.
            foreach (TreeNode zjNode in trvDir.Nodes)
            {
                ControlTag ct = zjNode.Tag as ControlTag;
                if (ct != null)
                {
                    PrjItem zjItem = ct.item;
                    if (zjItem != null)
                    {
                        zjItem.title = zjNode.Text;
                        // Each chapter's child list is rebuilt from the tree. Each child's own
                        // ItemList is cleared, so only two levels are stored.
                        zjItem.ItemList.Clear();
                        foreach (TreeNode treenode in zjNode.Nodes)
                        {
                            //为实现课程封面图加载显示
                            ControlTag ctt = treenode.Tag as ControlTag;
                            if (ctt != null)
                            {
                                PrjItem item = ctt.item;
                                if (item != null)
                                {
                                    item.ItemList.Clear();
                                    item.title = treenode.Text;
                                    zjItem.Add_Item(item, count);
                                }
                            }
                            count++;
                        }
                    }
                    else
                    {
                        MessageBox.Show("数据错误，无法保存  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // The file is not written on this path, and NowProject goes back to the
                        // project it held before the save.
                        NowProject = oldProject;
                        return false;
                    }

                    NowProject.Add_Item(zjItem, itemCount);
                }
                itemCount++;
            }

            count = 1;
            // Learning entries with a null item are skipped without leaving a gap, so their keys
            // stay 1, 2, 3 and so on.
            foreach (EntityItem entry in LearningList)
            {
                DataItem dataItem = entry.item;
                if (dataItem == null)
                {
                    continue;
                }
                NowProject.CourseFilesList.Add(count, dataItem);
                count = count + 1;
            }
            count = 1;
            foreach (EntityItem entry in TestingList)
            {
                DataItem dataItem = entry.item;
                if (dataItem == null)
                {
                    continue;
                }
                // Each testing entry is stored as a new DataItem holding only its ID and ItemName.
                DataItem testItem = new DataItem();
                testItem.ID = dataItem.ID;
                testItem.ItemName = dataItem.ItemName;
                NowProject.CourseTestingList.Add(count, testItem);
                count = count + 1;
            }
            // The file is written only after all lists are built. ChangedFlag is cleared only on
            // this successful path.
            NowProject.Serialize(NowPrjInfo.FullFileName);

            ChangedFlag = false;
            return true;
        }
        #endregion
    }
}
