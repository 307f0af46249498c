/*
 * Drives the chapter tree and video playback of the main course window. OpenProject loads a
 * project file, rebuilds the video player for the DemonstrateRegion.wmv file in the project's
 * folder, and refills the tree. Each chapter node is tied through a ControlTag to its PrjItem (a
 * title and a time in milliseconds, where -1 means no time yet) and to a gray Label placed to the
 * right of the tree. Every such tag is also kept in controlTagList. The add, move, indent and
 * delete handlers keep the tree, the labels and that list in step, and set ChangedFlag. Position
 * handlers split the player time into the hour, minute and second boxes, btnNodeTime_Click reads
 * those boxes back to set a chapter's time, and FormClosing uses ChangedFlag to decide whether to
 * offer saving.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using VisioForge.Types;


using System.IO;

using System.Threading;





namespace CourseWareFactory
{
    public partial class frmCourseMain : Form
    {
        #region 公用方法

        /// <summary>
        /// 从快课网站打开课件要调用的方法
        /// </summary>
        public void OpenProject(ProjectInfo prjInfo, bool isHistory = false)
        {
            //这里要置一下
            returnCount = 0;

            //判断快课提示文件是否存在是否是第一次显示提示信息
            if (!hasShowing)
            {
                // hasShowing is set before the file is read, so this cue check runs only while
                // hasShowing is still false.
                hasShowing = true;
                #region
                // Creates the counter file holding 0 when it is missing, so the parse below always
                // has a number to read. The file is written and read as GB2312.
                if (File.Exists(cueCountTitlePath) == false)
                {
                    StreamWriter swNew = new StreamWriter(File.Create(cueCountTitlePath), Encoding.GetEncoding("GB2312"));
                    swNew.Write(0);
                    swNew.Close();
                }

                // The using block disposes the stream. Only the first line is parsed, and a count
                // below 6 shows the cue on lblCourseName. A first line that is not an integer
                // makes int.Parse throw out of OpenProject.
                FileStream fs = File.Open(cueCountTitlePath, FileMode.Open);
                using (fs)
                {
                    StreamReader sr = new StreamReader(fs, Encoding.GetEncoding("GB2312"));

                    if (int.Parse(sr.ReadLine()) < 6)
                    {
                        ShowCue("lblCourseName");
                    }
                }
                #endregion
            }
            // Unlike the block above, this second counter is checked on every open and not only
            // the first time. Here too the count is only read, never raised.
            if (File.Exists(cueLoadCountPath) == false)
            {
                StreamWriter swNew = new StreamWriter(File.Create(cueLoadCountPath), Encoding.GetEncoding("GB2312"));
                swNew.Write(0);
                swNew.Close();
            }
           

            FileStream fs1 = File.Open(cueLoadCountPath, FileMode.Open);
            using (fs1)
            {
                StreamReader sr = new StreamReader(fs1, Encoding.GetEncoding("GB2312"));
                if (int.Parse(sr.ReadLine()) < 6)
                {
                    ShowCue("btnModel1");
                }
            }

            // The list is emptied before the new project is loaded, so tags from the previously
            // open project are not carried over.
            controlTagList.Clear();
            show_Project_UI(true);
            // The project panels are already switched on by show_Project_UI before this load. A
            // null result returns with those panels shown and NowProject still holding the earlier
            // project.
            Project prj = Project.UnSerialize(prjInfo.FullFileName);
            if (prj == null) return;


            // The history entry keyed by this AccessTime is removed and then added again through
            // Add_ProjectInfo, so the list holds one refreshed entry for the project.
            Project_List.projectlist.Remove(prjInfo.AccessTime);
            Add_ProjectInfo(prjInfo);

            // The tree's Tag keeps a reference to the loaded Project object.
            trvDir.Tag = prj;

            NowPrjInfo = prjInfo;
            NowProject = prj;

            // For any version other than 2, a project that has chapters is forced to show its
            // directory info and head image.
            if (NowProject.ProjectVersion != 2)
            {
                if (NowProject.ItemList.Count > 0)
                {
                    NowProject.IsVisibleDirInfo = true;
                    NowProject.IsVisibleHeadImage = true;
                }
            }

            // NowProject is passed by ref, so GetTemplate may replace the field itself as well as
            // return the model.
            NowModel = GetTemplate(ref NowProject);

            CopyHeadPic(NowPrjInfo);

            Display_RecordUI(prj.PrjType, true);
            // The empty-directory panel is shown only when the project has no chapters.
            pnlDirEmpty.Visible = prj.ItemList.Count == 0;

            ShowMainTitle_PrjInfo();


            // dir is the folder of the project file. The player below always plays
            // DemonstrateRegion.wmv from that folder.
            string dir = Path.GetDirectoryName(prjInfo.FullFileName);

            //重新创建播放器
            if (wmpShow != null)
            {
                wmpShow.Stop();
                wmpShow.OnStop -= new EventHandler<StopEventArgs>(wmpShow_OnStop);
                wmpShow.Dispose();
                frmVideoPlayer.DisposeContent();
                panel9.Controls.Remove(frmVideoPlayer);
            }

            // A fresh player control is created on every open. wmpShow then points at its inner
            // player, and OnStop is attached once to that new instance.
            frmVideoPlayer = new CourseWareFactory.Controls.frmVideoPlayer();
            frmVideoPlayer.Dock = DockStyle.Fill;
            wmpShow = frmVideoPlayer.WmpShow;
            wmpShow.OnStop += new EventHandler<StopEventArgs>(wmpShow_OnStop);
            wmpShow.SetLicenseKey("YOUR-LICENSE-KEY", "License Holder", "licensee@mail.example");
            // The file list is cleared first, so only this project's video is queued.
            wmpShow.FilenamesOrURL.Clear();
            wmpShow.FilenamesOrURL.Add(dir + "\\DemonstrateRegion.wmv");
            panel9.Controls.Add(frmVideoPlayer);
            wmpShow.Position_Set_Time(0);
            // The video panel height comes from the project's stored VideoHeight.
            panel9.Height = NowProject.VideoHeight;
            show_Project_Items();

            try
            {
                // A Duration of 0 means it has not yet been worked out, so it is read from the
                // player and saved. Any exception is swallowed, which leaves Duration at 0
                // unsaved, so the calculation is tried again on the next open.
                if (prj.Duration == 0)
                {
                    // Integer division of the milliseconds by 60000 turns 150000 into 2, and anything under 60000 into 0, which
                    // is then raised to 1. A stored Duration is therefore never 0 after this runs.
                    int len = wmpShow.Duration_Time() / 60000;
                    if (len == 0) len = 1;
                    prj.Duration = len;
                    txtDuration.Text = len.ToString();
                    Save_Project();
                }
            }
            catch (Exception)
            {

            }

            // IsHistory is set last. RecordFullVideoTotalTime reads it to decide whether to
            // refresh the project list entry.
            IsHistory = isHistory;
        }
        #endregion

        #region UI操作  

        /// <summary>
        /// 修改提示
        /// </summary>
        public void ShowMessageBoxEdit()
        {
        }
        /// <summary>
        /// 录制过程中的处理
        /// </summary>
        public void RecordFullVideoTotalTime()
        {

            // A Windows Forms timer ticks on the UI thread every 100 ms, polling until
            // Global.Current_WmvFile exists and is no longer in use. Only then is the project
            // reloaded from disk, Global.CalcuPrj recomputes its info, the tree is refreshed and
            // the timer stops.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 100;
            t.Tick += delegate
            {

                if (File.Exists(Global.Current_WmvFile)
               && FileFunction.IsFileInUse(Global.Current_WmvFile) == false)
                {

                    // This return and the null return below leave the timer running, so the check
                    // repeats on the next tick, 100 ms later.
                    if (File.Exists(NowPrjInfo.FullFileName) == false) return;

                    Project prj = Project.UnSerialize(NowPrjInfo.FullFileName);
                    ProjectInfo prjInfo = Global.CalcuPrj(NowPrjInfo.FullFileName, ref prj);
                    if (prjInfo == null) return;
                    NowPrjInfo = prjInfo;
                    NowProject = prj;

                    // History projects keep their list entry as is. Other projects have the entry
                    // removed and added again with the recalculated info.
                    if (!IsHistory)
                    {
                        Project_List.projectlist.Remove(NowPrjInfo.AccessTime);

                        Add_ProjectInfo(NowPrjInfo);
                    }
                    show_Project_Items();
                    // Stop is reached only after a successful reload, so each call of
                    // RecordFullVideoTotalTime ends with exactly one refresh.
                    t.Stop();
                }
            };
            t.Start();

        }


        #endregion

        private void frmCourseMain_Shown(object sender, EventArgs e)
        {
            // Runs on the form's first display, when control sizes are already laid out.
            this.Init_UIPostionInfo();
        }

        /// <summary>
        /// true shows the directory and preview panels and hides the background panel. false does
        /// the reverse.
        /// </summary>
        private void show_Project_UI(bool visible)
        {
            pnlDir.Visible = visible;

            pnlPreview.Visible = visible;

            pnlBackGround.Visible = !visible;

        }

        private void pnlPopHistroy_Leave(object sender, EventArgs e)
        {
        }

        private void btnPlay_Click(object sender, EventArgs e)
        {
            lblTitle.Focus();

            //播放
            if (wmpShow.Status == VFMediaPlayerStatus.Free)
            {
                Play();
            }
            else if (wmpShow.Status == VFMediaPlayerStatus.Pause)//恢复
            {
                Resume();
            }
            else if (wmpShow.Status == VFMediaPlayerStatus.Play)//暂停
            {
                Pause();
            }

        }

        private void wmpShow_ClientSizeChanged(object sender, EventArgs e)
        {
            Rectangle rcClient = wmpShow.DisplayRectangle;
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            Prev();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            Next();
        }

        private void btnFullScreen_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds a chapter before, after or under the selected node, and requires a selection.
        /// Sub-chapters cannot be added under a level-1 node, which keeps the tree at two levels.
        /// </summary>
        private void AddNode(AddType addType)
        {
            if (trvDir.SelectedNode == null)
            {
                System.Windows.Forms.MessageBox.Show(@"请先选择章节  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else if (addType == AddType.AddSubNode)
            {
                if (trvDir.SelectedNode.Level == 1)
                {
                    System.Windows.Forms.MessageBox.Show(@"不可以在二级章节下新增子章节  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            // Playback is paused while the modal property dialog is open. Resume at the end runs
            // whether the dialog was confirmed or cancelled.
            Pause();
            // The dialog opens offset from the form's position, starting at "00:00:00". A true
            // result means it was confirmed, and the name is then read from
            // frmNodeProp.frm_NodeProp.NodeName.
            if (frmNodeProp.Show_NodeProp(this, "00:00:00", this.Left + 50, this.Top + panelLeftBottom.Top + 150, 0))
            {
                trvDir.BeginUpdate();

                string name = frmNodeProp.frm_NodeProp.NodeName;

                PrjItem prjItem = new PrjItem();
                // A time of -1 marks the chapter as not yet placed on the video. AddNodeTag shows
                // the placeholder text for it.
                prjItem.time = -1;
                prjItem.title = name;

                TreeNode tn = new TreeNode(name);
                tn.Tag = prjItem;

                TreeNode node = trvDir.SelectedNode;
                // Top-level siblings get image 1 and sub-chapters get image 0. A sub-chapter is
                // inserted as the first child, and the parent is expanded so the new node and its
                // label are visible.
                if (node.Level == 0)
                {
                    tn.ImageIndex = 1;
                    tn.SelectedImageIndex = 1;

                    if (addType == AddType.AddNodeBefore)
                        trvDir.Nodes.Insert(node.Index, tn);
                    if (addType == AddType.AddNodeBehind)
                        trvDir.Nodes.Insert(node.Index + 1, tn);
                    if (addType == AddType.AddSubNode)
                    {
                        tn.ImageIndex = 0;
                        tn.SelectedImageIndex = 0;
                        node.Nodes.Insert(0, tn);
                        node.ExpandAll();
                    }
                }
                else
                {
                    // The selected node is a child here (level 1, since AddSubNode was rejected
                    // above). The new node is inserted next to it under the same parent.
                    tn.ImageIndex = 0;
                    tn.SelectedImageIndex = 0;
                    if (addType == AddType.AddNodeBefore)
                        node.Parent.Nodes.Insert(node.Index, tn);
                    if (addType == AddType.AddNodeBehind)
                        node.Parent.Nodes.Insert(node.Index + 1, tn);
                }

                // This is called after the node is in the tree, because the label takes its top
                // from node.Bounds. AddNodeTag also replaces tn.Tag, which holds the bare PrjItem
                // until then, with the ControlTag.
                AddNodeTag(prjItem, ref tn);

                ChangedFlag = true;

                trvDir.EndUpdate();
            }
            Resume();
        }

        private void AddNodeTag(PrjItem item, ref TreeNode node)
        {
            AddNodeTag(item, ref node, ref trvDir, ref tlMain, new EventHandler(Label_Click), new EventHandler(Label_MouseEnter), new EventHandler(Label_MouseLeave));
        }


        /// <summary>
        /// Builds the side label for a node and a ControlTag that links the item, the node and the
        /// label. Both node.Tag and lbl.Tag point to the same tag, so a click on either side can
        /// reach the other. The label is placed at the node's vertical position, Offset_Lbl pixels
        /// right of the tree's width. It is visible only while the node itself is visible, so a
        /// child inside a collapsed parent starts hidden.
        /// </summary>
        private void AddNodeTag(PrjItem item, ref TreeNode node, ref TreeView trv, ref ToolTip tip, EventHandler clickHandler, EventHandler enterHandler, EventHandler leaveHandler)
        {
            Label lbl = new Label();
            ControlTag ct = new ControlTag();

            ct.item = item;
            ct.node = node;
            ct.label = lbl;

            // A new Guid gives every label a distinct control name.
            lbl.Name = Guid.NewGuid().ToString();
            lbl.Parent = trvDir;

            // -1 shows the placeholder text and tooltip. Any other time goes through
            // TranTimeFormat, so 3725000 shows as "1:02:05;000".
            if (item.time == -1)
            {
                lbl.Text = "待指定";
                tip.SetToolTip(lbl, "待指定播放时间点");
            }
            else
            {
                lbl.Text = TranTimeFormat(item.time);

                tip.SetToolTip(lbl, "播放时间点");

            }
            lbl.ForeColor = Color.Gray;

            lbl.Click += clickHandler;
            lbl.MouseEnter += enterHandler;
            lbl.MouseLeave += leaveHandler;
            lbl.Padding = new Padding(3, 3, 0, 0);
            lbl.Tag = ct;

            node.Tag = ct;

            lbl.Height = 20;

            lbl.Location = node.Bounds.Location;

            lbl.Left = trv.Width + Offset_Lbl;

            lbl.Visible = node.IsVisible;

            // Every label created here is recorded, and the delete handler removes the tags again
            // under lock_obj.
            controlTagList.Add(ct);
        }

        /// <summary>
        /// ShowNode_UI and HideNode_UI form a pair: one pauses playback and the other resumes it.
        /// </summary>
        private void ShowNode_UI()
        {
            Pause();
        }

        private void HideNode_UI()
        {
            Resume();
        }

        private void btnAddNode_Click(object sender, EventArgs e)
        {
            // IsCanClick is cleared and CheckClickTimer started, so a second click is ignored
            // while the flag stays false.
            if (IsCanClick)
            {
                IsCanClick = false;
                // The literal 0 is an exact int match, so this calls the int overload. A chapter
                // added from the button therefore gets time 0, not the -1 placeholder.
                AddNode(0);
                CheckClickTimer.Start();
            }
        }

        /// <summary>
        /// Adds a default-named chapter with the given time after the selected node, or at the end
        /// of the top level when nothing is selected. It then rebuilds the timeline and selects the
        /// new chapter.
        /// </summary>
        private void AddNode(int time)
        {
            lblCurrentHeader.Focus();

            Pause();

            int id = 0;

            //新章节为默认名称
            bool foundFreeId = false;
            while (!foundFreeId)
            {
                bool idIsFree = true;
                foreach (TreeNode childNode in trvDir.Nodes)
                {
                    if (id == 0)
                    {
                        if (childNode.Text == "新章节")
                        {
                            idIsFree = false;
                            id++;
                            break;
                        }
                    }
                    if (childNode.Text == ("新章节(" + id + ")"))
                    {
                        idIsFree = false;
                        id++;
                        break;
                    }
                }
                if (idIsFree)
                {
                    foundFreeId = true;
                }
            }


            trvDir.BeginUpdate();
            string name = "新章节";

            #region
            //遍历新章节是否有同名
            bool equal = false;
            int suffix = 1;
            // treenodes is a field shared with GetChildNodes. It is rebuilt here to hold the nodes
            // of every level, so names are compared across the whole tree.
            treenodes = new List<TreeNode>();
            foreach (TreeNode tv in trvDir.Nodes)
            {
                treenodes.Add(tv);
                if (tv.Nodes.Count > 0)
                {
                    GetChildNodes(tv);
                }
            }
            // The scan restarts after each rename, so the first free name is found. With "新章节" and
            // "新章节1" in the tree, the first pass yields "新章节1", the second yields "新章节2", and the
            // third pass finds no match.
            do
            {
                equal = false;
                foreach (TreeNode tv in treenodes)
                {
                    if (tv.Text == name)
                    {
                        name = "新章节" + suffix;
                        equal = true;
                        suffix++;
                        break;
                    }
                }
            } while (equal);

            #endregion

                PrjItem prjItem = new PrjItem();
                prjItem.time = time;
                prjItem.title = name;

                TreeNode tn = new TreeNode(name);

                // With no selection the chapter is appended at the end of the top level. A
                // selected top-level node gets the new chapter right after it, and a selected
                // child gets it right after it under the same parent. Image 0 is used in every
                // case.
                if (trvDir.SelectedNode == null)
                {
                    tn.ImageIndex = 0;
                    tn.SelectedImageIndex = 0;
                    trvDir.Nodes.Insert(trvDir.Nodes.Count, tn);
                }
                else
                {
                    TreeNode node = trvDir.SelectedNode;
                    if (node.Level == 0)
                    {
                        tn.ImageIndex = 0;
                        tn.SelectedImageIndex = 0;
                        trvDir.Nodes.Insert(node.Index + 1, tn);
                        tn.ImageIndex = 0;
                        tn.SelectedImageIndex = 0;
                    }
                    else
                    {
                        tn.ImageIndex = 0;
                        tn.SelectedImageIndex = 0;
                        node.Parent.Nodes.Insert(node.Index + 1, tn);
                    }
                }

                // The tag is added after insertion so the label can take its position from
                // node.Bounds.
                AddNodeTag(prjItem, ref tn);

                pnlDirEmpty.Visible = trvDir.Nodes.Count == 0;

                ChangedFlag = true;

                trvDir.EndUpdate();
            
        
            // After the tree changes, the timeline is cleared and its scale and items are rebuilt.
            // The new node is then selected in the tree and passed to DoSetSelectedNode.
            ClearpanelTimeLine();
            this.InitTimeLineScale();
            this.InitTimeLineItem();
            trvDir.SelectedNode = tn;
            DoSetSelectedNode(tn);
        }

        //递归得到所有节点
        private void GetChildNodes(System.Windows.Forms.TreeNode childnode)
        {
            foreach (System.Windows.Forms.TreeNode chnode in childnode.Nodes)
            {
                treenodes.Add(chnode);
                if (chnode.Nodes.Count > 0)
                {
                    GetChildNodes(chnode);
                }
            }
        }

        private void ScreenShot()
        {
            // Both paths come from the project folder. The still is written into its "view"
            // subfolder, named after the current player position, at 320 by 240.
            string vFile = Path.GetDirectoryName(NowPrjInfo.FullFileName) + "\\DemonstrateRegion.wmv";
            string outFile = Path.GetDirectoryName(NowPrjInfo.FullFileName) + "\\view\\" + wmpShow.Position_Get_Time().ToString() + ".png";

            CommonFun.CatchVideoPhoto(vFile, outFile, wmpShow.Position_Get_Time(), 320, 240);
        }

        /// <summary>
        /// 下移
        /// </summary>
        private void btnBottomNode_Click(object sender, EventArgs e)
        {
            // Moves the selected node one place down among its siblings, and does nothing when it
            // is already last. The returns inside the try still reach the finally block, so
            // EndUpdate always balances BeginUpdate.
            if (trvDir.SelectedNode == null) return;
            TreeNode node = trvDir.SelectedNode;
            TreeNodeCollection col = null;
            TreeNodeCollection col2 = null;
            int inserIndex = 0;

            trvDir.BeginUpdate();
            try
            {
                if (node.Level == 0)
                {
                    col = trvDir.Nodes;
                    col2 = trvDir.Nodes;
                    if (node.Index == trvDir.Nodes.Count - 1) return;
                    if (trvDir.Nodes.Count == 1) return;
                    inserIndex = node.Index + 1;
                }
                else
                {
                    col = node.Parent.Nodes;
                    col2 = node.Parent.Nodes;
                    if (node.Parent.Nodes.Count == 1) return;
                    if (node.Index == node.Parent.Nodes.Count - 1) return;
                    inserIndex = node.Index + 1;
                }

                // insertIndex is taken before the removal. With siblings A, B, C and A selected,
                // it is 1; removing A leaves B, C, and inserting at 1 gives B, A, C.
                col.Remove(node);
                col2.Insert(inserIndex, node);
                trvDir.SelectedNode = node;

                ChangedFlag = true;
            }
            finally { trvDir.EndUpdate(); }
        }

        /// <summary>
        /// 上移
        /// </summary>
        private void btnTopNode_Click(object sender, EventArgs e)
        {
            // Moves the selected node one place up among its siblings, and does nothing when it is
            // already first. Early returns inside the try still reach EndUpdate through the
            // finally block.
            if (trvDir.SelectedNode == null) return;

            trvDir.BeginUpdate();
            try
            {

                TreeNode node = trvDir.SelectedNode;
                TreeNodeCollection col = null;
                TreeNodeCollection col2 = null;
                int inserIndex = 0;

                if (node.Level == 0)
                {
                    if (node.Index == 0) return;
                    if (trvDir.Nodes.Count == 1) return;
                    col = trvDir.Nodes;
                    col2 = trvDir.Nodes;
                    inserIndex = node.Index - 1;
                }
                else
                {
                    col = node.Parent.Nodes;
                    col2 = node.Parent.Nodes;
                    if (node.Index == 0) return;
                    if (node.Parent.Nodes.Count == 1) return;
                    inserIndex = node.Index - 1;
                }

                // With siblings A, B, C and C selected, insertIndex is 1; removing C leaves A, B,
                // and inserting at 1 gives A, C, B.
                col.Remove(node);
                col2.Insert(inserIndex, node);
                trvDir.SelectedNode = node;

                ChangedFlag = true;
            }
            finally { trvDir.EndUpdate(); }
        }

        /// <summary>
        /// 升级
        /// </summary>
        private void btnLeftNode_Click(object sender, EventArgs e)
        {
            // Promotes a level-1 chapter to the top level, placed right after its former parent. A
            // top-level selection is left unchanged.
            if (trvDir.SelectedNode == null) return;

            TreeNode node = trvDir.SelectedNode;
            TreeNodeCollection col2 = null;

            if (node.Level == 0)
            {

            }
            else
            {
                trvDir.BeginUpdate();
                col2 = trvDir.Nodes;
                node.ImageIndex = 0;
                node.SelectedImageIndex = 0;

                TreeNode parentNode = node.Parent;
                parentNode.Nodes.Remove(node);
                // A parent left with no children is switched back to image 0.
                if (parentNode.Nodes.Count == 0)
                {
                    parentNode.ImageIndex = 0;
                    parentNode.SelectedImageIndex = 0;
                }
                // The parent stays in the tree, so its Index is still valid after the child is
                // removed.
                col2.Insert(parentNode.Index + 1, node);


                trvDir.SelectedNode = node;

                ChangedFlag = true;
                trvDir.EndUpdate();
            }
        }

        /// <summary>
        /// 降级
        /// </summary>
        private void btnRightNode_Click(object sender, EventArgs e)
        {
            // Demotes a top-level chapter into a neighbour. Nodes that have children are refused,
            // which keeps the tree at two levels. Level-1 nodes are left unchanged.
            if (trvDir.SelectedNode == null) return;

            TreeNode node = trvDir.SelectedNode;
            TreeNodeCollection col2 = null;

            if (node.Nodes.Count > 0) return;

            if (node.Level == 1)
            {

            }
            else
            {
                // The new parent is the previous top-level node, or the next one when the node is
                // first. With A, B, C at the top, demoting B puts it under A, and demoting A puts
                // it under B. A lone top-level node gives index 1 against a count of 1, so nothing
                // moves.
                int nodeIndex = 0;
                if (node.Index == 0)
                    nodeIndex = node.Index + 1;
                else
                    nodeIndex = node.Index - 1;

                if (trvDir.Nodes.Count <= nodeIndex) return;
                trvDir.BeginUpdate();
                // The target's child collection and its image 2 are taken before the Remove. Once
                // the first node is removed, the target shifts from index 1 to 0, so
                // trvDir.Nodes[nodeIndex] would then point at a different node.
                col2 = trvDir.Nodes[nodeIndex].Nodes;
                trvDir.Nodes[nodeIndex].ImageIndex = 2;
                trvDir.Nodes[nodeIndex].SelectedImageIndex = 2;

                trvDir.Nodes.Remove(node);
                node.ImageIndex = 0;
                node.SelectedImageIndex = 0;
                // The demoted node always becomes the first child, even when the new parent
                // already has children.
                col2.Insert(0, node);
                trvDir.SelectedNode = node;

                ChangedFlag = true;
                trvDir.EndUpdate();
            }
        }

        private void trvDir_DragEnter(object sender, DragEventArgs e)
        {
        }

        private void trvDir_ItemDrag(object sender, ItemDragEventArgs e)
        {
        }

        private void trvDir_DragDrop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Any committed label edit marks the project as changed.
        /// </summary>
        private void trvDir_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            ChangedFlag = true;
        }

        private void btnDelNode_Click(object sender, EventArgs e)
        {
            // Deleting is ignored while isPlayed is true, and repeat clicks are blocked by
            // IsCanClick as with the add button.
            if (isPlayed == true)
            {
                return;
            }
            else
            {
                if (IsCanClick)
                {
                    IsCanClick = false;
                    CheckClickTimer.Start();
                    if (trvDir.SelectedNode == null) return;
                    trvDir.BeginUpdate();
                    TreeNode node = trvDir.SelectedNode;


                    ControlTag ct = node.Tag as ControlTag;

                    if (ct != null)
                    {
                        //删除对应标签

                        ct.label.Dispose();
                        // The lockTaken pattern releases lock_obj only when Monitor.Enter actually
                        // acquired it, so an exception during Enter does not call Exit on a lock
                        // that is not held.
                        bool lockTaken = false;
                        try
                        {
                            Monitor.Enter(lock_obj, ref lockTaken);
                            controlTagList.Remove(ct);
                        }
                        finally
                        {
                            if (lockTaken) Monitor.Exit(lock_obj);
                        }
                    }

                    //选之前节点
                    if (node.PrevNode != null)
                        trvDir.SelectedNode = node.PrevNode;

                    if (node.Parent == null)
                    {
                        trvDir.Nodes.Remove(node);
                    }
                    else node.Parent.Nodes.Remove(node);

                    // The removed node still holds its children. Only one level is walked, which
                    // covers every descendant because chapters are at most two levels deep.
                    if (node.Nodes.Count > 0)
                    {
                        foreach (TreeNode tn in node.Nodes)
                        {
                            ControlTag ct1 = tn.Tag as ControlTag;

                            if (ct1 != null)
                            {
                                //删除对应标签

                                ct1.label.Dispose();
                                bool lockTaken = false;
                                try
                                {
                                    Monitor.Enter(lock_obj, ref lockTaken);
                                    controlTagList.Remove(ct1);
                                }
                                finally
                                {
                                    if (lockTaken) Monitor.Exit(lock_obj);
                                }
                            }
                        }
                    }

                    ChangedFlag = true;
                    pnlDirEmpty.Visible
                        = trvDir.Nodes.Count == 0;

                    trvDir.EndUpdate();


                    // The timeline is rebuilt without the deleted chapters, then DoSetSelectedNode
                    // gets whatever node the tree now has selected.
                    ClearpanelTimeLine();
                    this.InitTimeLineScale();
                    this.InitTimeLineItem();

                    DoSetSelectedNode(trvDir.SelectedNode);
                }
            }
        }

        private void lsvSmall_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void tsi_MoveDown_Click(object sender, EventArgs e)
        {
            // The context menu items forward to the toolbar buttons, so both paths run the same
            // handlers.
            btnBottomNode.PerformClick();
        }

        private void tsi_MoveUp_Click(object sender, EventArgs e)
        {
            btnTopNode.PerformClick();
        }

        private void tsi_MoveLeft_Click(object sender, EventArgs e)
        {
            btnLeftNode.PerformClick();
        }

        private void tsi_MoveRight_Click(object sender, EventArgs e)
        {
            btnRightNode.PerformClick();
        }

        private void tsi_AddSubNode_Click(object sender, EventArgs e)
        {
            // With no selection, a sub-chapter request falls back to the add button, which adds a
            // top-level chapter with time 0 through the same IsCanClick guard.
            if (trvDir.SelectedNode == null) btnAddNode.PerformClick();
            else AddNode(AddType.AddSubNode);
        }

        private void tsi_AddNode_Before_Click(object sender, EventArgs e)
        {
            AddNode(AddType.AddNodeBefore);
        }

        private void tsi_AddNode_Behind_Click(object sender, EventArgs e)
        {
            AddNode(AddType.AddNodeBehind);
        }

        private void btnOpenDir_Click(object sender, EventArgs e)
        {
            // Opens the folder path shown in lblCurrentProjectFolder through the shell.
            System.Diagnostics.Process.Start(lblCurrentProjectFolder.Text);
        }

        private void lsvSmall_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void lsvSmall_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
        }

        private void frmCourseMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The checks run in order. When beforeCloseIsShowTip is false the form closes with no
            // prompt. A close coming from the logout event is cancelled silently. Active recording
            // or uploading cancels with a message.
            if (SysPersistence.beforeCloseIsShowTip == false)
            {
                return;
            }
            else if (SysPersistence.closeIsFromLogoutEvent == true)
            {
                //点击云课录播的时候不要关闭课件制作
                e.Cancel = true;
            }
            else if (Global.RecordingShowFlag)
            {
                e.Cancel = true;
                System.Windows.Forms.MessageBox.Show(@"正在录制过程中，不能执行此操作  ", "系统提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else if (Global.UploadFlag)
            {
                e.Cancel = true;
                System.Windows.Forms.MessageBox.Show(@"正处于上传课件过程中，不能执行此操作  ", "系统提示",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            else if (ChangedFlag)
            {
                //修改才会继续去询问
                DialogResult result = DialogResult.None;
                // Yes saves, releases the player and closes. No returns with e.Cancel still false,
                // so the form closes without saving, and DisposeWmp is not called on this path.
                // Cancel keeps the form open.
                result = System.Windows.Forms.MessageBox.Show(@"课件已被修改，需要保存吗？ 点击“是”保存  ", "系统提示",
                    System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Information);
                if (result == DialogResult.Yes)
                {
                    Save_Project();
                    DisposeWmp();
                }
                else if (result == DialogResult.No)
                {
                    return;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            else if (System.Windows.Forms.MessageBox.Show(@"您确定要退出“云学堂快课设计工具”吗？ 点击“是”退出  ", "系统提示",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information) == DialogResult.Yes)
            {
                DisposeWmp();
            }
            else e.Cancel = true;

        }

        /// <summary>
        /// ChangedFlag is cleared first, so a later close attempt does not ask to save again.
        /// IsDisposeWmp is true only while the player is being stopped, emptied and disposed.
        /// </summary>
        private void DisposeWmp()
        {
            ChangedFlag = false;
            if (frmVideoPlayer != null && frmVideoPlayer.WmpShow != null)
            {
                IsDisposeWmp = true;
                frmVideoPlayer.WmpShow.Stop();
                frmVideoPlayer.WmpShow.FilenamesOrURL.Clear();
                frmVideoPlayer.WmpShow.Dispose();
                frmVideoPlayer.DisposeContent();
                IsDisposeWmp = false;
            }
        }

        /// <summary>
        /// Any key press marks the project as changed, including keys such as arrows that leave the
        /// text as it is.
        /// </summary>
        private void txtPrjCode_KeyDown(object sender, KeyEventArgs e)
        {
            ChangedFlag = true;
        }

        private void btnsmall_openprj5_Click(object sender, EventArgs e)
        {
        }

        private void rbShow_Value_Changed(object sender, int value)
        {
        }

        private void tim_Main_Tick(object sender, EventArgs e)
        {
        }

        private void rbHeader_Value_Changed_MouseUp(object sender, int value)
        {
        }

        private void rbShow_Value_Changed_MouseUp(object sender, int value)
        {
        }

        private void rbHeader_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void wmpHeader_OnStart(object sender, EventArgs e)
        {

        }

        private void wmpHeader_OnStop(object sender, StopEventArgs e)
        {

        }

        /// <summary>
        /// Splits the formatted player position into the hour, minute and second boxes. Text longer
        /// than 5 characters is read as H:MM:SS, so "1:02:05" fills 1, 02 and 05. Shorter text is
        /// read as MM:SS with the hour set to "00", so "02:05" fills 00, 02 and 05. Empty text
        /// gives all zeros.
        /// </summary>
        private void wmpShow_PositionChange(object sender,
            AxWMPLib._WMPOCXEvents_PositionChangeEvent e)
        {

            #region 进度信息更改
            try
            {

                if (CommonFun.getFullTime(wmpShow.Position_Get_Time()).Length > 5)
                {
                    string timeText = CommonFun.getFullTime(wmpShow.Position_Get_Time());

                    txtPlayHour.Text =
                            timeText.Substring(0, timeText.IndexOf(":"));
                    // Each step keeps the part after the first colon, so the next Substring reads
                    // the following field.
                    timeText = timeText.Substring(timeText.IndexOf(":") + 1,
                        timeText.Length - timeText.IndexOf(":") - 1);
                    txtPlayMinute.Text =
                                  timeText.Substring(0, timeText.IndexOf(":"));
                    timeText = timeText.Substring(timeText.IndexOf(":") + 1,
                        timeText.Length - timeText.IndexOf(":") - 1);

                    txtPlaySecond.Text = timeText;
                }
                else
                {
                    string timeText = CommonFun.getFullTime(wmpShow.Position_Get_Time());

                    if (string.IsNullOrEmpty(timeText))
                    {
                        txtPlayHour.Text = "00";
                        txtPlayMinute.Text = "00";
                        txtPlaySecond.Text = "00";
                    }
                    else
                    {
                        txtPlayHour.Text = "00";

                        txtPlayMinute.Text =
                                          timeText.Substring(0, timeText.IndexOf(":"));
                        timeText = timeText.Substring(timeText.IndexOf(":") + 1,
                            timeText.Length - timeText.IndexOf(":") - 1);

                        txtPlaySecond.Text = timeText;
                    }
                }
            }
            catch (Exception ex)
            {
                // A parse failure is only logged, so the boxes may keep their earlier values.
                Global.WriteLog(ex.Message);
            }
            #endregion

            // After the boxes are updated, playback is started. When editStatus is set, the player
            // is paused again after CommonFun.Sleep(500); otherwise it keeps playing.
            wmpShow.Play();
            CommonFun.Sleep(500);
            if (editStatus)
            {
                wmpShow.Pause();
            }
        }

        private void Refresh_DirTree()
        {
        }

        /// <summary>
        /// Uses the same box-splitting rules as wmpShow_PositionChange, but has no try/catch and
        /// does not start or pause the player.
        /// </summary>
        private void tim_sync_Tick(object sender, EventArgs e)
        {
            string timeText = CommonFun.getFullTime(wmpShow.Position_Get_Time());

            if (CommonFun.getFullTime(wmpShow.Position_Get_Time()).Length > 5)
            {

                txtPlayHour.Text =
                        timeText.Substring(0, timeText.IndexOf(":"));
                timeText = timeText.Substring(timeText.IndexOf(":") + 1,
                       timeText.Length - timeText.IndexOf(":") - 1);
                txtPlayMinute.Text =
                              timeText.Substring(0, timeText.IndexOf(":"));
                timeText = timeText.Substring(timeText.IndexOf(":") + 1,
                    timeText.Length - timeText.IndexOf(":") - 1);

                txtPlaySecond.Text = timeText;
            }
            else
            {
                if (string.IsNullOrEmpty(timeText))
                {
                    txtPlayHour.Text = "00";
                    txtPlayMinute.Text = "00";
                    txtPlaySecond.Text = "00";
                }
                else
                {
                    txtPlayHour.Text = "00";

                    txtPlayMinute.Text =
                                      timeText.Substring(0, timeText.IndexOf(":"));
                    timeText = timeText.Substring(timeText.IndexOf(":") + 1,
                        timeText.Length - timeText.IndexOf(":") - 1);

                    txtPlaySecond.Text = timeText;
                }
            }

        }

        private void wmpHeader_PositionChange(object sender, AxWMPLib._WMPOCXEvents_PositionChangeEvent e)
        {
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// During BeforeSelect, trvDir.SelectedNode is still the outgoing node. Its label is reset
        /// to gray with an arrow cursor, showing either its time text or the placeholder.
        /// </summary>
        private void trvDir_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            TreeNode tn = trvDir.SelectedNode;
            if (tn != null)
            {
                ControlTag ct = tn.Tag as ControlTag;

                if (ct != null)
                {
                    Label lbl = ct.label;
                    if (lbl != null)
                    {
                        if (ct.item.time == -1)
                        {
                            lbl.Text = "待指定";
                            tlMain.SetToolTip(lbl, "待指定播放时间点");
                        }
                        else
                        {
                            lbl.Text = TranTimeFormat(ct.item.time);
                            tlMain.SetToolTip(lbl, "播放时间点");
                        }
                        lbl.ForeColor = Color.Gray;
                        lbl.Cursor = Cursors.Arrow;
                    }
                }
            }
            tn = e.Node;
        }

        /// <summary>
        /// Adds the milliseconds to the zero DateTime and formats the result as H:MM:SS;mmm, so
        /// 3725500 gives "1:02:05;500". Only the time of day is used, so 25 hours wraps to
        /// "1:00:00;000". Callers show the placeholder for -1 instead, since a negative value would
        /// fall below DateTime.MinValue and throw.
        /// </summary>
        private string TranTimeFormat(int t)
        {

            DateTime dt = new DateTime();
            dt = dt.AddMilliseconds(t);

            string roundedSeconds = "";
            if (dt.Millisecond > 500)
            {
                roundedSeconds = (dt.Second + 1).ToString("00");
            }
            else
            {
                roundedSeconds = dt.Second.ToString("00");
            }

            string ms = dt.Millisecond.ToString("000");
            string timeFormat = dt.Hour.ToString("0") + ":"
                + dt.Minute.ToString("00") + ":"
                + dt.Second.ToString("00") + ";"
                + ms;

            return timeFormat;
        }

        /// <summary>
        /// Sets the selected chapter's time from the three boxes. Each box must parse as an integer
        /// in range, or a message is shown, focus moves to that box, and the method returns before
        /// Resume and before editStatus is cleared.
        /// </summary>
        private void btnNodeTime_Click(object sender, EventArgs e)
        {

            TreeNode tn = trvDir.SelectedNode;
            if (tn != null)
            {
                ControlTag ct = tn.Tag as ControlTag;

                if (ct != null)
                {
                    PrjItem item = ct.item;

                    if (item != null)
                    {
                        int hour = 0;
                        int minute = 0;
                        int second = 0;

                        if (!int.TryParse(txtPlayHour.Text, out hour))
                        {
                            
                            MessageDialog.ShowMessageInfo("小时必须为0~23的整数");
                            txtPlayHour.Focus();
                            return;
                        }
                        if (hour < 0 || hour > 23)
                        {
                            MessageDialog.ShowMessageInfo("小时必须为0~23的整数");
                            txtPlayHour.Focus();
                            return;
                        }

                        if (!int.TryParse(txtPlayMinute.Text, out minute))
                        {
                            MessageDialog.ShowMessageInfo("分钟必须为0~59的整数");
                            txtPlayMinute.Focus();
                            return;
                        }
                        if (minute < 0 || minute > 59)
                        {
                            MessageDialog.ShowMessageInfo("分钟必须为0~59的整数");
                            txtPlayMinute.Focus();
                            return;
                        }

                        if (!int.TryParse(txtPlaySecond.Text, out second))
                        {
                            MessageDialog.ShowMessageInfo("秒钟必须为0~59的整数");
                            txtPlaySecond.Focus();
                            return;
                        }
                        if (second < 0 || second > 59)
                        {
                            MessageDialog.ShowMessageInfo("秒钟必须为0~59的整数");
                            txtPlaySecond.Focus();
                            return;
                        }

                        // For example, 1:02:05 gives 3725000 ms. The value must not exceed
                        // Duration_Time(), or the entry is rejected.
                        int totalMilliseconds = (hour * 60 * 60 + minute * 60 + second) * 1000;
                        if (totalMilliseconds > wmpShow.Duration_Time())
                        {
                            MessageDialog.ShowMessageInfo("输入的时间点必须小于或等于视频的时长");

                            // Focus goes to the largest nonzero unit: the hour if it is above 0,
                            // otherwise the minute if it is above 0, otherwise the second.
                            if (hour > 0)
                            {
                                txtPlayHour.Focus();
                            }
                            else
                            {
                                if (minute > 0)
                                {
                                    txtPlayMinute.Focus();
                                }
                                else
                                {
                                    txtPlaySecond.Focus();
                                }
                            }

                            return;
                        }

                        // The stored time is read back from Position_Get_Time after seeking, not
                        // taken from totalMilliseconds, so the item holds the position the player
                        // reports.
                        wmpShow.Position_Set_Time(totalMilliseconds);
                        item.time = wmpShow.Position_Get_Time();
                        ct.label.Text = TranTimeFormat(item.time);
                        ChangedFlag = true;
                        // The video panel takes the height of pnlRight.
                        panel9.Height = pnlRight.Height;
                        // 重建时间线，待指定的章节由此得到标记
                        ClearpanelTimeLine();
                        InitTimeLineScale();
                        InitTimeLineItem();
                        // CurrentTreeNode is cleared before DoSetSelectedNode(tn), so tn is not
                        // the current node at that call even though it is already selected.
                        CurrentTreeNode = null;
                        DoSetSelectedNode(tn);

                        switch (NowProject.PrjType)
                        {
                            case PROJECTYPE.Screen_Three:
                            case PROJECTYPE.Screen_Two_Header_Show:
                            case PROJECTYPE.PPT_Three:
                            case PROJECTYPE.PPT_Two_Header_Show:
                                break;
                            case PROJECTYPE.Screen_Two_Show:
                                break;
                            case PROJECTYPE.PPT_Two_Directory_Show:
                                break;
                            case PROJECTYPE.ScreenOnly:
                                break;
                        }


                        // The time-entry panel is hidden once a time has been applied.
                        pnlTimePot.Visible = false;
                    }
                }
            }

            // Resume, the repositioning of btnVideoMax just above panel1, and the clearing of
            // editStatus also run when no chapter is selected.
            Resume();

            btnVideoMax.Top = panel1.Top - btnVideoMax.Height;

            editStatus = false;
        }


    }
}
