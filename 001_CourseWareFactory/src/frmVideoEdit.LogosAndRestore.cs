/*
 * Lets the user place picture logos over the video preview, edit text or picture logos by
 * double-click and delete the selected one, keeping each logo's LogoItem in Global.LogoItemList in
 * step with its control in logoControlList and pnlView. Logo positions are stored with the scroll
 * offsets videoScrollX/videoScrollY added, and are converted back when a dialog shows them. The
 * restore buttons check that the needed _First or _Last copies exist, then call
 * DeleteVideoSettings, swap the video files in under a waiting window, and have the main window
 * reload before timLoad is re-armed. CopyClipVideo rotates the same files the other way, and the
 * save button writes the clip segments and logos to two .cfg files beside the project.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace CourseWareFactory
{
    public partial class frmVideoEdit : frmBase
    {
        #region 添加LOGO
        /// <summary>
        /// Opens the picture logo dialog. On OK it builds a LogoItem, copies the picture into the
        /// project's VideoClipSettings folder, puts a control for it on pnlView with the drag and
        /// edit handlers, and works out its corner in the head video. The item joins
        /// Global.LogoItemList only at the end, so a failed copy leaves no control and no list
        /// entry behind.
        /// </summary>
        private void btnAddPicLogo_Click(object sender, EventArgs e)
        {
            lblFocus.Focus();
            wmpShow.Ctlcontrols.pause();
 
            frmPictureLogoItem frmNewLogoItem = new frmPictureLogoItem();
            // The dialog's starting point is centred on the player if it is smaller than the panel
            // in either direction, and otherwise on the panel. The point sits 50 pixels up and
            // left of that centre, so a 640x480 player inside a larger panel gives X=270, Y=190.
            if ((wmpShow.Width < pnlView.Width) || (wmpShow.Height < pnlView.Height))
            {
                frmNewLogoItem.X = wmpShow.Width / 2 - 50;
                frmNewLogoItem.Y = wmpShow.Height / 2 - 50;
            }
            else
            {
                frmNewLogoItem.X = pnlView.Width / 2 - 50;
                frmNewLogoItem.Y = pnlView.Height / 2 - 50;
            }
            frmNewLogoItem.Transparency = 0;

            if (frmNewLogoItem.ShowDialog(this) == DialogResult.OK)
            {
                LogoItem item = new LogoItem();
                // The dialog works in coordinates relative to the visible panel. The item stores
                // them with the scroll offsets added, and logo_DoubleClick subtracts the offsets
                // again before it shows them.
                item.X = frmNewLogoItem.X + videoScrollX;
                item.Y = frmNewLogoItem.Y + videoScrollY;
                item.Transparency = frmNewLogoItem.Transparency;
                item.BeginTime = frmNewLogoItem.BeginTime;
                item.EndTime = frmNewLogoItem.EndTime;
                item.FullVideoFlag = frmNewLogoItem.FullVideoFlag;
                // The same ID becomes the control's Name below, which ties the control to its item
                // by name.
                item.LogoID = EditLogoLogic.GetLogoID();
                item.LogoType = logotype.LogoPicture;

                #region 复制logo图片文件到当前prj文件目录下暂存
                string strFolder;
                string strNewPicFile;
                try
                {
                    // The picture is copied next to the project file rather than referenced where
                    // the user picked it, so the project holds its own copy.
                    strFolder = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\VideoClipSettings\\";
                    if (!Directory.Exists(strFolder))
                    {
                        Directory.CreateDirectory(strFolder);
                    }

                    // The name is built from the current date and time, zero-padded. File.Copy is
                    // called without overwrite, so an existing file of that name throws, and the
                    // catch then reports it and returns.
                    strNewPicFile = strFolder + DateTime.Now.ToString("yyyyMMddHHmmss") + Path.GetExtension(frmNewLogoItem.PictureFile);
                    File.Copy(frmNewLogoItem.PictureFile, strNewPicFile);
                    item.PicFileName = strNewPicFile;
                }
                catch (Exception ex)
                {
                    // Returning here drops the new logo entirely, because nothing has been added
                    // to the panel or to either list yet.
                    MessageDialog.ShowMessageError("图片文件复制失败，原因：" + ex.Message);
                    return;
                }
                #endregion

                // logo_DoubleClick and DeleteLogo read the control's Tag as a LogoItem, so they
                // can only act on this control if it carries the item there.
                Control picCtl=item.GetPicture(tltTip);
                picCtl.Name = item.LogoID.ToString();
                // The control is kept both in logoControlList and in pnlView.Controls. DeleteLogo
                // removes it from the list and disposes it, which also takes it off the panel.
                logoControlList.Add(picCtl);
                pnlView.Controls.Add(picCtl);             
                picCtl.BringToFront();
                // The control is placed at the dialog's panel-relative point, not at the
                // scroll-adjusted point stored in the item.
                picCtl.Left = frmNewLogoItem.X;
                picCtl.Top = frmNewLogoItem.Y;
                picCtl.MouseDown += new MouseEventHandler(logo_MouseDown);
                picCtl.MouseMove += new MouseEventHandler(logo_MouseMove);
                picCtl.MouseUp += new MouseEventHandler(logo_MouseUp);
                picCtl.DoubleClick += new EventHandler(logo_DoubleClick);


                #region 添加到头部视频

                item.ShowInHeadVideo = frmNewLogoItem.ShowInHeadVideo;
                item.InHeadPosition = frmNewLogoItem.InHeadPosition;

                // The head-video corner is matched on the strings for top-left, bottom-left and
                // top-right, and any other value takes the last branch, bottom-right. It sits
                // HeadOffset in from the edges of a HeadWidth x HeadHeight area and is clamped so
                // it is never less than HeadOffset. For example, HeadWidth 320, a picture 100 wide
                // and HeadOffset 10 give HeadX 210, while a picture wider than 300 is clamped to
                // HeadX 10. The control has to exist before this step because its size is used.
                if (item.ShowInHeadVideo)
                {
                    if (frmNewLogoItem.InHeadPosition == "左上")
                    {
                        item.HeadX = HeadOffset;
                        item.HeadY = HeadOffset;
                    }
                    else
                        if (frmNewLogoItem.InHeadPosition == "左下")
                        {
                            item.HeadX = HeadOffset;
                            item.HeadY = HeadHeight - picCtl.Height - HeadOffset;
                            if (item.HeadY < HeadOffset)
                            {
                                item.HeadY = HeadOffset;
                            }
                        }
                        else
                            if (frmNewLogoItem.InHeadPosition == "右上")
                            {
                                item.HeadX = HeadWidth - picCtl.Width - HeadOffset;
                                if (item.HeadX < HeadOffset)
                                {
                                    item.HeadX = HeadOffset;
                                }
                                item.HeadY = HeadOffset;
                            }
                            else
                            {
                                item.HeadX = HeadWidth - picCtl.Width - HeadOffset;
                                item.HeadY = HeadHeight  - picCtl.Height - HeadOffset;
                                if (item.HeadX < HeadOffset)
                                {
                                    item.HeadX = HeadOffset;
                                }
                                if (item.HeadY < HeadOffset)
                                {
                                    item.HeadY = HeadOffset;
                                }
                            }
                }
                #endregion
                // The item is added only after every field, including the head position, has been
                // set.
                Global.LogoItemList.Add(item);
            }
        }

        /// <summary>
        /// Handles double-clicks on both kinds of logo. A sender whose type is named "Label" opens
        /// the text logo dialog, and one named "PictureBox" opens the picture dialog. Each branch
        /// reads the LogoItem from Tag, loads the dialog from it, and on OK writes the chosen
        /// fields back to the item and the control.
        /// </summary>
        private void logo_DoubleClick(object sender, EventArgs e)
        {
            LogoItem item = null;

            // Comparing the exact type name means a control derived from Label or PictureBox
            // matches neither branch and nothing happens.
            if (sender.GetType().Name == "Label")
            {
                frmTextLogoItem frmEditLogoItem = new frmTextLogoItem();
                Label lblLogo =sender as Label;
                if (lblLogo == null)
                {
                    return;
                }

                item = lblLogo.Tag as LogoItem;
                if (item == null)
                {
                    return;
                }

                frmEditLogoItem.LogoText = lblLogo.Text;
                frmEditLogoItem.LogoFont = item.LogoFont;
                frmEditLogoItem.LogoColor = item.LogoColor;
                // The stored scroll-adjusted position is turned back into panel coordinates for
                // the dialog. Only the fields copied under OK below are taken back, and X and Y
                // are not among them.
                frmEditLogoItem.X = item.X - videoScrollX;
                frmEditLogoItem.Y = item.Y - videoScrollY;
                frmEditLogoItem.BeginTime = item.BeginTime;
                frmEditLogoItem.EndTime = item.EndTime;
                frmEditLogoItem.FullVideoFlag = item.FullVideoFlag;
                frmEditLogoItem.Transparency = item.Transparency;
                // The dialog receives the LogoItem object itself as well as the separate copies of
                // its values.
                frmEditLogoItem.logoItem = item;

                frmEditLogoItem.ShowInHeadVideo = item.ShowInHeadVideo;
                frmEditLogoItem.InHeadPosition = item.InHeadPosition;

                if (frmEditLogoItem.ShowDialog(this) == DialogResult.OK)
                {
                    item.BeginTime = frmEditLogoItem.BeginTime;
                    item.EndTime = frmEditLogoItem.EndTime;
                    item.FullVideoFlag = frmEditLogoItem.FullVideoFlag;
                    item.LogoColor = frmEditLogoItem.LogoColor;
                    item.LogoFont = frmEditLogoItem.LogoFont;
                    item.Text = frmEditLogoItem.LogoText;
                    item.Transparency = frmEditLogoItem.Transparency;
                    // The label takes the new text and font first, so the head corner below is
                    // worked out from its new size.
                    lblLogo.Text = frmEditLogoItem.LogoText;
                    lblLogo.ForeColor = item.LogoColor;
                    lblLogo.Font = item.LogoFont;

                    #region 添加到头部视频

                    item.ShowInHeadVideo = frmEditLogoItem.ShowInHeadVideo;
                    item.InHeadPosition = frmEditLogoItem.InHeadPosition;

                    // Same corner rules as in btnAddPicLogo_Click, but measured with the label's
                    // size after the new text and font were applied above.
                    if (item.ShowInHeadVideo)
                    {
                        if (frmEditLogoItem.InHeadPosition == "左上")
                        {
                            item.HeadX = HeadOffset;
                            item.HeadY = HeadOffset;
                        }
                        else
                            if (frmEditLogoItem.InHeadPosition == "左下")
                            {
                                item.HeadX = HeadOffset;
                                item.HeadY = HeadHeight - lblLogo.Height - HeadOffset;
                                if (item.HeadY < HeadOffset)
                                {
                                    item.HeadY = HeadOffset;
                                }
                            }
                            else
                                if (frmEditLogoItem.InHeadPosition == "右上")
                                {
                                    item.HeadX = HeadWidth - lblLogo.Width - HeadOffset;
                                    if (item.HeadX < HeadOffset)
                                    {
                                        item.HeadX = HeadOffset;
                                    }
                                    item.HeadY = HeadOffset;
                                }
                                else
                                {
                                    item.HeadX = HeadWidth - lblLogo.Width - HeadOffset;
                                    item.HeadY = HeadHeight - lblLogo.Height - HeadOffset;
                                    if (item.HeadX < HeadOffset)
                                    {
                                        item.HeadX = HeadOffset;
                                    }
                                    if (item.HeadY < HeadOffset)
                                    {
                                        item.HeadY = HeadOffset;
                                    }
                                }
                    }
                    #endregion

                    lblLogo.BringToFront();
                }
                
            }

            // This is a separate if rather than an else, but a sender can match only one type
            // name, so at most one branch runs.
            if (sender.GetType().Name == "PictureBox")
            {
                PictureBox picLogo = sender as PictureBox;
                if (picLogo == null)
                {
                    return;
                }

                item = picLogo.Tag as LogoItem;
                if (item == null)
                {
                    return;
                }

                frmPictureLogoItem frmEditLogoItem = new frmPictureLogoItem();
                frmEditLogoItem.X = item.X - videoScrollX;
                frmEditLogoItem.Y = item.Y - videoScrollY;
                frmEditLogoItem.Transparency = item.Transparency;
                frmEditLogoItem.BeginTime = item.BeginTime;
                frmEditLogoItem.EndTime = item.EndTime;
                frmEditLogoItem.FullVideoFlag = item.FullVideoFlag;
                frmEditLogoItem.PictureFile = item.PicFileName;
                frmEditLogoItem.logoItem = item;
 
                frmEditLogoItem.ShowInHeadVideo = item.ShowInHeadVideo;
                frmEditLogoItem.InHeadPosition = item.InHeadPosition;

                if (frmEditLogoItem.ShowDialog(this) == DialogResult.OK)
                {
                    item.Transparency = frmEditLogoItem.Transparency;
                    item.BeginTime = frmEditLogoItem.BeginTime;
                    item.EndTime = frmEditLogoItem.EndTime;
                    item.FullVideoFlag = frmEditLogoItem.FullVideoFlag;
                    item.PicFileName = frmEditLogoItem.PictureFile;
                    // The picture box is reloaded from whatever path the dialog returns. Unlike
                    // adding a logo, this path is not copied into VideoClipSettings here.
                    picLogo.Image = CommonFun.GetImageFromFile(item.PicFileName);

                    #region 添加到头部视频

                    item.ShowInHeadVideo = frmEditLogoItem.ShowInHeadVideo;
                    item.InHeadPosition = frmEditLogoItem.InHeadPosition;

                    // Same corner rules, using the picture box's size after the new image was set.
                    if (item.ShowInHeadVideo)
                    {
                        if (frmEditLogoItem.InHeadPosition == "左上")
                        {
                            item.HeadX = HeadOffset;
                            item.HeadY = HeadOffset;
                        }
                        else
                            if (frmEditLogoItem.InHeadPosition == "左下")
                            {
                                item.HeadX = HeadOffset;
                                item.HeadY = HeadHeight - picLogo.Height - HeadOffset;
                                if (item.HeadY < HeadOffset)
                                {
                                    item.HeadY = HeadOffset;
                                }
                            }
                            else
                                if (frmEditLogoItem.InHeadPosition == "右上")
                                {
                                    item.HeadX = HeadWidth - picLogo.Width - HeadOffset;
                                    if (item.HeadX < HeadOffset)
                                    {
                                        item.HeadX = HeadOffset;
                                    }
                                    item.HeadY = HeadOffset;
                                }
                                else
                                {
                                    item.HeadX = HeadWidth - picLogo.Width - HeadOffset;
                                    item.HeadY = HeadHeight - picLogo.Height - HeadOffset;
                                    if (item.HeadX < HeadOffset)
                                    {
                                        item.HeadX = HeadOffset;
                                    }
                                    if (item.HeadY < HeadOffset)
                                    {
                                        item.HeadY = HeadOffset;
                                    }
                                }
                    }
                    #endregion

                    picLogo.BringToFront();
                }
                // Shows the item's stored, scroll-adjusted X and Y in lblTest1.
                lblTest1.Text = "item.X = " + item.X.ToString() +"  item.Y = " + item.Y.ToString();
            }

            // Runs after either branch, whether the dialog was confirmed or cancelled, and puts
            // pnlView back at the stored scroll offsets. The early returns above skip it.
            pnlView.AutoScrollPosition = new Point(videoScrollX, videoScrollY);
                      
        }

        /// <summary>
        /// Removes the selected control, CurrentControl, together with its item from
        /// Global.LogoItemList and logoControlList. A selected control whose Tag is not a LogoItem
        /// is left as it is. With nothing selected, the method does nothing.
        /// </summary>
        private void DeleteLogo()
        {
            if (CurrentControl != null)
            {
                LogoItem item =CurrentControl.Tag as LogoItem;
                if (item == null)
                    return;
                Global.LogoItemList.Remove(item);
                logoControlList.Remove(CurrentControl);
                CurrentControl.Dispose();
            }
        }
        #endregion

        #region 事件 logo被选中
        private void picLogo_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region 删除logo

    
        private void logo_KeyDown(object sender, KeyEventArgs e)
        {

        }
        #endregion

        private void frmVideoEdit_Activated(object sender, EventArgs e)
        {

        }

        private void frmVideoEdit_Leave(object sender, EventArgs e)
        {

        }

        private void wmpShow_Enter(object sender, EventArgs e)
        {

        }

        private void btnDeleteLogo_Click(object sender, EventArgs e)
        {
            lblFocus.Focus();
            DeleteLogo();
        }

        #region 测试
     
        /// <summary>
        /// Each tick sends the current testProcess value to frm_Process, then increments it.
        /// </summary>
        private void timTest_Tick(object sender, EventArgs e)
        {
            frm_Process.ChangeProcess(testProcess);
            testProcess++;

        }
        #endregion

        /// <summary>
        /// The shared Global lists are cleared here, so the next time this form opens it starts
        /// without the clips and logos from this session. The player is stopped and closed.
        /// </summary>
        private void frmVideoEdit_FormClosed(object sender, FormClosedEventArgs e)
        {

            Global.LogoItemList.Clear();
            Global.ClipItemList.Clear();          
            wmpShow.Ctlcontrols.stop();
            wmpShow.close();
        }

        private void picCurrent_DoubleClick(object sender, EventArgs e)
        {
            GotoBegin();
        }

        /// <summary>
        /// Moves the play head to the begin marker and shows that frame. Positions are kept as
        /// boxed ints in the markers' Tag properties and are in milliseconds, so they are divided
        /// by 1000 to give the player's position in seconds. The Tag casts throw if a Tag holds
        /// anything other than an int.
        /// </summary>
        private void GotoBegin()
        {
            wmpShow.Ctlcontrols.pause();
            bool InArea = ((int)picCurrent.Tag >= (int)picBegin.Tag) && ((int)picCurrent.Tag <= (int)picEnd.Tag); //此时播放头是否在激活区域
            lblTrace.Text = lblBeginTrace.Text;
            lblTrace.Refresh();
            // Centres picCurrent on picBegin's right edge, plus one pixel. For example,
            // picBegin.Left 100, Width 10 and a picCurrent 8 wide give 100 + 10 - 4 + 1 = 107.
            picCurrent.Left = picBegin.Left + picBegin.Width - picCurrent.Width / 2 + 1;
            // DoEvents lets the moved marker and label repaint before the slower seek below.
            Application.DoEvents();
            int iPos = (int)picBegin.Tag;
            tbControl.Value = iPos;
            // Maps the slider value to a pixel on the bar by dividing value times perUnitPix by
            // cell times zoom, then adds spaceLeft and the slider's Left and centres the label.
            // For example, value 5000, perUnitPix 10 and cell*zoom 100 give 500, and with
            // spaceLeft 10, Left 20 and a label 60 wide the result is 500.
            lblTrace.Left = (int)(tbControl.Value * perUnitPix / (cell * zoom) + spaceLeft + tbControl.Left) - lblTrace.Width / 2;
            lblTrace.BringToFront();
            // Milliseconds to seconds, so 5000 becomes 5.0.
            wmpShow.Ctlcontrols.currentPosition = tbControl.Value / 1000d;
            // Play followed at once by pause leaves the player paused at the new position.
            wmpShow.Ctlcontrols.play();
            wmpShow.Ctlcontrols.pause();
        }

        /// <summary>
        /// Mirrors GotoBegin for the end marker. picCurrent is centred on picEnd's left edge, and
        /// the label is moved left by spaceRight instead of being centred on the point.
        /// </summary>
        private void GotoEnd()
        {
            wmpShow.Ctlcontrols.pause();
            bool InArea = ((int)picCurrent.Tag >= (int)picBegin.Tag) && ((int)picCurrent.Tag <= (int)picEnd.Tag); //此时播放头是否在激活区域
            lblTrace.Text = lblEndTrace.Text;
            lblTrace.Refresh();
            picCurrent.Left = picEnd.Left - picCurrent.Width / 2;
            Application.DoEvents();
            int iPos = (int)picEnd.Tag;
            tbControl.Value = iPos;
            lblTrace.Left = (int)(tbControl.Value * perUnitPix / (cell * zoom) - spaceRight + tbControl.Left);
            lblTrace.BringToFront();
            wmpShow.Ctlcontrols.currentPosition = tbControl.Value / 1000d;
            wmpShow.Ctlcontrols.play();
            wmpShow.Ctlcontrols.pause();
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            GotoBegin();
            // Only the begin button sets InFlag. The end button leaves it unchanged.
            InFlag = true;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            GotoEnd();
        }

        private void pnlCutVideoBar_Paint(object sender, PaintEventArgs e)
        {

        }

        #region 播放器相关


        /// <summary>
        /// Stops the player, points it at Global.SwitchVideo1, closes it and waits one second. The
        /// restore and copy methods call it before they overwrite DemonstrateRegion.wmv, and call
        /// wmvPlay afterwards.
        /// </summary>
        private void wmvStop()
        {        
            //将wmpShow.URL切换到另一个视频
            wmpShow.Ctlcontrols.stop();
            wmpShow.URL = Global.SwitchVideo1;
            wmpShow.close();
            CommonFun.Sleep(1000);
        }

        /// <summary>
        /// Loads the file, waits 200 ms, then pauses, so the file is left open but not playing.
        /// </summary>
        public void wmvPlay(string wmvFile)
        {
            wmpShow.URL = wmvFile;
            CommonFun.Sleep(200);
            wmpShow.Ctlcontrols.pause();
        }
        #endregion

        #region 恢复视频
        /// <summary>
        /// Overwrites desFile with up to 20 attempts, sleeping 500 ms after each failure, so giving
        /// up takes about 10 seconds. After the 20th failure it returns without an error or a
        /// result, so callers cannot tell that the copy did not happen.
        /// </summary>
        private void CopyWmvWithRetry(string srcFile, string desFile)
        {
            bool copied = false;
            int i = 0;
            while (!copied)
            {
                i++;
                if (i > 20)
                    return;
                try
                {
                    File.Copy(srcFile, desFile,true);
                    copied = true;
                }
                catch
                {
                    CommonFun.Sleep(500);
                }
            }
        }

        /// <summary>
        /// Copies the _First files over the working videos. For the project types with a separate
        /// video region, VideoRegion.wmv is restored first while the main window's head player is
        /// stopped. If VideoRegion_First.wmv is missing, the method returns before touching the
        /// demonstration video. DemonstrateRegion.wmv is then restored with both the main show
        /// player and this form's player stopped, and reopened here afterwards.
        /// </summary>
        private void ReturnFirstVideo()
        {
            string srcFile = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\DemonstrateRegion_First.wmv";
            string desFile = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\DemonstrateRegion.wmv";
            // These four project types have a separate VideoRegion video. The same test appears in
            // every restore and copy method in this form.
            if (Global.CurrentProject.PrjType == PROJECTYPE.PPT_Three || Global.CurrentProject.PrjType == PROJECTYPE.Screen_Three || Global.CurrentProject.PrjType == PROJECTYPE.PPT_Two_Header_Show || Global.CurrentProject.PrjType == PROJECTYPE.Screen_Two_Header_Show)
            {
                string srcFile1 = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\VideoRegion_First.wmv";
                string desFile1 = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\VideoRegion.wmv";
                if (!File.Exists(srcFile1))
                {
                    return;
                }

                SysPersistence.frm_Main.HeadStop();
                CopyWmvWithRetry(srcFile1,desFile1);
                SysPersistence.frm_Main.HeadPlay();
            }
            if (!File.Exists(srcFile))
            {               
                return;
            }
            SysPersistence.frm_Main.ShowStop();
            wmvStop();
            CopyWmvWithRetry(srcFile, desFile);
            wmvPlay(desFile);
            CommonFun.Sleep(200);
            SysPersistence.frm_Main.ShowPlay();
        }

        /// <summary>
        /// Same steps as ReturnFirstVideo, taking the _Last copies instead of the _First ones.
        /// </summary>
        private void ReturnLastVideo()
        {
            
            string desFile = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\DemonstrateRegion.wmv";
            string srcFile = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\DemonstrateRegion_Last.wmv";
            if (Global.CurrentProject.PrjType == PROJECTYPE.PPT_Three || Global.CurrentProject.PrjType == PROJECTYPE.Screen_Three || Global.CurrentProject.PrjType == PROJECTYPE.PPT_Two_Header_Show || Global.CurrentProject.PrjType == PROJECTYPE.Screen_Two_Header_Show)
            {
                string desFile1 = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\VideoRegion.wmv";
                string srcFile1 = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\VideoRegion_Last.wmv";
                if (!File.Exists(srcFile1))
                {
                    return;
                }
                SysPersistence.frm_Main.HeadStop();
                CopyWmvWithRetry(srcFile1, desFile1);
                SysPersistence.frm_Main.HeadPlay();            
            }
            if (!File.Exists(srcFile))
            {
                return;
            }

            SysPersistence.frm_Main.ShowStop();
            wmvStop();
            CopyWmvWithRetry(srcFile, desFile);
            wmvPlay(desFile);
            CommonFun.Sleep(200);
            SysPersistence.frm_Main.ShowPlay();
        }
        #endregion

        #region 拷贝会原始视频(用在关闭本窗口的时候)

        /// <summary>
        /// Rotates the files before an edited video replaces the working one. The _First copy is
        /// made only if it does not exist, so it keeps the earliest version. The _Last copy is
        /// always replaced by the current working file. Then the edited file, VideoRegion1.wmv or
        /// FullDemonstrateRegion1.wmv, is copied over the working file.
        /// </summary>
        private void CopyClipVideo()
        {
            string srcFile = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\DemonstrateRegion_First.wmv";
            string desFile = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\DemonstrateRegion.wmv";
            string CurrentVideo = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\FullDemonstrateRegion1.wmv";
            string Video_srcFile = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\DemonstrateRegion_Last.wmv";
            if (Global.CurrentProject.PrjType == PROJECTYPE.PPT_Three || Global.CurrentProject.PrjType == PROJECTYPE.Screen_Three || Global.CurrentProject.PrjType == PROJECTYPE.PPT_Two_Header_Show || Global.CurrentProject.PrjType == PROJECTYPE.Screen_Two_Header_Show)
           {
                string srcFile1 = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\VideoRegion_First.wmv";
                string desFile1 = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\VideoRegion.wmv";
                string CurrentVideo1 = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\VideoRegion1.wmv";
                string Video_srcFile1 = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\VideoRegion_Last.wmv";
                if (!File.Exists(srcFile1))
                {
                    // Runs only the first time for this project, preserving the oldest
                    // VideoRegion.wmv.
                    File.Copy(desFile1, srcFile1, true);
                }
                if (File.Exists(Video_srcFile1))
                {
                    // The old _Last copy is deleted because File.Copy below is called without
                    // overwrite and would throw if the file existed.
                    CommonFun.DeleteFile(Video_srcFile1);
                }
                File.Copy(desFile1, Video_srcFile1);
                SysPersistence.frm_Main.HeadStop();
                // The edited region video replaces the working one while the main window's head
                // player is stopped.
                CopyWmvWithRetry(CurrentVideo1, desFile1);
                SysPersistence.frm_Main.HeadPlay();
           }
            if (!File.Exists(srcFile))
            {
                // As for the region video, _First is written only once.
                File.Copy(desFile, srcFile, true);
            }
            if (File.Exists(Video_srcFile))
            {
                CommonFun.DeleteFile(Video_srcFile);
            }
            // Unlike CopyWmvWithRetry, the plain File.Copy calls in this method throw to the
            // caller on failure.
            File.Copy(desFile, Video_srcFile);
            SysPersistence.frm_Main.ShowStop();
            wmvStop();
            CopyWmvWithRetry(CurrentVideo, desFile);
            wmvPlay(desFile);
            CommonFun.Sleep(200);
            SysPersistence.frm_Main.ShowPlay();
        }
        #endregion

        /// <summary>
        /// Restores the original videos after confirmation. Every _First file the project type
        /// needs must exist, or the user gets a message and nothing changes. DeleteVideoSettings
        /// runs only after those checks pass. After the swap, the clip list is cleared and the
        /// logos are cleared, and CheckFlag is reset with timLoad enabled again.
        /// </summary>
        private void btnInitial_Click(object sender, EventArgs e)
        { //恢复至原始视频状态
            lblFocus.Focus();
            string strMsg = "如果恢复为原始视频状态则当前视频文件会被原始视频文件覆盖,您确定要执行此操作吗?";
            if (MessageBox.Show(strMsg + "  ", "系统提示", MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }


            string OriFile;
            string OriFile1;
            if (Global.CurrentProject.PrjType == PROJECTYPE.PPT_Three || Global.CurrentProject.PrjType == PROJECTYPE.Screen_Three || Global.CurrentProject.PrjType == PROJECTYPE.PPT_Two_Header_Show || Global.CurrentProject.PrjType == PROJECTYPE.Screen_Two_Header_Show)
            {
                OriFile = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\VideoRegion_First.wmv";
                // The message covers both causes: the video is already the original, or the
                // original copy is missing.
                if (!File.Exists(OriFile))
                {
                    MessageDialog.ShowMessageInfo( "当前文件已经是原始视频或原始视频文件不存在，无法执行此操作。");
                    return;
                }
                OriFile1 = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\DemonstrateRegion_First.wmv";
                if (!File.Exists(OriFile1))
                {
                    MessageDialog.ShowMessageInfo("当前文件已经是原始视频或原始视频文件不存在，无法执行此操作。");
                    return;
                }
            }
            else
            {
                OriFile1 = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\DemonstrateRegion_First.wmv";
                if (!File.Exists(OriFile1))
                {
                    MessageDialog.ShowMessageInfo("当前文件已经是原始视频或原始视频文件不存在，无法执行此操作。");
                    return;
                }
            }
            DeleteVideoSettings();

            #region 弹出canvas等待窗口
            WaitingFormTitle = "视频恢复中";
            WaitingFormTip = "正在恢复到最初的视频，请稍候...";
            StartShowWaitWindows();
            #endregion

            ReturnFirstVideo();

            #region 关闭canvas等待窗口
            StopShowWaitWindows();
            #endregion
            // As after a cut, the main window takes a new player and rebuilds its time line when it starts.
            SysPersistence.frm_Main.ResetPlayPosition(false);
            SysPersistence.frm_Main.WaittingCuttingUpdate(this);

            CommonFun.Sleep(100);
            CheckFlag = false;
            timLoad.Enabled = true;
            Global.ClipItemList.Clear();
            Refresh_ClipsListUI();
            ClearLogoItems();
        }

        /// <summary>
        /// Same flow as btnInitial_Click, restoring the _Last copies taken before the most recent
        /// edit.
        /// </summary>
        private void btnLast_Click(object sender, EventArgs e)
        { //恢复至上一次保存状态
            lblFocus.Focus();
            string strMsg = "如果恢复为上一次编辑前的视频,则当前视频文件会被其覆盖,您确定要执行此操作吗?";
            if (MessageBox.Show(strMsg + "  ", "系统提示", MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information) != DialogResult.OK)
            {
                return;
            }


            string LastFile;
            string LastFile1;

            if (Global.CurrentProject.PrjType == PROJECTYPE.PPT_Three || Global.CurrentProject.PrjType == PROJECTYPE.Screen_Three || Global.CurrentProject.PrjType == PROJECTYPE.PPT_Two_Header_Show || Global.CurrentProject.PrjType == PROJECTYPE.Screen_Two_Header_Show)
            {
                LastFile = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\VideoRegion_Last.wmv";
                if (!File.Exists(LastFile))
                {
                    MessageDialog.ShowMessageInfo("上一次编辑的视频文件不存在，无法执行此操作。");
                    return;
                }
                LastFile1 = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\DemonstrateRegion_Last.wmv";
                if (!File.Exists(LastFile1))
                {
                    MessageDialog.ShowMessageInfo("上一次编辑的视频文件不存在，无法执行此操作。");
                    return;
                }
            }
            else
            {
                LastFile1 = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\DemonstrateRegion_Last.wmv";
                if (!File.Exists(LastFile1))
                {
                    MessageDialog.ShowMessageInfo("上一次编辑的视频文件不存在，无法执行此操作。");
                    return;
                }
            }
            DeleteVideoSettings();

            #region 弹出canvas等待窗口
            WaitingFormTitle = "视频恢复中";
            WaitingFormTip = "正在恢复到上一次编辑前的视频，请稍候...";
            StartShowWaitWindows();
            #endregion

            ReturnLastVideo();

            #region 关闭canvas等待窗口
            StopShowWaitWindows();
            #endregion
            // As after a cut, the main window takes a new player and rebuilds its time line when it starts.
            SysPersistence.frm_Main.ResetPlayPosition(false);
            SysPersistence.frm_Main.WaittingCuttingUpdate(this);

            CommonFun.Sleep(100);
            CheckFlag = false;
            timLoad.Enabled = true;
            Global.ClipItemList.Clear();
            Refresh_ClipsListUI();
            ClearLogoItems();
        }
        #region 按钮鼠标事件
        private void picMin_MouseEnter(object sender, EventArgs e)
        {
            picMin.Image = Properties.Resources.ico_min1;
        }

        private void picMin_MouseLeave(object sender, EventArgs e)
        {
            picMin.Image = Properties.Resources.ico_min;
        }

        /// <summary>
        /// The hover image depends on the window state, and a minimised window leaves it unchanged.
        /// </summary>
        private void picMax_MouseEnter(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                picMax.Image = Properties.Resources.ico_max1;
            }
            if (this.WindowState == FormWindowState.Maximized)
            {
                picMax.Image = Properties.Resources.ico_mul1;
            }
        }

        private void picMax_MouseLeave(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                picMax.Image = Properties.Resources.ico_max;
            }
            if (this.WindowState == FormWindowState.Maximized)
            {
                picMax.Image = Properties.Resources.ico_mul;
            }
        }
        #endregion


        /// <summary>
        /// Replaces DemonstrateRegion.wmv with DemonstrateRegion_First.wmv directly. It does not
        /// stop the player and does not retry, and it deletes the target first because File.Copy
        /// here does not overwrite.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            string srcFile = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\DemonstrateRegion_First.wmv";
            string desFile = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\DemonstrateRegion.wmv";
            if (File.Exists(desFile))
            {
                CommonFun.DeleteFile(desFile);
            }
            File.Copy(srcFile, desFile);
        }
        #region 缩小放大按钮

        /// <summary>
        /// Steps the zoom slider down by a tenth of its Maximum (at least 1) and clamps at Minimum.
        /// With Maximum 20 the step is 2, so Value 3 with Minimum 1 becomes 1. The bar's scale
        /// factor is Maximum + 1 - Value, so a lower slider value means a larger factor.
        /// </summary>
        private void picReduce_Click(object sender, EventArgs e)
        {
            if (tbZoom.Minimum == tbZoom.Value)
                return;
            int TbZoomValue = tbZoom.Maximum / 10;
            if (TbZoomValue == 0)
            {
                TbZoomValue = 1;
            }
            TbZoomValue = tbZoom.Value - TbZoomValue;
            if (TbZoomValue < tbZoom.Minimum)
            {
                TbZoomValue = tbZoom.Minimum;
            }
            tbZoom.Value = TbZoomValue;

            // Rescales the bar's current scroll by the old zoom divided by the new factor, to
            // carry the scroll over to the new scale. AutoScrollPosition.X reads as zero or
            // negative.
            pnlScrollX = (int)(pnlCutVideoBar.AutoScrollPosition.X * (zoom / (tbZoom.Maximum + 1 - tbZoom.Value)));
            // timLoad is stopped before the bar is rebuilt.
            timLoad.Enabled = false;
            // The duration is truncated to whole seconds, so 12.7 becomes 12.
            int iDuration = (int)wmpShow.currentMedia.duration;
            InitCutVideoBarZoom(iDuration, (tbZoom.Maximum + 1 - tbZoom.Value) * cellZoom);

        }

        /// <summary>
        /// Mirror of picReduce_Click. It steps the slider up and clamps at Maximum, which lowers
        /// the factor Maximum + 1 - Value.
        /// </summary>
        private void picZoom_Click(object sender, EventArgs e)
        {
            if (tbZoom.Value == tbZoom.Maximum)
                return;
            int TbZoomValue = tbZoom.Maximum / 10;
            if (TbZoomValue == 0)
            {
                TbZoomValue = 1;
            }
            TbZoomValue = tbZoom.Value + TbZoomValue;
            if (TbZoomValue > tbZoom.Maximum)
            {
                TbZoomValue = tbZoom.Maximum;
            }
            tbZoom.Value = TbZoomValue;

            pnlScrollX = (int)(pnlCutVideoBar.AutoScrollPosition.X * (zoom / (tbZoom.Maximum + 1 - tbZoom.Value)));
            timLoad.Enabled = false;
            int iDuration = (int)wmpShow.currentMedia.duration;
            InitCutVideoBarZoom(iDuration, (tbZoom.Maximum + 1 - tbZoom.Value) * cellZoom);

        }

        #endregion

        private void tbZoom_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void lblTip_LocationChanged(object sender, EventArgs e)
        {

        }

        private void splitter1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Keeps lblClipTip 25 pixels right of the splitter.
            lblClipTip.Left = splitter1.Left + 25;
        }
        #region 保存退出
        /// <summary>
        /// Writes the clip segments as XML to ClipVideoSegment.cfg and the logo list as binary to
        /// ClipVideoLogo.cfg. If the first write fails, the second is not attempted. The form
        /// closes whether saving worked or not, and FormClosed then clears both Global lists.
        /// </summary>
        private void btnSaveQuit_Click(object sender, EventArgs e)
        {
            try
            {
                string strClipFileName;
                strClipFileName = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\ClipVideoSegment.cfg";
                // ClipSegmentList is rebuilt from ClipItemList each time, so segments from an
                // earlier save are not repeated.
                Global.ClipSegmentList.Clear();
                foreach (ClipItem Item in Global.ClipItemList)
                {
                    Global.ClipSegmentList.Add(Item.Segment);
                }
                CommonFun.XML_Serialize(strClipFileName, Global.ClipSegmentList);

                strClipFileName = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\ClipVideoLogo.cfg";
                CommonFun.Binary_Serialize(strClipFileName, Global.LogoItemList);
            }
            catch
            {
                MessageDialog.ShowMessageError("视频配置文件被占用或没有写入权限,保存失败");
            }
            this.Close();
        }
        #endregion

        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Closes without saving. FormClosed still clears the shared lists.
            this.Close();
        }



        /// <summary>
        /// A click on the player repaints the selected logo control and clears CurrentControl, so
        /// DeleteLogo does nothing until another logo is selected.
        /// </summary>
        private void wmpShow_ClickEvent(object sender, AxWMPLib._WMPOCXEvents_ClickEvent e)
        {
            if (CurrentControl != null)
            {
                CurrentControl.Refresh();
                CurrentControl = null;
            }
        }

        private void picBegin_Click(object sender, EventArgs e)
        {

        }







        private void wmpShow_SizeChanged(object sender, EventArgs e)
        {
        }

        private void wmpShow_RegionChanged(object sender, EventArgs e)
        {
        }

        private void wmpShow_ClientSizeChanged(object sender, EventArgs e)
        {
        }

        private void wmpShow_DoubleClickEvent(object sender, AxWMPLib._WMPOCXEvents_DoubleClickEvent e)
        {

        }

        private void wmpShow_DockChanged(object sender, EventArgs e)
        {
        }

        private void wmpShow_ModeChange(object sender, AxWMPLib._WMPOCXEvents_ModeChangeEvent e)
        {
        }

        private void wmpShow_Resize(object sender, EventArgs e)
        {
        }

        private void wmpShow_SwitchedToControl(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer's components container when disposing is true, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
