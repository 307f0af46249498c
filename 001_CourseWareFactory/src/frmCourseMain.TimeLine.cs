/*
 * Drives the main course window's timeline: the login and logout label, closing the directory and
 * cover panels with a timed on-screen guide, and the draggable chapter markers on panelTimeLine.
 * Each marker is a 14x16 PictureBox named after a chapter title and tied to a tree node whose
 * ControlTag holds the chapter's PrjItem. Pixels and milliseconds map linearly: x /
 * GlobalTimeLineWidth equals time / wmpShow.Duration_Time(). ClearpanelTimeLine, InitTimeLineScale
 * and InitTimeLineItem run in that order on the first video start and on each resize to rebuild
 * the ticks and markers. Mouse down, move and up share currentPictureBox, CurrentTreeNode,
 * canMovePb and isFirstDown to select, drag and save a marker. The nudge buttons and arrow keys
 * move the selected chapter's time and write it back through UpdatePrjItem.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


using VisioForge.Types;

using System.IO;
using CourseWareFactory.Properties;

namespace CourseWareFactory
{
    public partial class frmCourseMain : Form
    {
        /// <summary>
        /// The label's own caption serves as the state: the login caption opens the login dialog,
        /// and the logout caption asks for confirmation, logs out, then shows the login dialog
        /// again. After a logout, either the window comes back or the application exits.
        /// </summary>
        private void lblLogout_Click(object sender, EventArgs e)
        {
            // Both guards return before any state changes, so no login or logout can start while
            // Global.RecordingShowFlag or Global.UploadFlag is set.
            if (Global.RecordingShowFlag)
            {
                MessageBox.Show(
                    @"正在录制过程中，不能执行此操作  ", 
                    @"系统提示", 
                    MessageBoxButtons.OK, 
                    MessageBoxIcon.Asterisk);
                return;
            }
            if (Global.UploadFlag)
            {
                MessageBox.Show(
                    @"正处于上传课件过程中，不能执行此操作  ", 
                    @"系统提示", 
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }
            // Only the two known captions are handled; any other caption text makes the click do
            // nothing.
            switch (lblLogout.Text)
            {
                case @"请登录":
                {
                    // Both players are paused before ShowDialog, because the modal dialog blocks
                    // this handler until it closes.
                    wmpShow.Pause();
                    frmVideoPlayer.Pause();
                    // A new login form is built on each click and stored in
                    // SysPersistence.frm_Login, so other windows can reach the current instance.
                    SysPersistence.frm_Login = new frmLogin();
                    SysPersistence.frm_Login.UploadFlag = true;
                    SysPersistence.frm_Login.ShowDialog();
                    // A successful login is detected only by AppGlobal.MyProfile being non-null
                    // after the dialog returns; if the dialog is cancelled, the labels keep their
                    // logged-out state.
                    if (AppGlobal.MyProfile != null)
                    {
                        // The greeting shows CnName, and the tooltip carries OrgName; the name
                        // label is fixed at 100 px and the logout label moved to x 100 so the two
                        // sit side by side.
                        lblLoginName.Text = @"您好，" + AppGlobal.MyProfile.CnName;
                        lblLoginName.Width = 100;
                        tlMain.SetToolTip(lblLoginName, AppGlobal.MyProfile.OrgName);
                        lblLogout.Text = @"注销";
                        lblLogout.Location = new Point(100, 8);
                    }
                    break;
                }
                case @"注销":
                {
                    // Only Cancel leaves the handler; OK falls through into the logout steps
                    // below.
                    switch (MessageBox.Show(
                        @"确定要注销吗？ ", 
                        @"系统提示", 
                        MessageBoxButtons.OKCancel, 
                        MessageBoxIcon.Asterisk))
                    {
                        case DialogResult.Cancel:
                        {
                            return;
                        }
                    }
                    // Context and profile are cleared before the dialog opens, so the null check
                    // afterwards reflects only a new login made in that dialog.
                    AppGlobal.MyContext = null;
                    AppGlobal.MyProfile = null;
                    lblLogout.Text = @"请登录";
                    wmpShow.Pause();
                    frmVideoPlayer.Pause();
                    // The main and new-open windows stay hidden while the login dialog is up and
                    // are shown again only after a successful login.
                    SysPersistence.frm_Main.Hide();
                    SysPersistence.frm_NewOpen.Hide();
                    // The flag is true for the whole time the login dialog is open, and it is
                    // reset to false only on a successful re-login; on exit it is left true.
                    SysPersistence.closeIsFromLogoutEvent = true;
                    SysPersistence.frm_Login = new frmLogin();
                    SysPersistence.frm_Login.UploadFlag = true;
                    SysPersistence.frm_Login.Cursor = Cursors.Default;
                    SysPersistence.frm_Login.ShowDialog();
                    if (AppGlobal.MyProfile != null)
                    {
                        lblLoginName.Text = @"您好，" + AppGlobal.MyProfile.CnName;
                        lblLoginName.Width = 100;
                        tlMain.SetToolTip(lblLoginName, AppGlobal.MyProfile.OrgName);
                        lblLogout.Text = @"注销";
                        lblLogout.Location = new Point(100, 8);
                        SysPersistence.closeIsFromLogoutEvent = false;
                        SysPersistence.frm_Main.Show();
                        // After the new login the new-open window is shown again with this form as
                        // its owner argument.
                        frmNewOpen.Show_NewOpen(this, false);
                    }
                    else
                    {
                        // No profile after the dialog means the user gave up, so the close prompt
                        // is turned off and both the message loop and the application are ended.
                        SysPersistence.beforeCloseIsShowTip = false;
                        Application.ExitThread();
                        Application.Exit();
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Hides the directory area and gives the preview its full height minus 8 px, with player
        /// mode 0 matching a layout without the lower panel. Called with a null sender, it skips
        /// the guide, so code that closes the panel itself shows no tour.
        /// </summary>
        private void btnCloseCourseDir_Click(object sender, EventArgs e)
        {
            panelLeftBottom.Visible = false;
            // Clearing the selected marker makes the nudge buttons and playWmpSetPbLoaction do
            // nothing until a marker is picked again.
            currentPictureBox = null;
            panel9.Dock = DockStyle.Top;
            panel9.Height = pnlPreview.Height - 8;
            //
            // 更新TagInfo信息->IsExpand -> 为目录结构树视图展开状态
            NowProject.IsVisibleDirInfo = false;
            //
            panelRightBottom.Visible = false;
            panel9.Height = pnlPreview.Height - 8;
            // Mode 0 is the same value wmpShow_OnStart picks when panelRightBottom is hidden; mode
            // 1 is used when it is visible.
            frmVideoPlayer.SetModelState(0);
            // The left column is hidden only when both of its halves, the cover image and the
            // directory tree, are hidden.
            if (!panelLeftTop.Visible)
            {
                pnlLeft.Visible = false;
            }
            //
            ReDrawMark();
            //
            if (panelEditOutlineName.Visible)
            {
                panelEditOutlineName.Visible = false;
            }
            // A real click has a non-null sender; a null sender means another method called this
            // handler, and no guide is shown.
            if (sender != null)
            {
                //引导提示
                if (File.Exists(cueCountPath))
                {
                    // The count file's first line must hold an integer; the guide is shown while
                    // it is below 6, and also when the file does not exist yet.
                    using (FileStream fileStream = File.Open(cueCountPath, FileMode.Open))
                    {
                        // The file is read as GB2312 text, the same encoding the count file is
                        // expected to use.
                        StreamReader reader = new StreamReader(fileStream, System.Text.Encoding.GetEncoding("GB2312"));
                        int count = int.Parse(reader.ReadLine());
                        if (count < 6)//显示次数<6
                        {
                            //若关闭目录树，则提示第1、2条
                            ShowCue("btnModel");
                        }
                    }
                }
                else
                {
                    //若关闭目录树，则提示第1、2条
                    ShowCue("btnModel");
                }
            }
        }

        //目录树、课程头文件的显示引导
        private void ShowCue(string cueType)
        {
            // Only "btnModel" runs the long multi-step guide; "btnModel1" shares the case, but its
            // Tick handler only stops the timer. "lblCourseName" runs the one-step cover guide.
            switch (cueType)
            {
                case "btnModel":
                case "btnModel1":
                    //
                    Timer tcue = new Timer();
                    tcue.Interval = 100;
                    // The Tick runs on the UI thread; stopping the timer first keeps the guide
                    // from starting a second time.
                    tcue.Tick += (s, cue) =>
                        {
                            // Each step below repeats one pattern: place the bubble image pic1Cue
                            // and the text labels, call Update to paint at once, then
                            // Thread.Sleep(2500). The window does not respond to input during the
                            // guide.
                            tcue.Stop();
                            if (cueType == "btnModel")
                            {
                                pic1Cue.Refresh();
                                pic1Cue.Image = Resources.cue1;
                                // The first bubble sits just right of btnModel, and its bottom is
                                // 5 px above the button's top.
                                pic1Cue.Left = btnModel.Left + btnModel.Width;
                                pic1Cue.Top = btnModel.Top - pic1Cue.Height - 5;
                                pic1Cue.Visible = true;
                                lblCueInfo1.Text = @"1.查看视频流程：视频播放控制";
                                lblCueInfo1.Left = pic1Cue.Left + 5;
                                lblCueInfo1.Top = pic1Cue.Top + 15;
                                lblCueInfo1.Visible = true;
                                // Update forces the repaint now, since the Sleep that follows
                                // blocks the thread that would otherwise paint.
                                this.Update();
                                System.Threading.Thread.Sleep(2500);
                                //
                                pic1Cue.Image = Resources.none;
                                pic1Cue.Left = btnModel.Left - 70;
                                pic1Cue.Top = btnModel.Top - 170;
                                // DoEvents lets pending messages be handled between two blocking
                                // steps.
                                Application.DoEvents();
                                //
                                pic1Cue.Refresh();
                                pic1Cue.Image = Resources.cues;
                                // The bubble image is flipped vertically before use; the labels
                                // are then placed inside it at fixed offsets.
                                pic1Cue.Image.RotateFlip(RotateFlipType.RotateNoneFlipY);
                                lblCueInfo1.Text = @"2.课程大纲：查看和调整修改所需目";
                                lblCueInfo2.Text = @"录，点击目录分组节点或者章节";
                                lblCueInfo3.Text = @"节点辅助完成视频预览";
                                pic1Cue.Left = btnModel.Left - 60;
                                pic1Cue.Top = btnModel.Top - pic1Cue.Height - 8;
                                lblCueInfo1.Left = pic1Cue.Left + 50;
                                lblCueInfo1.Top = pic1Cue.Top + 5;
                                lblCueInfo2.Left = pic1Cue.Left + 10;
                                lblCueInfo2.Top = lblCueInfo1.Top + 30;
                                lblCueInfo3.Left = pic1Cue.Left + 10;
                                lblCueInfo3.Top = lblCueInfo2.Top + 31;
                                lblCueInfo2.Visible = true;
                                lblCueInfo3.Visible = true;
                                this.Update();
                                System.Threading.Thread.Sleep(2500);
                                //
                                pic1Cue.Image = Resources.cue3;
                                pic1Cue.Top = btnTimeCue.Top - pic1Cue.Height;
                                pic1Cue.Width = 195;
                                // btnTimeCue's point is taken to screen coordinates through this
                                // form, then back into panel2's client coordinates; pic1Cue takes
                                // its X from the result. p3 is kept for the last step.
                                Point p1 = new Point(btnTimeCue.Left, btnTimeCue.Top);
                                Point p2 = this.PointToScreen(p1);//坐标换算
                                Point p3 = panel2.PointToClient(p2);
                                pic1Cue.Left = p3.X + 10;
                                //
                                Image img = Resources.selectedarrow;
                                img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                                pictureBox3.Image = img;
                                pictureBox3.Left = pic1Cue.Left + pic1Cue.Width - 10;
                                pictureBox3.Top = pic1Cue.Top + 30;
                                //
                                lblCueInfo1.Text = @"3.时间线标记：操作查看所选目录";
                                lblCueInfo2.Text = @"标记次序";
                                lblCueInfo1.Left = 130;
                                lblCueInfo2.Left = 130;
                                lblCueInfo1.Top = pic1Cue.Top + 5;
                                lblCueInfo2.Top = pic1Cue.Top + 25;
                                //
                                lblCueInfo4.Text = "4.可拖动箭头到相应的位置";
                                lblCueInfo4.Top = lblCueInfo2.Top + 31;
                                lblCueInfo4.Left = 130;
                                //
                                lblCueInfo2.Visible = true;
                                lblCueInfo3.Visible = true;
                                lblCueInfo4.Visible = true;
                                this.Update();
                                System.Threading.Thread.Sleep(2500);
                                //
                                pictureBox3.Image = Resources.none;
                                //
                                pic1Cue.Image = Resources.cue21;
                                // This step anchors the bubble to btnCue horizontally and to
                                // btnAddNode vertically.
                                pic1Cue.Left = btnCue.Left - 10;
                                pic1Cue.Top = btnAddNode.Top - 50;
                                lblCueInfo1.Left = pic1Cue.Left + 15;
                                lblCueInfo2.Left = pic1Cue.Left + 15;
                                lblCueInfo1.Top = pic1Cue.Top + 15;
                                lblCueInfo2.Top = pic1Cue.Top + 30;
                                lblCueInfo1.Text = "9.视频播放的过程中，点击新增章";
                                lblCueInfo2.Text = "节按钮，或者时间线手指样式";
                                lblCueInfo3.Text = "处，增加章节数据(记得给章节起名)";
                                lblCueInfo2.Visible = true;
                                lblCueInfo3.Visible = true;
                                this.Update();
                                System.Threading.Thread.Sleep(2500);
                                //
                                pic1Cue.Image = Resources.none;
                                pic1Cue.Left = btnCue.Left + 5;
                                pic1Cue.Top = btnCue.Top + 30;
                                //
                                pic1Cue.Image = Resources.cue22;
                                // The bubble is resized to 175x120 and placed 130 px above
                                // btnDelNode, with the three labels 15 px apart inside it.
                                pic1Cue.Width = 175;
                                pic1Cue.Height = 120;
                                pic1Cue.Left = btnDelNode.Left - 10;
                                pic1Cue.Top = btnDelNode.Top - 130;
                                lblCueInfo1.Left = pic1Cue.Left + 15;
                                lblCueInfo2.Left = pic1Cue.Left + 15;
                                lblCueInfo3.Left = pic1Cue.Left + 15;
                                lblCueInfo1.Top = pic1Cue.Top + 15;
                                lblCueInfo2.Top = pic1Cue.Top + 30;
                                lblCueInfo3.Top = pic1Cue.Top + 45;
                                lblCueInfo1.Text = "10.选中时间线上的指针，编缉章节";
                                lblCueInfo2.Text = "信息，点击编缉按钮，可修改章节";
                                lblCueInfo3.Text = "内容信息。";
                                this.Update();
                                System.Threading.Thread.Sleep(2500);
                                //
                                pic1Cue.Image = Resources.none;
                                pic1Cue.Left = btnEditNode.Left + 5;
                                pic1Cue.Top = btnEditNode.Top + 30;
                                //
                                pic1Cue.Width = 160;
                                pic1Cue.Image = Resources.cue26;
                                pic1Cue.Image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                                // The bubble is right-aligned inside pnlTimeControl with a 10 px
                                // margin, after a horizontal flip of the image.
                                pic1Cue.Left = pnlTimeControl.Left + pnlTimeControl.Width - pic1Cue.Width - 10;
                                pic1Cue.Top = pnlTimeControl.Top - 40;
                                lblCueInfo1.Left = pnlTimeControl.Left + 10;
                                lblCueInfo2.Left = pnlTimeControl.Left + 10;
                                lblCueInfo3.Left = pnlTimeControl.Left + 10;
                                lblCueInfo1.Top = pnlTimeControl.Top - 25;
                                lblCueInfo2.Top = pnlTimeControl.Top - 10;
                                lblCueInfo3.Top = pnlTimeControl.Top + 5;
                                lblCueInfo1.Text = "11.可拨动或者点击按钮进行时间";
                                lblCueInfo2.Text = "微调，视频画面更新到当前的播";
                                lblCueInfo3.Text = "放时间点";
                                this.Update();
                                System.Threading.Thread.Sleep(2500);
                                //
                                pic1Cue.Image = Resources.none;
                                pic1Cue.Left = pnlTimeControl.Left + 30;
                                pic1Cue.Top = pnlTimeControl.Top + 30;
                                //
                                lblCueInfo2.Text = "12.双击目录树分组节点，删除节";
                                lblCueInfo3.Text = "点未定义的分组目录";
                                panelLeftBottom.BringToFront();
                                pic1Cue.BringToFront();
                                pic1Cue.Image = Resources.cue11;
                                // The cursor becomes an icon made from a resource bitmap's HICON
                                // during this step and goes back to the default cursor in the next
                                // step.
                                Cursor = new Cursor(Resources.doubleclicked.GetHicon());
                                btnSaveCourseDir.Refresh();
                                pic1Cue.Left = trvDir.Left + 25;
                                pic1Cue.Top = trvDir.Top + 55;
                                lblCueInfo1.Left = pic1Cue.Left + 30;
                                lblCueInfo2.Left = pic1Cue.Left + 230;
                                lblCueInfo3.Left = pic1Cue.Left + 30;
                                lblCueInfo1.Top = pic1Cue.Top + 15;
                                lblCueInfo2.Top = pic1Cue.Top + 15;
                                lblCueInfo3.Top = pic1Cue.Top + 35;
                                lblCueInfo1.Text = "13.选中目录树节点，进行编缉操";
                                lblCueInfo3.Text = "作";
                                lblCueInfo1.Visible = true; 
                                lblCueInfo2.Visible = true;
                                lblCueInfo3.Visible = true;
                                this.Update();
                                System.Threading.Thread.Sleep(2500);
                                //
                                pic1Cue.Image = Resources.none;
                                Cursor = Cursors.Default;
                                pic1Cue.Left = btnOutlineNameEdit.Left + 10;
                                pic1Cue.Top = btnOutlineNameEdit.Top + 20;
                                //
                                pic1Cue.Image = Resources.cue12;
                                pic1Cue.Left = btnSaveCourseDir.Left + 15;
                                pic1Cue.Top = btnSaveCourseDir.Top - pic1Cue.Height - 4;
                                lblCueInfo1.Left = pic1Cue.Left + 23;
                                lblCueInfo2.Left = pic1Cue.Left + 23;
                                lblCueInfo3.Left = pic1Cue.Left + 23;
                                lblCueInfo1.Top = pic1Cue.Top + pic1Cue.Height - 56;
                                lblCueInfo2.Top = lblCueInfo1.Top + 16;
                                lblCueInfo3.Top = lblCueInfo1.Top + 32;
                                lblCueInfo1.Text = "14.点击【保存设置】，储存章节";
                                lblCueInfo2.Text = "目录、视频控制信息，才可以进入";
                                lblCueInfo3.Text = "下一步，完成目录的同时进入下一";
                                lblCueInfo2.Visible = true;
                                lblCueInfo3.Visible = true;
                                this.Update();
                                System.Threading.Thread.Sleep(2500);
                                //
                                pic1Cue.Image = Resources.none;
                                pic1Cue.Left = btnSaveCourseDir.Left - 25;
                                pic1Cue.Top = btnSaveCourseDir.Top - 35;
                                //
                                Point p11 = new Point(p3.X, p3.Y);
                                pic1Cue.Refresh();
                                pic1Cue.Visible = true;
                                pic1Cue.Image = Resources.cue4;
                                pic1Cue.Width = 740;
                                pic1Cue.Height = 230;
                                pic1Cue.Left = p11.X - 210;
                                pic1Cue.Top = p11.Y - 180;
                                lblCueInfo1.Left = 280;
                                lblCueInfo1.Top = 35;
                                lblCueInfo1.Text = "1.创建完成课程目录后，开始抠像";
                                pictureBox1.Left = pic1Cue.Left + 170;
                                pictureBox1.Top = pic1Cue.Top + 55;
                                pictureBox1.Image = Resources.arrow_1;
                                lblCueInfo2.Left = 280;
                                lblCueInfo2.Top = 60;
                                lblCueInfo2.Text = "2.抠像成功后，画面自动播放，在画面";
                                lblCueInfo3.Left = 280;
                                lblCueInfo3.Top = 85;
                                lblCueInfo3.Text = "播放时，开始录制画面，且同时录制声音";
                                lblCueInfo4.Left = 280;
                                lblCueInfo4.Top = 115;
                                lblCueInfo4.Width = 500;
                                lblCueInfo4.Text = "  3.点击“开始录制”按钮会切换成“暂停录制”按钮，";
                                label4.Width += 50;
                                label4.Left = 280;
                                label4.Top = 145;
                                label4.Text = "表示两种状态的转换，点击“发布课程”按钮结束录制";
                                label3.Left = 280;
                                label3.Top = 175;
                                label3.Text = "（不管播放是否结束）";
                                pictureBox5.Left = MSC_RECORD.Left;
                                pictureBox5.Visible = true;
                                Image img1 = Resources.pic3;
                                img1.RotateFlip(RotateFlipType.RotateNoneFlipX);
                                pictureBox5.Image = img1;
                                pictureBox5.Top = MSC_RECORD.Top - pictureBox5.Height;
                                // MSC_RECORD's position is taken from pnlRecord's coordinates to
                                // this form's and then used to move MSC_RECORD itself 50 px right
                                // and above that point.
                                Point p16 = new Point(MSC_RECORD.Left, MSC_RECORD.Top);
                                p16 = pnlRecord.PointToScreen(p16);
                                p16 = this.PointToClient(p16);
                                MSC_RECORD.Left = p16.X + 50;
                                MSC_RECORD.Top = p16.Y - MSC_RECORD.Height - 8;
                                //
                                if (!NowProject.IsForTest)
                                {
                                    ModifyCueCountToApp(cueType);
                                }
                            }
                        };
                    tcue.Start();
                    break;
                //课程头文件
                case "lblCourseName":
                    // Same one-shot timer pattern as above, with a single 2.5 s step pointing at
                    // the course cover.
                    Timer tTitlecue = new Timer();
                    tTitlecue.Interval = 100;
                    tTitlecue.Tick += (s, cue) =>
                    {
                        //再打开课程头文件
                        RecordImage.Visible = true;
                        //
                        tTitlecue.Stop();
                        pic1Cue.Image = Resources.cue4;
                        pic1Cue.Width = 600;
                        pic1Cue.Height = 200;
                        // lblCourseName's point goes to screen coordinates and then into
                        // panelLeft's client coordinates to place the bubble 15 px left of it and
                        // 70 px above it.
                        Point p22 = new Point(lblCourseName.Left, lblCourseName.Top);
                        Point p23 = this.PointToScreen(p22);//坐标换算
                        Point p24 = panelLeft.PointToClient(p23);
                        pic1Cue.Left = p24.X-15;
                        pic1Cue.Top = p24.Y - 70;
                        pictureBox1.Left = lblCourseName.Left+20;
                        pictureBox1.Top = lblCourseName.Top + 10;
                        pictureBox1.Visible = true;
                        pictureBox1.Image = Resources.arrow1;
                        lblCueInfo1.Left = pic1Cue.Left + 100;
                        lblCueInfo1.Top = pic1Cue.Top + 60;
                        lblCueInfo1.Text = "1.创建完课程目录之后【课程封面】";
                        lblCueInfo2.Left = pic1Cue.Left + 100;
                        lblCueInfo2.Top = pic1Cue.Top + 85;
                        lblCueInfo2.Text = "图片为需要打印的课程封面，通过点击";
                        label4.Left = pic1Cue.Left + 100;
                        label4.Top = pic1Cue.Top + 110;
                        label4.Width = 500;
                        label4.Text = "【新选图片】按钮，选中符合大小的场景图片作为";
                        label3.Left = pic1Cue.Left + 100;
                        label3.Top = pic1Cue.Top + 135;
                        label3.Width = 500;
                        label3.Text = "课程封面";
                        this.Update();
                        System.Threading.Thread.Sleep(2500);
                        pic1Cue.Image = Resources.none;
                        pictureBox1.Visible = false;
                        // After the step, the hidden arrow is parked at the centre of
                        // btnCurrentPic.
                        pictureBox1.Left = btnCurrentPic.Left + (btnCurrentPic.Width / 2);
                        pictureBox1.Top = btnCurrentPic.Top + (btnCurrentPic.Height / 2);
                    };
                    tTitlecue.Start();
                    break;
            }
        }

        //隐藏课程头文件
        private void btnCloseCourseImage_Click(object sender, EventArgs e)
        {
            // Mirrors btnCloseCourseDir_Click for the cover-image half: the directory half fills
            // the space, the left column hides when both halves are hidden, and a real click may
            // start the same "btnModel" guide under the same count rule.
            panelLeftTop.Visible = false;
            panelLeftBottom.Dock = DockStyle.Fill;
            //
            NowProject.IsVisibleHeadImage = false;
            //
            if (!panelLeftBottom.Visible)
            {
                pnlLeft.Visible = false;
            }
            //
            if (panelEditOutlineName.Visible)
            {
                panelEditOutlineName.Visible = false;
            }
            //
            ReDrawMark();
            if (sender != null)
            {
                //引导提示
                if (File.Exists(cueCountPath))
                {
                    using (FileStream fileStream = File.Open(cueCountPath, FileMode.Open))
                    {
                        StreamReader reader = new StreamReader(fileStream, System.Text.Encoding.GetEncoding("GB2312"));
                        int count = int.Parse(reader.ReadLine());
                        if (count < 6)//显示次数<6
                        {
                            //若关闭课程头文件，则提示第1、2条
                            ShowCue("btnModel");
                        }
                    }
                }
                else
                {
                    //若关闭课程头文件，则提示第1、2条
                    ShowCue("btnModel");
                }
            }
        }

        /// <summary>
        /// A click on the timeline, or on one of its tick labels, adds a chapter at the time under
        /// the pointer. Playback is toggled off first.
        /// </summary>
        private void panelTimeLine_MouseClick(object sender, MouseEventArgs e)
        {
            if (isPlayed)
            {
                //在自动播放时用户选择视频播放中的目录树中的章节
                //目录时间后会遗留一帧画面，故暂停视频后进入章节
                pbplaypause_Click(null, null);
            }

            // Tick labels are children of panelTimeLine, and their mouse events are relative to
            // the label, so the label's Left is added to get panel coordinates. Example: label at
            // 168, click at 10 gives 178, minus the 8 px offset gives 170.
            int addition = 0;
            if (sender is Label)
            {
                addition = (sender as Label).Left;
            }
            // The 8 px left offset matches the one the tick labels are placed with; the result is
            // clamped at 0, and Y is kept as reported.
            mouseClickedTimePoint = new Point(
                (addition + e.X - 8) < 0 ? 0 : (addition + e.X - 8), 
                e.Y);
            // cmsItmeLineAdd_Click reads mouseClickedTimePoint, so the point must be set before
            // this call.
            cmsItmeLineAdd_Click(null, null);
            wmpShow.Focus();
        }

        private void cmsItmeLineAdd_Click(object sender, EventArgs e)
        {
            // Time is duration * X / width, computed as duration / (width / X). Example: width
            // 800, X 200, duration 60000 ms gives scale 4 and 15000 ms. X 0 gives an infinite
            // scale and 0 ms; X at or beyond the width uses scale 1, the full duration.
            double wmpscale = (Convert.ToDouble(GlobalTimeLineWidth) / Convert.ToDouble(mouseClickedTimePoint.X));
            if (mouseClickedTimePoint.X >= GlobalTimeLineWidth)
            {
                wmpscale = 1;
            }
            double wmpdura = wmpShow.Duration_Time();
            int addTime = Convert.ToInt32(wmpdura / wmpscale);
            AddNode(addTime);
        }

        private void cmsTimeLineItemDeleted_Click(object sender, EventArgs e)
        {
            // The context menu's delete item shares the delete button's handler.
            btnDelNode_Click(null, null);
        }

        /// <summary>
        /// A press during playback only stops the player and resets the chapter, with no selection.
        /// Otherwise it selects this marker and the matching tree node and arms dragging for the
        /// left button; the right button opens the marker menu.
        /// </summary>
        private void pb_MouseDown(object sender, MouseEventArgs e)
        {
            // TimeLine -> 目录树 ->PictureBox【<OutlineItem>1:number0</OutlineItem>】
            if (isPlayed)
            {
                isPlayed = !isPlayed;
                StopPlayerAndResetChapter();
                return;
            }
            //
            isFirstDown = "1";
            if (e.Button == MouseButtons.Left)
            {
                canMovePb = true;
            }
            //
            currentPictureBox = sender as PictureBox;
            // X of the press point is in panel coordinates (marker X plus e.X); Y is in marker
            // coordinates. pb_MouseMove compares with the same formula to detect "not moved".
            currentPictureBoxDownPoint = new Point(currentPictureBox.Location.X + e.X, e.Y);
            currentPictureBox.BringToFront();
            //
            foreach (PictureBox pb in lstPictureBox)
            {
                if (pb == (sender as PictureBox))
                {
                    pb.BackgroundImage = Properties.Resources.TimeLineYellow;
                }
                else
                {
                    pb.BackgroundImage = Properties.Resources.TimelineWhite;
                }
            }
            //
            CurrentTreeNode = null;
            //
            foreach (TreeNode tmpNode in trvDir.Nodes)
            {
                // A child found by GetTreeNode in one pass is caught by this check at the start of
                // the next pass.
                if (CurrentTreeNode != null)
                {
                    break;
                }
                if (tmpNode.Text == currentPictureBox.Name)
                {
                    CurrentTreeNode = tmpNode;
                }
                if (CurrentTreeNode != null)
                {
                    break;
                }
                if (tmpNode.Nodes.Count > 0)
                {
                    CurrentTreeNode = GetTreeNode(tmpNode, currentPictureBox.Name);
                }
            }
            //
            trvDir.SelectedNode = CurrentTreeNode;
            //
            DoSetSelectedNode(CurrentTreeNode);
            // The context menu opens at the press point, relative to the marker.
            if (e.Button == MouseButtons.Right)
            {
                cmsTimeLineItem.Show(
                    currentPictureBox,
                    new Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// 根据节点名称查找目标节点
        /// </summary>
        /// <param name="parentNode"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private TreeNode GetTreeNode(TreeNode parentNode, string name)
        {
            // Only the direct children of parentNode are searched; the first node whose Text
            // equals name exactly is returned, and null if there is none.
            foreach (TreeNode tn1 in parentNode.Nodes)
            {
                if (tn1.Text == name)
                {
                    return tn1;
                }
            }
            return null;
        }

        private void pb_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing ends the drag and saves the marker's pixel position as the chapter time,
            // with the default setWmpTime true so the preview is refreshed. DurTimeTT is then
            // started.
            canMovePb = false;
            //
            UpdatePrjItem(sender as PictureBox);
            wmpShow.Focus();
            DurTimeTT.Start();
        }

        /// <summary>
        /// 初始化时间线上标记，即初始化图片
        /// </summary>

        private void InitTimeLineItem()
        {
            // The list is emptied but its PictureBoxes are not removed from the panel here; the
            // callers in this file run ClearpanelTimeLine first.
            lstPictureBox.Clear();
            // wmpShow.Duration -> 视频开始播放的过程中是可以获取到视频的总长度
            //
            if (wmpShow == null)
            {
                return;
            }
            //视频已经暂停，不再更新wmpShow.Position_Get_Time()播放时间点
            wmpShow.Position_Set_Time(wmpShow.Position_Get_Time());
            double totalTime = wmpShow.Duration_Time();
            // Zero duration (no media loaded) leaves the timeline without markers and avoids
            // dividing by zero below.
            if (totalTime == 0)
            {
                return;
            }
            //
            foreach (TreeNode tmpNode in trvDir.Nodes)
            {
                ControlTag tmpTag = tmpNode.Tag as ControlTag;
                if (tmpTag != null)
                {
                    PrjItem tmpItem = tmpTag.item;
                    if (tmpItem != null)
                    {
                        double tmpPlaytime = tmpItem.time;
                        //防止出现，目录时间点大于改课程的时候（视频总长度时间），省去大量的判断处理，并维护好*.prj目录文件
                        if (tmpPlaytime > totalTime)
                        {
                            tmpItem.time = Convert.ToInt32(totalTime);
                            tmpPlaytime = totalTime;
                            tmpTag.label.Text = getTime(tmpPlaytime);
                        }
                        double pblocationScale = tmpPlaytime / totalTime;
                        //
                        PictureBox tmpPb = new PictureBox();
                        tmpPb.Name = tmpItem.title;
                        tmpPb.MouseDown += new MouseEventHandler(pb_MouseDown);
                        tmpPb.MouseUp += new MouseEventHandler(pb_MouseUp);
                        tmpPb.MouseMove += new MouseEventHandler(pb_MouseMove);
                        tmpPb.BackgroundImage = Properties.Resources.TimelineWhite;
                        tmpPb.BackgroundImageLayout = ImageLayout.Center;
                        int locationX = 0;
                        // If the pixel conversion throws, the exception is swallowed and the
                        // marker stays at X 0.
                        try
                        {
                            locationX = Convert.ToInt32(pblocationScale * GlobalTimeLineWidth);
                        }
                        catch (Exception)
                        {
                        }
                        //图片显示不正确的BUG
                        if (locationX > GlobalTimeLineWidth)
                        {
                            locationX = GlobalTimeLineWidth;
                        }
                        tmpPb.Location = new Point(locationX, 0);
                        tmpPb.Size = new Size(14, 16);
                        tmpPb.BringToFront();
                        lstPictureBox.Add(tmpPb);
                        panelTimeLine.Controls.Add(tmpPb);
                        //
                        InitChildpbNode(tmpNode);
                    }
                }
            }
        }

        /// <summary>
        /// Adds markers for the child nodes with the same pixel mapping as InitTimeLineItem,
        /// without clamping times to the duration. If the scale is positive infinity (positive
        /// time, zero duration), the marker keeps its default location (0, 0).
        /// </summary>
        public void InitChildpbNode(TreeNode tmpNode)
        {
            double totalTime = wmpShow.Duration_Time();
            foreach (TreeNode tmpNode1 in tmpNode.Nodes)
            {
                ControlTag tmpTag = tmpNode1.Tag as ControlTag;
                if (tmpTag != null)
                {
                    PrjItem tmpItem = tmpTag.item;
                    double tmpPlaytime = tmpItem.time;
                    double pblocationScale = tmpPlaytime / totalTime;
                    //
                    PictureBox tmpPb = new PictureBox();
                    tmpPb.Name = tmpItem.title;
                    tmpPb.MouseDown += new MouseEventHandler(pb_MouseDown);
                    tmpPb.MouseUp += new MouseEventHandler(pb_MouseUp);
                    tmpPb.MouseMove += new MouseEventHandler(pb_MouseMove);
                    tmpPb.BackgroundImage = Properties.Resources.TimelineWhite;
                    tmpPb.BackgroundImageLayout = ImageLayout.Center;
                    if (!Double.IsPositiveInfinity(pblocationScale))
                    {
                        tmpPb.Location = new Point(Convert.ToInt32(pblocationScale * GlobalTimeLineWidth), 0);
                    }
                    tmpPb.Size = new Size(14, 16);
                    tmpPb.BringToFront();
                    lstPictureBox.Add(tmpPb);
                    panelTimeLine.Controls.Add(tmpPb);
                }
                // Inside the loop the parent always has at least one child, so the recursive call
                // runs for every child and walks the whole subtree.
                if (tmpNode.Nodes.Count > 0)
                {
                    InitChildpbNode(tmpNode1);
                }
            }
        }

        //结合了单击、双击事件处理(保证降低事件的复杂度)
        private void pb_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click on a marker opens the outline name editor for the marker selected by
            // the preceding mouse down.
            btnOutlineNameEdit_Click(null, null);
        }

        private void pb_MouseMove(object sender, MouseEventArgs e)
        {
            // The first move after a press only clears the flag set in pb_MouseDown and is
            // ignored.
            if (isFirstDown != "")
            {
                isFirstDown = "";
                return;
            }
            if (canMovePb && currentPictureBox != null)
            {
                // If the pointer is where the press happened, nothing moves, so a plain click does
                // not drag.
                if ((currentPictureBoxDownPoint.X == (currentPictureBox.Location.X + e.X))
                    && (currentPictureBoxDownPoint.Y == e.Y))
                {
                    return;
                }
                int tmpLocationX = currentPictureBox.Location.X + e.X;
                //向左，往前偏移7个坐标，刚好鼠标挪动到指针中间位置
                tmpLocationX -= 7;
                if (tmpLocationX <= 0)
                {
                    tmpLocationX = 0;
                }
                // The right limit is width minus the marker width plus 16; with width 800 and a 14
                // px marker, X stops at 802.
                if (tmpLocationX > (GlobalTimeLineWidth - currentPictureBox.Width + 16))
                {
                    tmpLocationX = (GlobalTimeLineWidth - currentPictureBox.Width + 16);
                }
                currentPictureBox.Location = new Point(tmpLocationX, 0);
            }
            // Label事件处理方法没有解决这个BUG->临时解决方法（不删除也可以）
            if (((lastpb_MouseMoveX != e.Location.X) || lastpb_MouseMoveY != e.Location.Y)
                && currentPictureBox != null)
            {
                double wmpscale = (Convert.ToDouble(GlobalTimeLineWidth) / Convert.ToDouble((sender as Control).Location.X));
                double wmpdura = wmpShow.Duration_Time();
                double wmpposition = wmpdura / wmpscale;
                //
                if ((sender as Control).Location.X == 1)
                {
                    wmpposition = 0;
                }
                if ((sender as Control).Location.X == GlobalTimeLineWidth - 14)
                {
                    wmpposition = Convert.ToInt32(wmpdura);// 将计算之后的小数处理为整型值
                }
                String itemTitle = "";
                ControlTag tag = null;
                // Only top-level nodes are checked, and the last match wins; the tooltip's second
                // line is the label text of that node's ControlTag.
                foreach (TreeNode node in trvDir.Nodes)
                {
                    if (node.Text == (sender as Control).Name)
                    {
                        tag = node.Tag as ControlTag;
                    }
                }
                if (tag != null)
                {
                    itemTitle = tag.label.Text;
                }
                // One ToolTip is created on first use and shared by every timeline handler, with
                // no initial delay and a 5000 ms display time.
                if (ttTip == null)
                {
                    ttTip = new ToolTip();
                    ttTip.AutomaticDelay = 0;
                    ttTip.AutoPopDelay = 5000;//延at远ms
                }
                ttTip.SetToolTip(sender as Control, (sender as Control).Name + "\r\n" + itemTitle);
                //
                lastpb_MouseMoveX = e.Location.X;
                lastpb_MouseMoveY = e.Location.Y;
            }
        }

        /// <summary>
        /// 更新时间线上的时间与主轴时间线上的标记对应信息
        /// </summary>
        /// <param name="cPictureBox"></param>
        /// <param name="setWmpTime"></param>
        /// <param name="realLocation"></param>
        private void UpdatePrjItem(
            PictureBox cPictureBox, 
            bool setWmpTime = true, 
            double realLocation = -1, 
            String currentTimeValue = "")
        {
            // Writes a time into CurrentTreeNode's item: either currentTimeValue or the time
            // derived from the pixel, and updates its label and lblNowItem. With setWmpTime it
            // also starts the cutting form's preview on a new thread. Nothing happens unless both
            // the marker and CurrentTreeNode are set.
            if (cPictureBox != null && CurrentTreeNode != null)
            {
                // A realLocation of -1 means "use the marker's X"; the nudge buttons pass their
                // unrounded pixel value instead. Example: width 800, realLocation 400, duration
                // 60000 gives 30000 ms.
                double wmpscale = (Convert.ToDouble(GlobalTimeLineWidth) / (realLocation == -1 ? Convert.ToDouble(cPictureBox.Location.X) : realLocation));
                double wmpdura = wmpShow.Duration_Time();
                int wmpposition = Convert.ToInt32(wmpdura / wmpscale);
                //
                if (cPictureBox.Location.X == 1 && wmpposition <= 0)
                {
                    wmpposition = 0;
                }
                // A marker at its rightmost stop (width minus the 14-pixel marker) takes the full
                // duration, and no computed time is allowed past the duration.
                if (cPictureBox.Location.X == GlobalTimeLineWidth - 14)
                {
                    wmpposition = Convert.ToInt32(wmpdura);// 将计算之后的小数处理为整型值
                }
                //
                if (wmpposition > Convert.ToInt32(wmpdura))// 将计算之后的小数处理为整型值
                {
                    wmpposition = Convert.ToInt32(wmpdura);// 将计算之后的小数处理为整型值
                }
                ControlTag tag = CurrentTreeNode.Tag as ControlTag;
                if (tag != null)
                {
                    System.Threading.ThreadStart ts = null;
                    var tmpItem = tag.item;
                    if (tmpItem != null)
                    {
                        // An explicit time string wins over the pixel-derived time; the nudge
                        // buttons pass their exact millisecond value so rounding to whole pixels
                        // does not change the stored time.
                        if (!String.IsNullOrEmpty(currentTimeValue))
                        {
                            tmpItem.time = Convert.ToInt32(currentTimeValue);
                        }
                        else
                        {
                            tmpItem.time = wmpposition;//将当前时间轴的每个目录时间点存到prj项目文件中
                        }
                        tag.label.Text = TranTimeFormat(tmpItem.time);
                        // Only non-negative times update lblNowItem and start the preview.
                        if (tmpItem.time > -1)
                        {
                            lblNowItem.Text = tmpItem.title;
                            if (setWmpTime)
                            {
                                // The UI thread sleeps 100 ms, and then a new thread is started
                                // for each call; frmCutting is read on that thread, so it does
                                // nothing once wmpShow_OnStart has set it to null.
                                System.Threading.Thread.Sleep(100);
                                if (ts == null)
                                {
                                    ts = new System.Threading.ThreadStart(() =>
                                    {
                                        if (frmCutting != null)
                                        {
                                            frmCutting.StartShowPlayWindow();
                                        }
                                    });
                                }
                                System.Threading.Thread thwmpShow = new System.Threading.Thread(ts);
                                thwmpShow.Start();
                            }
                        }
                    }
                }
                //
                if (panelEditOutlineName.Visible)
                {
                    txtOutlineName.Text = CurrentTreeNode.Text;
                    SetEditTimeTxt(tag.label.Text);
                }
                if (ttTip == null)
                {
                    ttTip = new ToolTip();
                    ttTip.AutomaticDelay = 0;
                    ttTip.AutoPopDelay = 5000;//延at远ms
                }
                // The marker's tooltip shows its name and the new formatted time.
                ttTip.SetToolTip(cPictureBox, cPictureBox.Name + "\r\n" + tag.label.Text);
            }
        }

        /// <summary>
        /// Seeks to time (ms); Play followed at once by Pause leaves the player paused at that
        /// position, and IsneedStop is set for other code to read.
        /// </summary>
        private void OnResetPlayTime(int time)
        {
            //重新调整视频播放起始时间点
            wmpShow.Position_Set_Time(time);
            //默认状态下视频暂停 frmVideoPlayer.Pause()  
            wmpShow.Play();
            wmpShow.Pause();
            IsneedStop = true;
        }

        private void panelTimeLine_MouseMove(object sender, MouseEventArgs e)
        {
            // While a marker is dragged and the pointer is over the panel rather than the marker,
            // the marker's X follows the pointer directly.
            if (currentPictureBox != null && canMovePb)
            {
                // panelTimeLine_MouseMove --> 时间线指针拖动功能
                currentPictureBox.Location = new Point(e.X, 0);
            }
            if ((lastpanelTimeLine_MouseMoveX != e.Location.X) || lastpanelTimeLine_MouseMoveY != e.Location.Y)
            {
                // Hover times use a 9 px offset: X 9 is 0 ms, and X = width + 9 is the full
                // duration. Example: width 800, duration 60000, X 409 gives 30000 ms and the text
                // 0:00:30;000.
                if (e.Location.X >= 9
                    && e.Location.X <= GlobalTimeLineWidth + 9)
                {
                    double movescale = (Convert.ToDouble(GlobalTimeLineWidth) / Convert.ToDouble(e.Location.X - 9));
                    double movedura = wmpShow.Duration_Time();
                    double moveposition = movedura / movescale;
                    String mval = getTime(moveposition);
                    if (ttTip == null)
                    {
                        ttTip = new ToolTip();
                        ttTip.AutomaticDelay = 0;
                        ttTip.AutoPopDelay = 5000;//延at远ms
                    }
                    ttTip.SetToolTip(panelTimeLine, mval + "（点击新增章节）");
                    //
                    lastpanelTimeLine_MouseMoveX = e.Location.X;
                    lastpanelTimeLine_MouseMoveY = e.Location.Y;
                    //记录时间线指针的老的坐标位置
                    if (panelTimeLine.Controls.IndexOf(MouseFingerPic) != 0)
                    {
                        // 在时间线上面的Panel显示手指形状的图片
                        panelTimeLine.Controls.SetChildIndex(MouseFingerPic, 0);
                    }
                    // The finger follows the pointer only for X from 8 up to width + 8; outside
                    // that range it is hidden.
                    if (e.Location.X > 7
                        && e.Location.X <= GlobalTimeLineWidth + 8)
                    {
                        MouseFingerPic.Visible = true;
                        MouseFingerLocation(e.Location.X);
                    }
                    else
                    {
                        MouseFingerPic.Visible = false;
                    }
                }
                else
                {
                    // Outside the timeline range the panel's tooltip text is removed.
                    if (ttTip != null)
                    {
                        ttTip.RemoveAll();
                    }
                }
            }
        }

        /// <summary>
        /// Stores the cutting form and subscribes wmpShow_OnStart. Removing first keeps the
        /// subscription single when this is called more than once, since a new delegate for the
        /// same target and method compares equal.
        /// </summary>
        public void WaittingCuttingUpdate(frmVideoEdit cut)
        {
            //视频播放控制完成之后，继续执行视频后续的信息刷新
            frmCutting = cut;
            // 抠像完成信息加载窗体等待Open之后，播放控件的加载显示
            wmpShow.OnStart -= new EventHandler<EventArgs>(wmpShow_OnStart);
            wmpShow.OnStart += new EventHandler<EventArgs>(wmpShow_OnStart);
        }

        // 第一次加载：视频是否加载成功
        private void wmpShow_OnStart(object sender, EventArgs e)
        {
            //解决play eventhandler没有清除，可能存在的连接溢出异常
            wmpShow.OnStart -= new EventHandler<EventArgs>(wmpShow_OnStart);
            //调整视频抠像窗体的播放尺寸
            if (frmCutting != null)
            {
                // By the time the player has started, the duration is known, so the timeline is
                // rebuilt here: cleared, marks redrawn, ticks first, then markers.
                ClearpanelTimeLine();
                ReDrawMark();
                InitTimeLineScale();
                InitTimeLineItem();
                // The video area's height and the player mode follow whether the lower right panel
                // is visible: mode 1 with the panel, mode 0 without it.
                if (panelRightBottom.Visible)
                {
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
                wmpShow.Dock = DockStyle.Top;
                //停止在抠像窗体中显示视频播放的状态
                frmCutting.StopShowWaitWindows();
                // frmCutting is cleared after its wait window is stopped, so later player starts
                // and UpdatePrjItem threads leave it alone.
                frmCutting = null;
            }
            // DemonstrateRegion_First.wmv and _Last.wmv stay: the video editor's two restore
            // buttons read them.
        }

        /// <summary>
        /// 初始化时间线刻度
        /// </summary>
        public void InitTimeLineScale()
        {
            // Builds 5 tick labels at 0, 1/5, 2/5, 3/5 and 4/5 of the duration. Example: width
            // 800, duration 60000 gives labels at x 8, 168, 328, 488, 648 reading 0:00:00;000 up
            // to 0:00:48;000.
            if (wmpShow == null)
            {
                return;
            }
            //将视频刻度设置成5等分
            double cutCount = 5;
            double totalTime = wmpShow.Duration_Time();
            if (totalTime > 0)
            {
                // label15 shows the range from zero to the total length, and only when a duration
                // is known.
                label15.Text = @"00:00:00;000/" + getTime(totalTime);
            }
            foreach (Label hlb in lstLabel)
            {
                panelTimeLine.Controls.Remove(hlb);
            }
            //
            double timeScale = totalTime / cutCount;
            // scaleWidth keeps the fraction, but each tick position truncates it. With width 803,
            // scaleWidth is 160.6 and ticks are spaced 160 px apart.
            scaleWidth = GlobalTimeLineWidth / cutCount;
            //
            for (int i = 0; i < cutCount; i++)
            {
                Label hlb = new Label();
                hlb.AutoSize = true;
                //格式化时间
                hlb.Text = getTime(timeScale * i);
                // 获取label的位置
                hlb.Location = new Point((Convert.ToInt32(scaleWidth) * i) + 8, 22);
                hlb.MouseMove += new MouseEventHandler(label_MouseMove);
                // 防止点击时间线的情况下被覆盖
                hlb.Enabled = false;
                hlb.ForeColor = Color.White;
                hlb.Font = new Font(new FontFamily("宋体"), 8);
                hlb.MouseClick += new MouseEventHandler(panelTimeLine_MouseClick);
                lstLabel.Add(hlb);
                panelTimeLine.Controls.Add(hlb);
            }
        }

        //时间线添加标记label
        private void label_MouseMove(object sender, MouseEventArgs e)
        {
            if ((lastlabel_MouseMoveX != e.Location.X) || (lastlabel_MouseMoveY != e.Location.Y))
            {
                // The tooltip's time comes from the label's Left, the same for any point over the
                // label, and that Left includes the 8 px offset.
                double wmpscale = (Convert.ToDouble(GlobalTimeLineWidth) / Convert.ToDouble((sender as Control).Location.X));
                double wmpdura = wmpShow.Duration_Time();
                double wmpposition = wmpdura / wmpscale;
                String mval = getTime(wmpposition);
                if (ttTip == null)
                {
                    ttTip = new ToolTip();
                    ttTip.AutomaticDelay = 0;
                    ttTip.AutoPopDelay = 5000;//延at远ms
                }
                ttTip.SetToolTip(sender as Control, mval + "（点击新增章节）");
                lastlabel_MouseMoveX = e.Location.X;
                lastlabel_MouseMoveY = e.Location.Y;
            }
        }

        /// <summary>
        /// Formats milliseconds as H:mm:ss;fff by adding them to a zero DateTime, so hours wrap
        /// after 24. Example: 3723004 gives 1:02:03;004; a negative time gives an empty string.
        /// </summary>
        public string getTime(double t)
        {
            if (t < 0)
            {
                return "";
            }
            DateTime d = new DateTime();
            d = d.AddMilliseconds(t);
            string ms = "";
            if (d.Millisecond > 500)
            {
                ms = (d.Second + 1).ToString("00");
            }
            else
            {
                ms = d.Second.ToString("00");
            }
            string msms = d.Millisecond.ToString("000");
            string strTime = d.Hour.ToString("0") + ":" + d.Minute.ToString("00") + ":" + d.Second.ToString("00") + ";" + msms;
            return strTime;
        }
        private void frmCourseMain_SizeChanged(object sender, EventArgs e)
        {
            //改变窗体的大小之后重新渲染视频播放的坐标 -> 类似重载
            if (isPlayed)
            {
                // Playback is toggled off, so markers are rebuilt against a paused player.
                pbplaypause_Click(null, null);
            }
            // Ticks and markers are rebuilt for the current GlobalTimeLineWidth, in the same order
            // as in wmpShow_OnStart.
            ClearpanelTimeLine();
            InitTimeLineScale();
            InitTimeLineItem();
            // 还原描点的起始位置
            CurrentTreeNode = null;
            // The tree's selection is applied again after clearing CurrentTreeNode, so the
            // selected chapter's marker and state are restored.
            DoSetSelectedNode(trvDir.SelectedNode);
        }

        private void ClearpanelTimeLine()
        {
            // Clearing the selection first makes the nudge buttons do nothing until a new marker
            // is chosen.
            currentPictureBox = null;
            if (panelEditOutlineName.Visible)
            {
                btnDelNode.Enabled = true;
            }
            // Removes every tick label and marker from the panel and empties both lists, so the
            // next Init calls start from nothing.
            foreach (Label lb in lstLabel)
            {
                panelTimeLine.Controls.Remove(lb);
            }
            foreach (PictureBox pb in lstPictureBox)
            {
                panelTimeLine.Controls.Remove(pb);
            }
            lstPictureBox.Clear();
            lstLabel.Clear();
        }

        ///播放控制区域————按钮左右移动刻度
        private void pbBeforeSecond_Click(object sender, EventArgs e)
        {
            // 添加条件检测
            if (wmpShow.Status == VFMediaPlayerStatus.vfmpsClosed)
                return;
            // Moves the selected chapter 1000 ms earlier, not below 0. Example: 5000 ms, duration
            // 60000, width 800 gives 4000 ms, nl 53.33 and the marker at 53. The stored time is
            // exactly 4000. A closed player, zero duration, or any exception, such as a null
            // CurrentTreeNode, leaves it unchanged.
            if (currentPictureBox != null)
            {
                try
                {
                    ControlTag tag = CurrentTreeNode.Tag as ControlTag;
                    double wmpposition = tag.item.time - 1000;
                    if (wmpposition < 0)
                    {
                        wmpposition = 0;
                    }
                    double wmpdura = wmpShow.Duration_Time();
                    if (wmpdura == 0)
                    {
                        return;
                    }
                    // nl is the exact pixel passed to UpdatePrjItem as realLocation; if it equals
                    // the marker's X it is lowered by 1, and it is clamped to [0, width - marker
                    // width].
                    double nl = ((wmpposition / wmpdura) * GlobalTimeLineWidth);
                    //左右：调整当前时间轴的显示（更直观的体验）
                    if (currentPictureBox.Location.X == nl)
                    {
                        nl--;
                    }
                    if (nl <= 0)
                    {
                        nl = 0;
                    }
                    if (nl > GlobalTimeLineWidth - currentPictureBox.Width)
                    {
                        nl = GlobalTimeLineWidth - currentPictureBox.Width;
                    }
                    // The marker itself goes to the rounded pixel of the new time, which can
                    // differ slightly from nl.
                    currentPictureBox.Location = new Point(
                        int.Parse(Math.Round(wmpposition / wmpdura * GlobalTimeLineWidth).ToString()), 0);
                    UpdatePrjItem(currentPictureBox, true, nl, wmpposition + "");
                    // The change is flagged, and DurTimeTT is started, as after a drag.
                    ChangedFlag = true;
                    DurTimeTT.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Moves the selected chapter 1000 ms later, capped at the duration. Example: 59500 ms on a
        /// 60000 ms video gives 60000 ms; nl reaches the width and becomes width + 2, and the
        /// marker sits at X = width.
        /// </summary>
        private void pbAfterSecond_Click(object sender, EventArgs e)
        {
            if (wmpShow.Status == VFMediaPlayerStatus.vfmpsClosed)
                return;
            if (currentPictureBox != null)
            {
                try
                {
                    ControlTag tag = CurrentTreeNode.Tag as ControlTag;
                    double wmpposition = tag.item.time + 1000;
                    double wmpdura = wmpShow.Duration_Time();
                    // The cap is applied before the zero-duration check; a zero duration still
                    // returns before any pixel is computed.
                    if (wmpposition > wmpdura) wmpposition = wmpdura;
                    if (wmpdura == 0)
                    {
                        return;
                    }
                    double nl = ((wmpposition / wmpdura) * GlobalTimeLineWidth);
                    if (nl <= 0)
                    {
                        nl = 0;
                    }
                    if (nl >= GlobalTimeLineWidth)
                    {
                        nl = GlobalTimeLineWidth + 2;
                    }
                    currentPictureBox.Location = new Point(
                        int.Parse(Math.Round(wmpposition / wmpdura * GlobalTimeLineWidth).ToString()), 0);
                    UpdatePrjItem(currentPictureBox, true, nl, wmpposition + "");
                    ChangedFlag = true;
                    DurTimeTT.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        private void pbbefore_Click(object sender, EventArgs e)
        {
            // 添加条件检测
            if (wmpShow.Status == VFMediaPlayerStatus.vfmpsClosed)
                return;
            // A 43 ms step back, not below 0, also used by the Left key.
            if (currentPictureBox != null)
            {
                // Same steps as pbBeforeSecond_Click with a 43 ms step, but the marker's X is
                // taken with Math.Floor instead of Math.Round. Example: 1000 ms becomes 957 ms.
                try
                {
                    ControlTag tag = CurrentTreeNode.Tag as ControlTag;
                    double wmpposition = tag.item.time - 43;
                    if (wmpposition < 0)
                    {
                        wmpposition = 0;
                    }
                    double wmpdura = wmpShow.Duration_Time();
                    if (wmpdura == 0)
                    {
                        return;
                    }
                    double nl = ((wmpposition / wmpdura) * GlobalTimeLineWidth);
                    if (currentPictureBox.Location.X == nl)
                    {
                        nl--;
                    }
                    if (nl <= 0)
                    {
                        nl = 0;
                    }
                    if (nl > GlobalTimeLineWidth - currentPictureBox.Width)
                    {
                        nl = GlobalTimeLineWidth - currentPictureBox.Width;
                    }
                    currentPictureBox.Location = new Point(
                        int.Parse(Math.Floor(wmpposition / wmpdura * GlobalTimeLineWidth).ToString()), 0);
                    UpdatePrjItem(currentPictureBox, true, nl, wmpposition + "");
                    ChangedFlag = true;
                    DurTimeTT.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// A 43 ms step forward, capped at the duration, used by the Right key. Pixel clamping
        /// matches pbAfterSecond_Click, and the marker's X is rounded.
        /// </summary>
        private void pbafter_Click(object sender, EventArgs e)
        {
            if (wmpShow.Status == VFMediaPlayerStatus.vfmpsClosed)
                return;
            if (currentPictureBox != null)
            {
                try
                {
                    ControlTag tag = CurrentTreeNode.Tag as ControlTag;
                    double wmpposition = tag.item.time + 43;
                    double wmpdura = wmpShow.Duration_Time();
                    if (wmpdura == 0)
                    {
                        return;
                    }
                    if (wmpposition > wmpdura) wmpposition = wmpdura;
                    if (wmpdura == 0)
                    {
                        return;
                    }
                    double nl;
                    nl = ((wmpposition / wmpdura) * GlobalTimeLineWidth);
                    if (nl <= 0)
                    {
                        nl = 0;
                    }
                    if (nl >= GlobalTimeLineWidth)
                    {
                        nl = GlobalTimeLineWidth + 2;
                    }
                    currentPictureBox.Location = new Point(
                        int.Parse(Math.Round(wmpposition / wmpdura * GlobalTimeLineWidth).ToString()), 0);
                    UpdatePrjItem(currentPictureBox, true, nl, wmpposition + "");
                    ChangedFlag = true;
                    DurTimeTT.Start();
                }
                catch (Exception)
                {
                }
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            // Keys are compared by their string form, so only the plain key matches: Shift+Left
            // gives "Left, Shift" and is passed on untouched. The base handler runs for every key,
            // including the three handled here.
            if (keyData.ToString() == Keys.Left.ToString())
            {
                //
                pbbefore_Click(null, null);
            }
            else if (keyData.ToString() == Keys.Right.ToString())
            {
                //
                pbafter_Click(null, null);
            }
            else if (keyData.ToString() == Keys.Delete.ToString())
            {
                btnDelNode_Click(null, null);
            }
            return base.ProcessDialogKey(keyData);
        }

        //播放器进度条指示线根据当前画面同步移动
        private void playWmpSetPbLoaction(object sender, EventArgs e)
        {
            // Moves the selected marker to follow playback: X = width / (duration / position), the
            // same linear mapping. Example: width 800, duration 60000, position 15000 gives 200.
            if (currentPictureBox != null)
            {
                // When the player reports playing and isPlayed is set, Play is called again before
                // the position is read.
                if ((wmpShow.Status == VFMediaPlayerStatus.vfmpsPlaying)
                    && isPlayed)
                {
                    wmpShow.Play();
                }
                double wmpdura = wmpShow.Duration_Time();
                double wmpposition = wmpShow.Position_Get_Time();
                double nl = 0;
                // Position 0 returns at once, which also keeps duration / position from dividing
                // by zero.
                if (wmpposition == 0)
                {
                    return;
                }
                nl = (GlobalTimeLineWidth / (wmpdura / wmpposition));
                currentPictureBox.Location = new Point(Convert.ToInt32(nl), 0);
            }
        }
    }
}
