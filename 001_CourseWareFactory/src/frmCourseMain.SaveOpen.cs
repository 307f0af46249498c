/*
 * Validates course fields, saves the open course, builds a local preview, starts an upload, and
 * loads course files into the editor. Most toolbar handlers first refuse to act while
 * Global.RecordingShowFlag or Global.UploadFlag is set, or while no course is open, and then call
 * Save_Project before doing their own work. Opening a file deserializes it into NowProject and
 * matches NowPrjInfo against Project_List by path. It then rebuilds the video player on
 * DemonstrateRegion.wmv in the project folder and calls show_Project_Items, which rebuilds the
 * tree, attachment lists, head picture and timeline from NowProject. The head picture lives both
 * in the project's data folder and in the application data folder, and SaveHeadPic and CopyHeadPic
 * copy it in opposite directions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using JaldeRel.Winform.Framework.Controls;
using VisioForge.Tools.MediaInfo;
using VisioForge.Types;
using CourseWareFactory.Properties;
using CourseWareFactory.Controls;

namespace CourseWareFactory
{
    public partial class frmCourseMain : Form
    {
        /// <summary>
        /// Checks the course text boxes in a fixed order and stops at the first failure, showing a
        /// message and focusing that box. It returns true only when code and name are non-empty and
        /// at most 50 characters, duration parses as an int greater than 0, and the description is
        /// at most 1024 characters.
        /// </summary>
        private bool Check_CourseInfo()
        {
            // Each failure branch returns this false value, and the success path returns true
            // directly.
            bool isValid = false;
            int duration = 0;
            // Text is checked as typed, so a code made only of spaces passes IsNullOrEmpty and the
            // length check.
            if (string.IsNullOrEmpty(this.txtPrjCode.Text))
            {
                MessageBox.Show("课程编号不能为空  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtPrjCode.Focus();
                return isValid;
            }
            else if (this.txtPrjCode.Text.Length > 50)
            {
                MessageBox.Show("课程编号长度必须小于等于50  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtPrjCode.Focus();
                return isValid;
            }
            else if (string.IsNullOrEmpty(this.txtPrjName.Text))
            {
                MessageBox.Show("课程名称不能为空  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtPrjName.Focus();
                return isValid;
            }
            else if (this.txtPrjName.Text.Length > 50)
            {
                MessageBox.Show("课程名称长度必须小于等于50  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtPrjName.Focus();
                return isValid;
            }
            else if (!int.TryParse(this.txtDuration.Text, out duration))
            {
                MessageBox.Show("学时必须为整型且不能小于等于零  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtDuration.Focus();
                return isValid;
            }
            else if (!(duration > 0))
            {
                MessageBox.Show("学时必须为整型且不能小于等于零  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtDuration.Focus();
                return isValid;
            }
            else if (this.txtDesc.Text.Length > 1024)
            {
                MessageBox.Show("课程描述长度必须小于等于1024  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.txtDesc.Focus();
                return isValid;
            }
            return true;
        }

        /// <summary>
        /// 保存课程信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saving is refused while recording or uploading or when no course is open, and
            // validation must pass before anything is written.
            this.lblCurrentHeader.Focus();
            if (Global.RecordingShowFlag)
            {
                MessageBox.Show("正在录制过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (Global.UploadFlag)
            {
                MessageBox.Show("正处于上传课件过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.NowProject == null)
            {
                MessageBox.Show("请创建或打开一个新课件后再执行此功能！  ", "系统提示"
                       , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (!Check_CourseInfo()) return;
                if (NowProject.Duration == 0)
                {
                    // The player's milliseconds are divided by 60000 (minutes) and rounded up. For example,
                    // 125000 gives 2.08, which becomes 3, and 0 stays 0. This only fills a duration that is
                    // still 0.
                    NowProject.Duration = int.Parse(Math.Ceiling(Convert.ToDouble(wmpShow.Duration_Time()) / 60000).ToString());//获取课件播放时长
                }
                // Save_Project runs before SaveHeadPic, so the project's head.jpg is copied into
                // the application data folder after the project is written, and the labels are
                // refreshed with the saved name before the success message.
                Save_Project();
                SaveHeadPic();
                ShowMainTitle_PrjInfo();
                MessageBox.Show("课件保存成功  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Focus();
            }
        }

        /// <summary>
        /// 显示当前课件模板
        /// </summary>
        private void btnModel_Click(object sender, EventArgs e)
        {

            // Returns the editor to the template view by pausing playback, showing the left panel
            // and turning on both visibility flags of NowProject, then clearing the timeline and
            // the current tree node. NowProject is used without a null check here, so it relies on
            // a course being open.
            Pause();
            pnlLeft.Visible = true;
            NowProject.IsVisibleHeadImage = true;
            NowProject.IsVisibleDirInfo = true;
            Display_RecordUI(NowProject.PrjType, false);
            ClearpanelTimeLine();
            CurrentTreeNode = null;
            ReDrawMark();

            // The timeline was cleared above, so the scale and items are rebuilt from empty.
            InitTimeLineScale();
            InitTimeLineItem();
        }

        /// <summary>
        /// Updates the course labels: with no course it shows the default caption in lblTitle,
        /// otherwise it shows the project file path, the course name and its folder. NowPrjInfo is
        /// read whenever NowProject is set, so the two must be assigned together, as the open
        /// methods do.
        /// </summary>
        private void ShowMainTitle_PrjInfo()
        {
            string MainCt = string.Empty;

            string ModelCt = "当前课件使用模板:";

            string DefaultCt = "快课-课件制作";

            string indent = "  ";
            if (NowProject == null)
            {
                MainCt = MainCt ?? "";
            }
            else
            {
                MainCt = MainCt + NowProject.ProjectName + " - ";
            }
            if (NowModel == null)
            {
                ModelCt = indent + ModelCt + "未选择";
            }
            else
            {
                ModelCt = indent + ModelCt + NowModel.ModelTitle;
            }
            if (NowProject == null)
            {
                this.lblTitle.Text = DefaultCt;
            }
            else
            {
                this.lblCurrentProject.Text = NowPrjInfo.FullFileName;
                this.lblCourseName.Text = NowProject.ProjectName;
                this.lblProjectFolderRemark.Visible = true;
                // The folder label shows the directory part of the project file, e.g. a file a.prj
                // in folder F gives F.
                this.lblCurrentProjectFolder.Text = Path.GetDirectoryName(NowPrjInfo.FullFileName);

            }
        }

        /// <summary>
        /// Only hides pictureBox4 when the pointer enters the button; nothing here makes it visible
        /// again.
        /// </summary>
        private void btnNew_MouseEnter(object sender, EventArgs e)
        {
            if (this.pictureBox4.Visible)
            {
                this.pictureBox4.Visible = false;
            }
        }

        /// <summary>
        /// 打开本机课件--目前不用
        /// </summary>
        private void btnHistory_Click(object sender, EventArgs e)
        {
            if (Global.RecordingShowFlag)
            {
                MessageBox.Show("正在录制过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
            }
        }

        /// <summary>
        /// 显示课件上传视图
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            //如果进程窗口打开则关闭上传过程中的关闭了窗体 
            if (formUcContainer != null)
            {
                formUcContainer.Close();
            }
            this.lblCurrentHeader.Focus();
            // Playback is paused before the checks, so it stays paused even when the upload is
            // refused.
            Pause();
            if (Global.RecordingShowFlag)
            {
                MessageBox.Show("正在录制过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (Global.UploadFlag)
            {
                MessageBox.Show("正处于上传课件过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.NowProject == null)
            {
                MessageBox.Show("请创建或打开一个新课件后再执行此功能！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.NowModel == null)
            {
                MessageBox.Show("请选择一个课件模板后再执行此功能！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                this.Focus();
                // The size of the first video stream (index 0) of DemonstrateRegion.wmv in the
                // project folder is read with MediaInfoNV and stored on NowProject, so the saved
                // project carries the recorded video size.
                MediaInfoNV nv = new MediaInfoNV();
                String folder = Path.GetDirectoryName(NowPrjInfo.FullFileName);
                nv.Filename = folder + "\\DemonstrateRegion.wmv";
                nv.ReadFileInfo(false, "", false);
                int vVideoHeight = nv.Video_Height(0);
                int vVideoWidth = nv.Video_Width(0);

                NowProject.VideoWidth = vVideoWidth;
                NowProject.VideoHeight = vVideoHeight;

                // Validation runs after the video size is stored but before Save_Project, so on
                // failure the new size stays in memory only.
                if (!Check_CourseInfo()) return;
                Save_Project();
                // With no login context, the login dialog opens in upload mode. Only a Yes result
                // updates the login labels and goes on to the application-scope form, and any
                // other result ends the upload here. When a context already exists, the scope form
                // opens directly.
                if (AppGlobal.MyContext == null)
                {
                    frmLogin login = new frmLogin();
                    login.UploadFlag = true;
                    login.ShowInTaskbar = false;

                    System.Windows.Forms.DialogResult result = login.ShowDialog();
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        this.lblLogout.Text = "注销";
                        lblLoginName.Text = "您好，" + AppGlobal.MyProfile.CnName;
                        lblLoginName.Width = 100;

                        tlMain.SetToolTip(this.lblLoginName, AppGlobal.MyProfile.OrgName);
                        // The logout label is placed at x = 100, just after the name label, which
                        // was set to 100 pixels wide.
                        lblLogout.Location = new Point(100, 8);
                        AppUtil.ShowOpAppScopeForm();//弹出应用范围
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    AppUtil.ShowOpAppScopeForm();
                }
            }

        }
        /// <summary>
        /// Write-only property that sets the greeting label text from outside this form.
        /// </summary>
        public string LoginCnName
        {
            set { lblLoginName.Text = value; }
        }

        /// <summary>
        /// 取得预览用的课程对象
        /// </summary>
        /// <returns></returns>
        private Project Get_PreviewProject(Project source)
        {
            // This builds a new Project from source's metadata plus the current text boxes. int.Parse
            // throws unless txtDuration holds an integer, so it should run only after
            // Check_CourseInfo has passed. Version is read from NowProject, not from source.
            Project projectdta = new Project();
            #region 赋值
            projectdta.PrjGuid = source.PrjGuid;
            projectdta.UploadTime = source.UploadTime;
            projectdta.ModelName = source.ModelName;
            projectdta.IsCuttingNoUpload = source.IsCuttingNoUpload;
            projectdta.CreateTime = source.CreateTime;
            projectdta.Duration = int.Parse(this.txtDuration.Text);
            projectdta.Enabled = source.Enabled;
            projectdta.PrjType = source.PrjType;
            projectdta.ProjectCode = this.txtPrjCode.Text;
            projectdta.ProjectDesc = this.txtDesc.Text;
            projectdta.ProjectName = this.txtPrjName.Text;
            projectdta.UpdateTime = DateTime.Now;
            projectdta.Version = NowProject.Version;

            // i numbers top-level items and j numbers child items. j is not reset per parent, so
            // two parents with two children each get child keys 1, 2 and then 3, 4. A node without
            // a ControlTag still advances i, but a tag with a null item skips through continue and
            // does not.
            int i = 1, j = 1;
            foreach (System.Windows.Forms.TreeNode node in this.trvDir.Nodes)
            {
                ControlTag ct = node.Tag as ControlTag;
                if (ct != null)
                {
                    PrjItem prjitem = ct.item;
                    if (prjitem != null)
                    {
                        // The tree's current node text becomes the item title, and the item's
                        // child list is rebuilt from the node's children, so the tree's order and
                        // names decide the result.
                        prjitem.title = node.Text;
                        prjitem.ItemList.Clear();
                        foreach (System.Windows.Forms.TreeNode tn in node.Nodes)
                        {
                            ct = tn.Tag as ControlTag;
                            if (ct != null)
                            {
                                PrjItem item_ = ct.item;
                                if (item_ != null)
                                {
                                    // Each child's own list is cleared, so only two levels of
                                    // items are carried into the preview project.
                                    item_.ItemList.Clear();
                                    item_.title = tn.Text;
                                    prjitem.Add_Item(item_, j);
                                }
                            }
                            // j advances for every child node, including those without a tag or
                            // item, so child keys can have gaps.
                            j++;
                        }
                    }
                    else
                    {
                        continue;
                    }
                    projectdta.Add_Item(prjitem, i);
                }
                i++;
            }
            //课件附件和考试
            //在线学习附件
            string prjfolder = Path.GetDirectoryName(NowPrjInfo.FullFileName);
            i = 1;
            // Learning attachments are numbered from 1, and entries with a null item are left out
            // without using a number.
            foreach (EntityItem item in LearningList)
            {
                DataItem d = item.item;
                if (d == null)
                {
                    continue;
                }
                projectdta.CourseFilesList.Add(i, d);
                i++;
            }
            //在线考试文件
            i = 1;
            // Testing entries get new DataItem objects that carry only ID and ItemName, numbered
            // from 1 in the same way as the learning attachments.
            foreach (EntityItem item in TestingList)
            {
                DataItem dt = item.item;
                if (dt == null)
                {
                    continue;
                }
                DataItem d = new DataItem();
                d.ID = dt.ID;
                d.ItemName = dt.ItemName;
                projectdta.CourseTestingList.Add(i, d);
                i++;
            }
            return projectdta;
            #endregion
        }

        /// <summary>
        /// 保存头像图片
        /// </summary>
        private void SaveHeadPic()
        {
            // Replaces the application-wide head.jpg with the one in the project's data folder.
            // Global.AppDataPath is joined to "data" without a separator, so it must already end
            // with one. When the project has no head.jpg, the application copy is only deleted.
            // Errors are shown in a message box and not rethrown.
            string dataDir = Global.AppDataPath + "data";
            string fn = dataDir + "\\head.jpg";

            if (!Directory.Exists(dataDir))
            {
                Directory.CreateDirectory(dataDir);
            }

            try
            {
                if (File.Exists(fn))
                {
                    FileInfo fileInfo = new FileInfo(fn);
                    // Attributes.ToString() lists set flags as text, e.g. "ReadOnly, Archive", so
                    // the search finds the read-only flag among others. It is reset to Normal
                    // because File.Delete fails on a read-only file, and deleting first is needed
                    // because File.Copy without overwrite throws when the target exists.
                    if (!(fileInfo.Attributes.ToString().IndexOf("ReadOnly") == -1))
                        fileInfo.Attributes = FileAttributes.Normal;
                    File.Delete(fn);
                }
                // The source is the data\head.jpg under the project file's folder.
                string projectHeadFile = Path.GetDirectoryName(NowPrjInfo.FullFileName) + "\\data\\head.jpg";

                if (File.Exists(projectHeadFile))
                {
                    File.Copy(projectHeadFile, fn);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("程序出现错误，原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 复制头像图片到打开的课件中
        /// </summary>
        private void CopyHeadPic(ProjectInfo prjInfo)
        {
            // Makes sure the given project has data\head.jpg. If it is missing, the
            // application-wide head.jpg is copied in, or, when that is also missing, the
            // img_havenocamera resource is written as a JPEG. An existing project picture is left
            // untouched, and any error is swallowed, so the caller gets no failure signal.
            try
            {
                string dataDir = Path.GetDirectoryName(prjInfo.FullFileName) + "\\data";
                string fn = dataDir + "\\head.jpg";
                if (!Directory.Exists(dataDir))
                    Directory.CreateDirectory(dataDir);

                if (!File.Exists(fn))
                {
                    string filename = Global.AppDataPath + "data\\head.jpg";
                    if (File.Exists(filename))
                    {
                        File.Copy(filename, fn, true);
                    }
                    else
                    {
                        // The using block closes the new file once the resource image has been
                        // written to it.
                        using (FileStream headStream = File.Create(fn))
                            global::CourseWareFactory.Properties.Resources.img_havenocamera.Save(headStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                }
            }
            catch (Exception)
            {

            }

        }


        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Preview needs NowPrjInfo, NowProject and a template. Unlike the upload path, which
            // reads the size from the video file, it fixes the video size at 1024x535 and saves
            // that into the project before generating.
            this.lblCurrentHeader.Focus();
            if (Global.RecordingShowFlag)
            {
                MessageBox.Show("正在录制过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (Global.UploadFlag)
            {
                MessageBox.Show("正处于上传课件过程中，不能执行此操作  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.NowPrjInfo == null || this.NowProject == null)
            {
                MessageBox.Show("请创建或打开一个新课件后再执行此功能！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (this.NowModel == null)
            {
                MessageBox.Show("请选择课件模板，再预览课件。  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {

                int intVideoHeight = 535; //视频高度
                int intVideoWidth = 1024;  //视频宽度

                NowProject.VideoWidth = intVideoWidth;
                NowProject.VideoHeight = intVideoHeight;

                Save_Project();

                //先删除本地的预览文件
                try
                {
                    // preview.htm and the style, js and images folders are cleared before
                    // General_Course writes new output. Read-only is removed from preview.htm
                    // first, as in SaveHeadPic.
                    string folder = Path.GetDirectoryName(NowPrjInfo.FullFileName);

                    if (File.Exists(folder + "\\preview.htm"))
                    {
                        FileInfo fileInfo = new FileInfo(folder + "\\preview.htm");
                        if (!(fileInfo.Attributes.ToString().IndexOf("ReadOnly") == -1))
                            fileInfo.Attributes = FileAttributes.Normal;
                        File.Delete(folder + "\\preview.htm");
                    }
                    if (Directory.Exists(folder + "\\style"))
                    {
                        CommonFun.Delete_PathFiles(folder + "\\style");
                    }
                    if (Directory.Exists(folder + "\\js"))
                    {
                        CommonFun.Delete_PathFiles(folder + "\\js");
                    }
                    if (Directory.Exists(folder + "\\images"))
                    {
                        CommonFun.Delete_PathFiles(folder + "\\images");
                    }

                    //生成VIEW
                    string resultString = string.Empty;
                    // The result is opened only when General_Course returns true, and
                    // resultString, filled through ref, is what OpenDocument receives. Any
                    // exception from cleanup or generation is shown as a message, and the form
                    // still regains focus.
                    if (CommonFun.General_Course(this.NowModel, this.NowPrjInfo, this.NowProject, this.LearningList, ref resultString))
                        CommonFun.OpenDocument(resultString);
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
                this.Focus();
            }

        }

        #region 课件打开
        /// <summary>
        /// 打开课件
        /// </summary>
        private void btnOpenProject_Click(object sender, EventArgs e)
        {
            // When there are unsaved changes, OK runs btnSave through PerformClick with all its
            // checks. The open goes ahead whether that save succeeded or was declined. The
            // ProjectInfo to open comes from the Tag of the ExtButton that raised the event.
            if (this.ChangedFlag)
            {
                if (MessageBox.Show("课件已被修改，需要保存吗？  ", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    this.btnSave.PerformClick();
                }
            }
            ExtButton ext = sender as ExtButton;
            if (ext != null)
            {
                ProjectInfo prjInfo = ext.Tag as ProjectInfo;
                if (prjInfo != null)
                    OpenProject(prjInfo, false);
            }
        }

        private void picOpenDir_Click(object sender, EventArgs e)
        {
            // Opens the folder of the project named by the PictureBox Tag; any other sender or a
            // Tag that is not a ProjectInfo is ignored.
            PictureBox p = sender as PictureBox;
            if (p != null)
            {
                ProjectInfo prjInfo = p.Tag as ProjectInfo;
                if (prjInfo != null)
                    CommonFun.OpenDocument(Path.GetDirectoryName(prjInfo.FullFileName));
            }
        }
        /// <summary>
        /// 加载某个类对象信息至列表视图中
        /// </summary>
        private void Add_SmallImage2Lsv(PrjItem prjitem)
        {
            ListViewItem lsv_item = null;
            // A positive time is appended after three spaces, e.g. title "Intro" gives "Intro   "
            // followed by TranTimeFormat(time). A time of 0 or less shows the title alone.
            if (prjitem.time > 0)
                lsv_item = new ListViewItem(prjitem.title + "   " + this.TranTimeFormat(prjitem.time));
            else
                lsv_item = new ListViewItem(prjitem.title);

            // Thumbnails are looked up by the item time, e.g. time 125 gives view\125.png in the
            // project folder, and are stored in imlSmall under the same key.
            string view_img_file = Path.GetDirectoryName(NowPrjInfo.FullFileName) + @"\view\" + prjitem.time + ".png";

            if (File.Exists(view_img_file))
            {
                imlSmall.Images.Add(prjitem.time.ToString(), CommonFun.GetImageFromFile(view_img_file));
                lsv_item.ImageKey = prjitem.time.ToString();
            }
            lsv_item.Tag = prjitem;
        }
        /// <summary>
        /// 左面单项内容点击事件
        /// </summary>
        private void Label_Click(object sender, EventArgs e)
        {
            // The cast throws if the sender is not a Label. Clicking an item label selects its
            // tree node, shows its title, makes room for pnlTimePot, starts the description timer
            // and plays from the item's time.
            Label lbl = (Label)sender;
            // Only a colon after the first character stops the click; IndexOf gives -1 when there
            // is no colon and 0 for a leading one, and both go on.
            if (lbl.Text.IndexOf(":") > 0) return;

            editStatus = true;
            Pause();

            ControlTag ut = lbl.Tag as ControlTag;
            if (ut != null)
            {
                trvDir.SelectedNode = ut.node;
                PrjItem item = ut.item;
                if (item != null)
                {
                    lblNowItem.Text = item.title;

                    // panel9 shrinks by the height of pnlTimePot, and btnVideoMax is then placed
                    // 15 pixels above that panel.
                    panel9.Height = pnlRight.Height - pnlTimePot.Height;
                    timerPlayTimeSettingDescription.Enabled = true;

                    pnlTimePot.Visible = true;
                    btnVideoMax.Top = pnlTimePot.Top - 15;
                    Play(item.time);
                }
            }
        }

        /// <summary>
        /// Disposes the label held by each ControlTag on both tree levels before the tree is
        /// rebuilt. Children are visited only when their parent node has a ControlTag.
        /// </summary>
        private void disposeLabel()
        {
            foreach (TreeNode tn1 in trvDir.Nodes)
            {
                ControlTag ut = tn1.Tag as ControlTag;
                if (ut != null)
                {
                    ut.label.Dispose();
                    foreach (TreeNode tn2 in tn1.Nodes)
                    {
                        ut = tn2.Tag as ControlTag;
                        if (ut != null)
                        {
                            ut.label.Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 重新绘制课件目录结构
        /// </summary>
        private void show_Project_Items()
        {
            // Rebuilds the editing UI from NowProject: course text boxes, the two-level directory
            // tree with thumbnails, the learning and testing lists, the head picture and the
            // timeline. Old item labels are disposed before trvDir.Nodes.Clear, while their tags
            // can still be reached through the tree.
            if (NowProject == null) return;

            lblNowItem.Text = string.Empty;
            disposeLabel();
            Project p;

            p = NowProject;
            txtPrjCode.Text = p.ProjectCode;
            txtPrjName.Text = p.ProjectName;
            txtDuration.Text = p.Duration.ToString();
            if (txtDuration.Text.Trim().Length == 0) txtDuration.Text = "60";
            txtDesc.Text = p.ProjectDesc;

            if (p != null)
            {
                // Both the tree and imlSmall are cleared, so rebuilt nodes and thumbnails do not
                // add to earlier ones.
                trvDir.Nodes.Clear();
                imlSmall.Images.Clear();

                // Items are visited in ItemList key order, and only two levels are built.
                foreach (KeyValuePair<int, PrjItem> item in p.ItemList)
                {
                    PrjItem prjitem = item.Value;

                    TreeNode tnode = new TreeNode(prjitem.title);
                    // 如果存在子节点将父节点图片设置为文件夹
                    if (prjitem.ItemList.Count > 0)
                    {
                        tnode.ImageIndex = 1;
                        tnode.SelectedImageIndex = 1;
                    }
                    else
                    {
                        tnode.ImageIndex = 0;
                        tnode.SelectedImageIndex = 0;
                    }
                    trvDir.Nodes.Add(tnode);
                    this.AddNodeTag(prjitem, ref tnode);

                    Add_SmallImage2Lsv(prjitem);

                    foreach (KeyValuePair<int, PrjItem> item1 in prjitem.ItemList)
                    {
                        PrjItem prjitem1 = item1.Value;

                        TreeNode tnode1 = new TreeNode(prjitem1.title);
                        tnode1.ImageIndex = 0;
                        tnode1.SelectedImageIndex = 0;
                        // The Tag first holds the PrjItem itself. Get_PreviewProject and
                        // disposeLabel read Tag as ControlTag, so they depend on AddNodeTag
                        // storing one.
                        tnode1.Tag = prjitem1;
                        tnode.Nodes.Add(tnode1);
                        this.AddNodeTag(prjitem1, ref tnode1);


                        //展开节点
                        tnode.ExpandAll();

                        Add_SmallImage2Lsv(prjitem1);
                    }
                }
                trvDir.ExpandAll();
            }
            // Null attachment lists are replaced with empty SortedLists, so the loops below can
            // enumerate them.
            if (NowProject.CourseFilesList == null)
            {
                NowProject.CourseFilesList = new SortedList<int, DataItem>();
            }
            if (NowProject.CourseTestingList == null)
            {
                NowProject.CourseTestingList = new SortedList<int, DataItem>();
            }

            //加载附件与文档
            LearningList.Clear();
            // Entities start with no button or label; RefreshLearing_UI and RefreshTesting_UI
            // receive the filled lists afterwards.
            foreach (KeyValuePair<int, DataItem> kvp in NowProject.CourseFilesList)
            {
                DataItem item = kvp.Value;
                EntityItem eItem = new EntityItem();
                eItem.item = item;
                eItem.btn = null;
                eItem.lbl = null;
                LearningList.Add(eItem);
            }
            //加载考试
            TestingList.Clear();
            foreach (KeyValuePair<int, DataItem> kvp in NowProject.CourseTestingList)
            {
                DataItem item = kvp.Value;
                EntityItem eItem = new EntityItem();
                eItem.item = item;
                eItem.btn = null;
                eItem.lbl = null;
                TestingList.Add(eItem);
            }
            RefreshLearing_UI(LearningList, pnlLearning);
            RefreshTesting_UI(TestingList, pnlTesting);

            //加载头像
            string imgfilename = Path.GetDirectoryName(NowPrjInfo.FullFileName) + "\\data\\head.jpg";

            // When the project has no head.jpg, picHead keeps whatever image it showed before.
            if (File.Exists(imgfilename))
            {
                picHead.BackgroundImage = CommonFun.GetImageFromFile(imgfilename);
            }

            // A one-shot 100 ms timer defers the empty-directory check. Its handler stops the
            // timer on the first tick and sets pnlDirEmpty from the node count at that moment.
            System.Windows.Forms.Timer emptyCheckTimer = new System.Windows.Forms.Timer();
            emptyCheckTimer.Interval = 100;
            emptyCheckTimer.Tick += new System.EventHandler(delegate(object timerSender, System.EventArgs timerArgs)
            {
                emptyCheckTimer.Stop();
                pnlDirEmpty.Visible = trvDir.Nodes.Count == 0 ? true : false;
            });
            emptyCheckTimer.Start();

            // 时间线按面板当前宽度重建，窗体未收到 Resize 时也有刻度和标记
            ClearpanelTimeLine();
            ReDrawMark();
            InitTimeLineScale();
            InitTimeLineItem();
        }

        /// <summary>
        /// 根据课件文件名打开课件
        /// </summary>
        /// <param name="prjFile"></param>
        public void OpenProjectByPrjFile(string prjFile)
        {
            // Loads a project file into the editor. show_Project_UI runs first, so the UI is
            // switched even if loading fails. An exception or a null result shows a message and
            // leaves the current project in place. On success, a matching Project_List entry is
            // taken out of the list and reused as NowPrjInfo, the player is rebuilt on the project
            // video, the items are shown, the open dialog is closed, and a zero duration is filled
            // from the video length and saved.
            show_Project_UI(true);
            Project p = null;
            try
            {
                p = Project.UnSerialize(prjFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开课件失败，原因:" + ex.Message + "  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (p == null)
            {
                MessageBox.Show("课件打开失败，原因:课件文件格式错误或版本不兼容  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                ProjectInfo prjInfo = null;
                // Paths are compared after turning backslashes into slashes, so "C:\a\b.prj"
                // matches "C:/a/b.prj". The comparison is case-sensitive and stops at the first
                // match.
                foreach (KeyValuePair<DateTime, ProjectInfo> kvp in Project_List.projectlist)
                {

                    if (kvp.Value.FullFileName.Replace('\\', '/') == prjFile.Replace('\\', '/'))
                    {
                        prjInfo = kvp.Value;
                        break;
                    }
                }
                if (prjInfo != null)
                {
                    // The entry is removed by its AccessTime key before Add_ProjectInfo is called
                    // with the same object.
                    Project_List.projectlist.Remove(prjInfo.AccessTime);
                    NowPrjInfo = prjInfo;
                }
                else
                {
                    NowPrjInfo = new ProjectInfo();
                    NowPrjInfo.Name = p.ProjectName;
                    NowPrjInfo.FullFileName = prjFile;
                }

                NowProject = p;

                //绑定数据到主界面
                if (NowProject.ProjectVersion != 2 && NowProject.ItemList.Count > 0)
                {
                    // Projects whose ProjectVersion is not 2 and that have items get both
                    // visibility flags forced on; version 2 projects keep their stored flags.
                    NowProject.IsVisibleDirInfo = true;
                    NowProject.IsVisibleHeadImage = true;
                }
                // trvDir.Tag holds the current project object.
                trvDir.Tag = NowProject;
                Add_ProjectInfo(NowPrjInfo);

                pnlDirEmpty.Visible = p.ItemList.Count == 0;

                // GetTemplate takes NowProject by ref and so may replace it; the title is
                // refreshed afterwards, with the chosen model.
                NowModel = GetTemplate(ref NowProject);
                ShowMainTitle_PrjInfo();

                string folder = Path.GetDirectoryName(NowPrjInfo.FullFileName);

                // An existing player is stopped, unhooked from wmpShow_OnStop and disposed, and
                // its host control is removed from panel9. A new frmVideoPlayer is then created,
                // and the handler is attached to the new player only.
                if (wmpShow != null)
                {
                    wmpShow.Stop();
                    wmpShow.OnStop -= new EventHandler<StopEventArgs>(wmpShow_OnStop);
                    wmpShow.Dispose();

                    frmVideoPlayer.DisposeContent();
                    panel9.Controls.Remove(frmVideoPlayer);
                }

                frmVideoPlayer = new frmVideoPlayer();
                frmVideoPlayer.Dock = DockStyle.Fill;
                wmpShow = frmVideoPlayer.WmpShow;
                wmpShow.OnStop += new EventHandler<StopEventArgs>(wmpShow_OnStop);

                panel9.Controls.Add(frmVideoPlayer);
                Display_RecordUI(p.PrjType, true);

                wmpShow.SetLicenseKey("YOUR-LICENSE-KEY", "Licensee Name", "licensee@mail.example");
                wmpShow.FilenamesOrURL.Clear();
                wmpShow.FilenamesOrURL.Add(folder + "\\DemonstrateRegion.wmv");
                wmpShow.Position_Set_Time(0);
                // The UI thread is blocked for 300 ms after the position is set and before the
                // items are shown.
                Thread.Sleep(300);
                show_Project_Items();

                // The new/open dialog is closed only on a successful load;
                // OpenProjectByPrjFileName does not close it.
                SysPersistence.frm_NewOpen.Close();

                // Any exception while reading the video length or saving is swallowed, so Duration
                // may stay 0.
                try
                {
                    if (NowProject.Duration == 0)
                    {
                        // Integer division of the milliseconds rounds down to minutes. For example, 125000 gives 2, and
                        // anything under 60000 gives 0, which is then raised to the minimum of 1.
                        int intDuration = wmpShow.Duration_Time() / 60000;
                        if (intDuration == 0)
                            intDuration = 1;
                        // The minute count goes into both the project and txtDuration and is saved
                        // right away.
                        NowProject.Duration = intDuration;
                        txtDuration.Text = intDuration.ToString();
                        Save_Project();
                    }
                }
                catch (Exception ex)
                { }

            }
        }

        /// <summary>
        /// Handles the player's stop event. It stops DurTimeTT, and unless IsDisposeWmp is set,
        /// handles a stop that arrives while OpenStop is true. It adds DemonstrateRegion.wmv back
        /// if the file list is empty, then either rewinds and pauses when cutting is complete or
        /// queues ReSetLocationByNode. The play/pause button then shows the play image.
        /// </summary>
        private void wmpShow_OnStop(object sender, StopEventArgs e)
        {
            DurTimeTT.Stop();

            if (!this.IsDisposeWmp)
            {
                bool reloadSkipped = true;
                if (OpenStop)//打开视频文件时第一次停止误判，所以设此变量屏蔽第一次
                {
                    if (wmpShow.FilenamesOrURL.Count == 0)
                    {
                        string foldername = Path.GetDirectoryName(NowPrjInfo.FullFileName);
                        string fn = foldername + "\\DemonstrateRegion.wmv";
                        wmpShow.FilenamesOrURL.Add(fn);
                    }

                    if (IsCuttingComplete)
                    {
                        wmpShow.Position_Set_Time(0);
                        // Play followed by Pause leaves the player paused at position 0 rather
                        // than stopped.
                        wmpShow.Play();
                        wmpShow.Pause();
                    }
                    else
                    {
                        // BeginInvoke queues ReSetLocationByNode on the form's UI thread instead
                        // of running it inside the stop handler.
                        this.BeginInvoke(new ReSetLocationByNodeDelegate(this.ReSetLocationByNode));
                    }
                    OpenStop = false;
                    reloadSkipped = false;
                    returnCount++;
                }

                // Example with returnCount at 0 and OpenStop true: the first stop is handled,
                // returnCount becomes 1 and OpenStop is set back to true. The second stop is
                // handled, returnCount becomes 2 and OpenStop stays false. The third is skipped
                // and sets OpenStop true, so from then on handled and skipped stops alternate.
                if (reloadSkipped || returnCount == 1)
                    OpenStop = true;

                this.pbplaypause.Image = Resources.TimeLine_play;
            }
        }

        /// <summary>
        /// Moves currentPictureBox to the origin. When cutting is not complete and isPlayed and
        /// CurrentTreeNode are set, it calls pbplaypause_Click with null arguments, so that handler
        /// must accept a null sender and args.
        /// </summary>
        private void ReSetLocationByNode()
        {
            if (currentPictureBox != null)
            {
                currentPictureBox.Location = new Point(0, 0);

                if (!IsCuttingComplete)
                {
                    if (isPlayed && currentPictureBox != null && CurrentTreeNode != null)
                    {
                        pbplaypause_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// 根据课件文件名打开课件
        /// </summary>
        /// <param name="prjFile"></param>
        ///
        public void OpenProjectByPrjFileName(string prjFile)
        {
            // Follows the loading steps of OpenProjectByPrjFile, except that a file already in
            // Project_List goes to OpenProject(prjInfo, true), and on that path p only confirms
            // the file can be read. Otherwise it removes no list entry, does not call
            // Display_RecordUI, skips the 300 ms wait and does not close the open dialog.
            show_Project_UI(true);
            Project p = null;
            try
            {
                p = Project.UnSerialize(prjFile);
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开课件失败，原因:" + ex.Message + "  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (p == null)
            {
                MessageBox.Show("课件打开失败，原因:课件文件格式错误或版本不兼容  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {

                ProjectInfo prjInfo = null;
                foreach (KeyValuePair<DateTime, ProjectInfo> kvp in Project_List.projectlist)
                {
                    // Path matching uses the same slash-normalized, case-sensitive comparison as
                    // OpenProjectByPrjFile.
                    if (kvp.Value.FullFileName.Replace('\\', '/') == prjFile.Replace('\\', '/'))
                    {
                        prjInfo = kvp.Value;
                        break;
                    }
                }

                if (prjInfo != null)
                    OpenProject(prjInfo, true);//如果历史库中有,则直接按照历史库打开
                else
                {
                    NowPrjInfo = new ProjectInfo();
                    NowPrjInfo.Name = p.ProjectName;
                    NowPrjInfo.FullFileName = prjFile;

                    NowProject = p;

                    //绑定数据到主界面
                    if (NowProject.ProjectVersion != 2 && NowProject.ItemList.Count > 0)
                    {
                        NowProject.IsVisibleDirInfo = true;
                        NowProject.IsVisibleHeadImage = true;
                    }
                    trvDir.Tag = NowProject;
                    Add_ProjectInfo(NowPrjInfo);

                    pnlDirEmpty.Visible = p.ItemList.Count == 0;

                    NowModel = GetTemplate(ref NowProject);
                    ShowMainTitle_PrjInfo();

                    string folder = Path.GetDirectoryName(NowPrjInfo.FullFileName);

                    if (wmpShow != null)
                    {
                        wmpShow.Stop();
                        wmpShow.OnStop -= new EventHandler<StopEventArgs>(wmpShow_OnStop);
                        wmpShow.Dispose();

                        frmVideoPlayer.DisposeContent();
                        panel9.Controls.Remove(frmVideoPlayer);
                    }

                    frmVideoPlayer = new frmVideoPlayer();
                    frmVideoPlayer.Dock = DockStyle.Fill;
                    wmpShow = frmVideoPlayer.WmpShow;
                    wmpShow.OnStop += new EventHandler<StopEventArgs>(wmpShow_OnStop);

                    panel9.Controls.Add(frmVideoPlayer);

                    wmpShow.SetLicenseKey("YOUR-LICENSE-KEY", "Licensee Name", "licensee@mail.example");

                    wmpShow.FilenamesOrURL.Clear();
                    wmpShow.FilenamesOrURL.Add(folder + "\\DemonstrateRegion.wmv");
                    wmpShow.Position_Set_Time(0);

                    show_Project_Items();

                    try
                    {
                        if (NowProject.Duration == 0)
                        {
                            // This floors to whole minutes with a minimum of 1, as in
                            // OpenProjectByPrjFile, whereas btnSave_Click rounds up; 125000 ms
                            // gives 2 here and 3 there.
                            int intDuration = wmpShow.Duration_Time() / 60000;
                            if (intDuration == 0)
                                intDuration = 1;
                            NowProject.Duration = intDuration;
                            txtDuration.Text = intDuration.ToString();
                            Save_Project();
                        }
                    }
                    catch (Exception ex)
                    { }
                }
            }
        }
        #endregion
    }
}
