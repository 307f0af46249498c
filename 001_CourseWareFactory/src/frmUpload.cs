/*
 * Runs a WinForms dialog that saves the open course project, builds outline thumbnails from its
 * demonstration video, publishes the course profile to the server and then uploads the course
 * files, reporting in a log box and a progress bar. One button drives the whole flow, and its
 * caption doubles as the state: seven start-like captions begin or resume work, and any other
 * caption stops it. The steps are chained through UploadController events: the thumbnails-built
 * handler publishes the profile and, on success, attaches upload handlers and starts the file
 * upload. Each finish or failure handler swaps in a fresh controller. An 8-second timer re-enables
 * the buttons after every click, and isToUploadSatus blocks closing the window while a run is
 * active.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OceanSoft.Framework;
using OceanSoft.Framework.Win;
using OceanSoft.ServiceCenter.Contracts;
using JaldeRel.Tools.CourseWareProxy;
using JaldeRel.Winform.Framework.Controls;

namespace CourseWareFactory
{
    /// <summary>
    /// Inherits lblTitle, pnlCenter, pnlTitle and picTitleClose from frmBase. Project state is read
    /// from SysPersistence.frm_Main (NowProject, NowPrjInfo, NowModel) at each step rather than
    /// cached, so rereading after a save picks up what the save changed.
    /// </summary>
    public class frmUpload : frmBase
    {
        private Label lblCourseName;
        private Label label20;
        private Label lblRecordModel;
        private Label label2;
        private ExtButton btnSelectModel;
        private TextBox txtUploadLog;
        private Label lblUploadProcess;
        private ProgressBar prbUploadProcess;
        private ExtButton btnPreview;
        private ExtButton btnUpload;
        private ExtButton btnQuit;
        private CheckedListBox chkAppScopeTypeList;
        private ComboBox cmbAppScopeType;
        private Label label7;
        /// <summary>
        /// Takes focus at the start of each upload click so the upload button is not left focused.
        /// The designer places it at y 512, below the 403-pixel-high center panel, which keeps it
        /// outside the panel's visible area.
        /// </summary>
        private Button btnGotFocus;
        private ExtButton btnUploadAndCheck;
        private ExtButton btnManageMyUploadCourse;
        /// <summary>
        /// 上传管理
        /// </summary>
        public UploadController Upload
        {
            // The property and the public field refer to the same instance. Finish and failure
            // handlers assign a new UploadController here, which leaves WaitUploadFileList null,
            // so the next upload click takes the full first-upload path instead of resuming.
            get { return upload; }
            set { upload = value; }
        }
        /// <summary>
        /// 上传管理
       /// </summary>
        public UploadController upload = new UploadController();
        /// <summary>
        /// Replaced by a new 8000 ms timer on every upload click, with time_Tick as its handler.
        /// </summary>
        private Timer time = new Timer();
        /// <summary>
        /// Counts timer ticks that arrive while the last action was a stop. Reaching 5 shows a
        /// warning and resets it to 0, and a fully finished upload also resets it.
        /// </summary>
        private int recordOpCount = 0;
        /// <summary>
        /// 是否当前为停止状态
        /// </summary>
        private bool isToStopSatus = false;
        /// <summary>
        /// 是否点击了开始上传按钮(用以判断若在上传的过程中用户点击了退出按钮会提示用户上传操作正在进行中)
        /// </summary>
        private bool isToUploadSatus = false;
        /// <summary>
        /// 是否当前点击了“上传并提交审核”按钮
        /// </summary>
        private bool IsCommitAndChecked = false;
        private System.ComponentModel.IContainer components = null;
         /// <summary>
       /// 初始化界面
       /// </summary>
        public frmUpload(string selectedText)
        {
            InitializeComponent();
            CommonFun.CentreWindow(this, CommonFun.GetMonitorDimensions());
            // When nobody is logged in, a login dialog opens. Unless it returns Yes, the
            // constructor returns before filling the labels, so the designer's placeholder course
            // and template texts stay on screen.
            if (AppGlobal.MyContext == null)
            {
                WinUtil.ShowWarning("对不起,您还没有登录,请登录后再继续!");
                frmLogin frmLogin = new frmLogin();
                frmLogin.YesFlag = false;
                SysPersistence.LoginFlag = true;
                DialogResult dr = frmLogin.ShowDialog();
                if (dr != DialogResult.Yes)
                {
                    return;
                }
            }
            // The labels are filled from the main window's current project and template when
            // present. A null project or template keeps the designer text.
            Project project = SysPersistence.frm_Main.NowProject;
            if (project != null)
                {
                    lblCourseName.Text = project.ProjectName;
                }
                RecordModel model = SysPersistence.frm_Main.NowModel;
                if (model != null)
                {
                    lblRecordModel.Text = model.ModelTitle;
                }
                // Progress controls start hidden, and the caption is set to the first start
                // caption that btnUpload_Click recognizes.
                lblUploadProcess.Visible = false;
                lblUploadProcess.Text = "上传进度";
                btnUpload.Text = "开始上传";
                prbUploadProcess.Visible = false;
                prbUploadProcess.Value = 0;
                // selectedText only changes the title; a null or empty value keeps the designer
                // title.
                if (!string.IsNullOrEmpty(selectedText))
                {
                    lblTitle.Text = "上传课件到" + selectedText ;
                }
            }
        /// <summary>
        /// 窗口关闭时清理内存信息
        /// </summary>
        private void frmUpload_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Dropping the pending list means a later start on this controller takes the
            // first-upload path (save, thumbnails, publish) instead of the resume path.
            Upload.WaitUploadFileList = null;
        }
        /// <summary>
        /// 当开始和停止过快时
        /// </summary>
        private void time_Tick(object sender, EventArgs e)
        {
            // Ends the cooldown begun by a click: both upload buttons come back and the current
            // timer stops, so it ticks only once even when Start was called on it twice.
            btnUpload.Enabled = true;
            btnUploadAndCheck.Enabled = true;
            time.Stop();
            // Only ticks that come while the last action was a stop count. Each such tick adds
            // one, and the fifth shows the frequent-operation warning and sets the count back to
            // 0.
            if (isToStopSatus)
            {
                recordOpCount++;
                if (recordOpCount >= 5)
                {
                    WinUtil.ShowWarning("警告：您的操作过于频烦，请稍候再试!");
                    recordOpCount = 0;
                }
            }
        }
        /// <summary>
        /// 上传与提交审核的操作
        /// </summary>
        private void UploadAndCommitCheck_Action()
        {
            // Called when a run is stopped, fails while building thumbnails or uploading, or
            // finishes. It makes the submit-for-review button usable again and clears the review
            // flag, so a later plain upload does not publish with IsSubmit set.
            btnUploadAndCheck.Enabled = true;
            IsCommitAndChecked = false;
        }
        /// <summary>
        /// 上传
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            //不让该“上传”按钮获得焦点
            btnGotFocus.Focus();

            btnUpload.Enabled = false;
            //上传进度按钮相关属性初始化
            lblUploadProcess.Visible = false;
            prbUploadProcess.Value = 0;
            prbUploadProcess.Visible = false;
            // Each click builds a new 8000 ms timer. Its tick re-enables both upload buttons, so a
            // new start or stop is refused for about 8 seconds. It starts at once, so the buttons
            // also come back after a check below refuses the click.
            time = new Timer();
            time.Interval = 8000;
            time.Tick += new EventHandler(time_Tick);
            time.Start();
            try
            {
                //从项目中获取课程编码,视频编码和文件编号
                ProjectInfo currentProjectInfo = SysPersistence.frm_Main.NowPrjInfo;
                // The project info and the project are both read from the main window. The course
                // number and name must be non-empty before either starting or stopping, because
                // the stop branch also passes the course number to StopUpload.
                if (currentProjectInfo == null)
                {
                    WinUtil.ShowWarning("您还没有打开项目或当前项目信息不存在,请确认!");
                    return;
                }
                string projectName = currentProjectInfo.Name;
                Project currentProject = SysPersistence.frm_Main.NowProject;
                if (currentProject == null)
                {
                    WinUtil.ShowWarning("您还没有打开项目或当前项目不存在,请确认!");
                    return;
                }
                string courseNO = currentProject.ProjectCode;
                if (string.IsNullOrEmpty(courseNO))
                {
                    WinUtil.ShowWarning("当前项目编号为空,请确认!");
                    return;
                }
                string courseName = currentProject.ProjectName;
                if (string.IsNullOrEmpty(courseName))
                {
                    WinUtil.ShowWarning("当前项目名称为空,请确认!");
                    return;
                }
                // The caption is the state. Any of these seven captions means start or resume, and
                // every other caption (the two stop captions) means stop. For example, after a
                // stop during upload the caption reads 继续上传 (continue upload), so the next click
                // resumes.
                string btnUploadText = btnUpload.Text;
                if (btnUploadText.Equals("开始上传") || btnUploadText.Equals("重新上传")
                    || btnUploadText.Equals("继续上传") || btnUploadText.Equals("开始生成")
                    || btnUploadText.Equals("重新生成") || btnUploadText.Equals("继续生成")
                    || btnUploadText.Equals("正在更新"))
                {
                    btnUpload.Text = "停止上传";
                    this.isToStopSatus = false;
                    isToUploadSatus = true;
                    // Calling Start on the timer that is already running keeps it enabled; its
                    // single tick still ends the cooldown.
                    time.Start();
                    //当第一次开始上传或执行上传成功后重新上传时重置文件上传管理类
                    //(即当WaitUploadFileList为null时认为是第一次上传)
                    if (Upload.WaitUploadFileList == null)
                    {
                        //本地保存并重加载一下项目
                        if (SysPersistence.frm_Main.Save_Project())
                        {
                            // After Save_Project the main window's objects are read again because
                            // saving reloads the project, and the same null and empty checks
                            // repeat on the fresh objects. Each early return clears the busy flag
                            // so the window can close. When Save_Project returns false, nothing
                            // further runs.
                            currentProjectInfo = SysPersistence.frm_Main.NowPrjInfo;
                            if (currentProjectInfo == null)
                            {
                                WinUtil.ShowWarning("您还没有打开项目或当前项目信息不存在,请确认!");
                                isToUploadSatus = false;
                                return;
                            }
                            currentProject = SysPersistence.frm_Main.NowProject;
                            if (currentProject == null)
                            {
                                WinUtil.ShowWarning("您还没有打开项目或当前项目不存在,请确认!");
                                isToUploadSatus = false;
                                return;
                            }
                            courseNO = currentProject.ProjectCode;
                            if (string.IsNullOrEmpty(courseNO))
                            {
                                WinUtil.ShowWarning("当前项目编号为空,请确认!");
                                isToUploadSatus = false;
                                return;
                            }
                            //上传之前应获取当前课程的成功状态(如果不成功应提示用户先修改)
                            RecordModel model = SysPersistence.frm_Main.NowModel;
                            if (model == null)
                            {
                                WinUtil.ShowWarning("您还没有选择模板,请选择后再继续!");
                                isToUploadSatus = false;
                                return;
                            }
                            // Captured by the event handlers below and passed to every server
                            // call.
                            UserContext context = AppGlobal.MyContext;
                            //记录课程信息是否更新成功
                            bool courseInfoIsUpdateSuccess = false;

                            // The folder path keeps a trailing backslash. With FullFileName
                            // D:\work\demo.prj, the demo video is D:\work\DemonstrateRegion.wmv,
                            // its copy is D:\work\DemonstrateRegion1.wmv, and thumbnails go under
                            // D:\work\view\.
                            string directoryName=Path.GetDirectoryName(currentProjectInfo.FullFileName) + "\\";
                            string demoAreaFileName = "DemonstrateRegion.wmv";
                            //视频框截图文件名
                            string videoHeaderFileName = "header.png";
                            string demoAreaPath = directoryName + demoAreaFileName;
                            string demoAreaNewFileName = "DemonstrateRegion1.wmv";
                            string demoAreaNewPath = directoryName + demoAreaNewFileName;
                            //课程备份目录
                            string backupDirectory = directoryName + "view\\";
                            // Both switches read ModelType from the current template. The first
                            // requires the demo video only for the listed layouts; any other
                            // layout skips the check.
                            PROJECTYPE newPrjType = model.ModelType;
                            //判断相应课件有没有需要上传的文件
                            switch (newPrjType)
                            {
                                //三分屏（讲师区+屏幕区）
                                case PROJECTYPE.Screen_Three:
                                //两分屏（演示区+大纲区，无讲师区（头像必须被隐藏））
                                case PROJECTYPE.Screen_Two_Show:
                                //三分屏（讲师区+PPT区）
                                case PROJECTYPE.PPT_Three:
                                //二分屏（演示区+大纲区，无讲师区（头像可隐可显））
                                case PROJECTYPE.PPT_Two_Directory_Show:
                                //只有屏幕区
                                case PROJECTYPE.ScreenOnly:
                                    //检测演示区视频是否存在，如果不存在应提示错误
                                    if (!File.Exists(demoAreaPath))
                                    {
                                        WinUtil.ShowWarning("演示区视频不存在,请确认后再继续!");
                                        isToUploadSatus = false;
                                        return;
                                    }
                                    break;
                                //两分屏（讲师区+大纲区）
                                case PROJECTYPE.Screen_Two_Header_Show:
                                //两分屏（讲师区+PPT区）
                                case PROJECTYPE.PPT_Two_Header_Show:
                                //检测演示区视频是否存在，如果不存在应提示错误
                                    if (!File.Exists(demoAreaPath))
                                    {
                                        WinUtil.ShowWarning("演示区视频不存在,请确认后再继续!");
                                        isToUploadSatus = false;
                                        return;
                                    }
                                    break;
                                default:
                                    break;
                            }
                            SortedList<int, PrjItem> slItems = currentProject.ItemList;
                            switch (newPrjType)
                            {
                                //三分屏（讲师区+屏幕区）
                                case PROJECTYPE.Screen_Three:
                                //两分屏（演示区+大纲区，无讲师区（头像必须被隐藏））
                                case PROJECTYPE.Screen_Two_Show:
                                //三分屏（讲师区+PPT区）
                                case PROJECTYPE.PPT_Three:
                                //两分屏（演示区+大纲区，无讲师区（头像可隐可显））
                                case PROJECTYPE.PPT_Two_Directory_Show:
                                    // An outline item whose time is below 0 has no time point. The
                                    // question is asked if any top-level item has none, or if any
                                    // child of a timed top-level item has none. Only these four
                                    // layouts check this; ScreenOnly and the header layouts skip
                                    // it.
                                    var noSetTimes = slItems.Where(w => w.Value.time < 0);
                                    bool toConfirm = false;
                                    if (noSetTimes != null && noSetTimes.Count() > 0)
                                    {
                                        toConfirm = true;
                                    }
                                    foreach (KeyValuePair<int, PrjItem> firstItem in slItems)
                                    {
                                        if (firstItem.Value.time > -1)
                                        {
                                            foreach (KeyValuePair<int, PrjItem> secondItem in firstItem.Value.ItemList)
                                            {
                                                if (secondItem.Value.time < 0)
                                                {
                                                    toConfirm = true;
                                                    break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            toConfirm = true;
                                            break;
                                        }
                                    }
                                    if (toConfirm)
                                    {
                                        // Cancel aborts the start and clears the busy flag; any
                                        // other answer continues.
                                        DialogResult dr = WinUtil.ShowConfirm("当前课件中有大纲未设置时间点，确认继续吗？", "友情提示");
                                        if (dr == DialogResult.Cancel)
                                        {
                                            isToUploadSatus = false;
                                            return;
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                            //重新暂停一下生成,用于保存正在读取的视频文件
                            SysPersistence.frm_Main.Pause();
                            // From here the caption is 停止生成 (stop generating). It is not a start
                            // caption, so a click during thumbnail building takes the stop branch.
                            lblUploadProcess.Visible = true;
                            lblUploadProcess.Text = "生成进度：";
                            btnUpload.Text = "停止生成";
                            prbUploadProcess.Visible = true;
                            prbUploadProcess.Value = 0;
                            txtUploadLog.Text = string.Empty;
                            // The upload list starts with the demo video copy. Local course files
                            // are appended only after the network check succeeds.
                            List<string> waitUploadFileList = new List<string>();
                            // Maps each distinct time point to one thumbnail path, so repeated
                            // times share one image.
                            Dictionary<int, string> dicThumbnail = new Dictionary<int, string>();
                            // The copy, not the original, is used for both thumbnail building and
                            // upload.
                            FileUtil.FileCopy(demoAreaPath, demoAreaNewPath);
                            //上传演示区视频到课程文件夹里(课程文件夹设置为demoAreaNewFileName)
                            waitUploadFileList.Add(demoAreaNewPath);
                            string thumbFilePath = string.Empty;
                            foreach (KeyValuePair<int, PrjItem> prjItem in slItems)
                            {
                                // A top-level item without a time point is skipped together with
                                // all its children. Example: a top item at 0 with children at 0
                                // and 45 adds only keys 0 and 45, with paths view\0.png and
                                // view\45.png under the course folder.
                                if (prjItem.Value.time > -1)
                                {
                                    thumbFilePath = backupDirectory + prjItem.Value.time + ".png";
                                    if (!dicThumbnail.ContainsKey(prjItem.Value.time))
                                    {
                                        dicThumbnail.Add(prjItem.Value.time, thumbFilePath);
                                    }
                                    foreach (KeyValuePair<int, PrjItem> child in prjItem.Value.ItemList)
                                    {
                                        if (child.Value.time > -1)
                                        {
                                            thumbFilePath = backupDirectory + child.Value.time + ".png";
                                            if (!dicThumbnail.ContainsKey(child.Value.time))
                                            {
                                                dicThumbnail.Add(child.Value.time, thumbFilePath);
                                            }
                                        }
                                    }
                                }
                            }
                            txtUploadLog.Text += "正在生成大纲缩略图,可能需要几分钟的时间,请稍候...\r\n";
                            Upload.WaitBuildThumbnailFileList = dicThumbnail;
                            //订阅缩略图生成失败的事件
                            Upload.ThumbnailFailed += delegate(object sender_f, EventArgs e_f)
                            {
                                UploadAndCommitCheck_Action();
                                txtUploadLog.Text += Upload.ThumbnailFailedMessge + "\r\n";
                                txtUploadLog.Text += "\r\n";
                                btnUpload.Text = "重新生成";
                                lblUploadProcess.Visible = false;
                                prbUploadProcess.Visible = false;
                                prbUploadProcess.Value = 0;
                                Upload.WaitBuildThumbnailFileList = null;
                                Upload.ThumbnailFailedMessge = null;
                                Upload = new UploadController();
                                isToUploadSatus = false;
                            };
                            //订阅缩略图生成成功的事件
                            Upload.ThumbnailIsAllBuilded += delegate(object sender_t, EventArgs e_t)
                            {
                                txtUploadLog.Text += "大纲缩略图生成完毕!\r\n";
                                txtUploadLog.Text += "---------------------------------------------\r\n";
                                Upload.WaitBuildThumbnailFileList = null;
                                // The thumbnail controller is replaced before the upload phase, so
                                // the server file list and the upload list live on a new
                                // controller.
                                Upload = new UploadController();
                                RCPublishInfo recordingCourse = new RCPublishInfo();
                                recordingCourse.CourseID = currentProject.PrjGuid.ToString();
                                recordingCourse.CourseNO = courseNO;
                                recordingCourse.CourseName = currentProject.ProjectName;
                                recordingCourse.CourseStudyHours = currentProject.Duration;
                                recordingCourse.CourseTarget = currentProject.Goal;
                                recordingCourse.CourseMeaning = currentProject.Meaning;
                                recordingCourse.ImageUrl = videoHeaderFileName;
                                recordingCourse.Summary = currentProject.ProjectDesc;
                                recordingCourse.TeacherName = currentProject.Teacher;
                                recordingCourse.TeacherSummary = currentProject.TeacherIntroduce;
                                recordingCourse.SuitablePeople = currentProject.LearningPerson;
                                // IsSubmit takes the review flag as it stands when the thumbnails
                                // finish; btnUploadAndCheck_Click sets that flag before it clicks
                                // upload.
                                recordingCourse.CurrentVersion = (decimal)1.0;
                                recordingCourse.IsSubmit = IsCommitAndChecked;
                                RCDefinitionContent definitionContent = new RCDefinitionContent();
                                //如果为显示头像,则使用三分屏模板
                                if (currentProject.IsVisibleHeadImage)
                                {
                                    definitionContent.TemplateNo = "ThreeScreen1";
                                }
                                else
                                {
                                    definitionContent.TemplateNo = "TwoScreen1";
                                }
                                //如果大纲显示,则可获得大纲XML,否则将获得空大纲XML
                                if (currentProject.IsVisibleDirInfo)
                                {
                                    definitionContent.Outline = CourseUtil.GetOutline(currentProject.ItemList);
                                }
                                else
                                {
                                    // With the outline hidden, a single placeholder item keyed 0
                                    // is serialized, so the definition still carries an outline.
                                    SortedList<int, PrjItem> itemList = new SortedList<int, PrjItem>();
                                    itemList.Add(0, new PrjItem { title = "章节" });
                                    definitionContent.Outline = CourseUtil.GetOutline(itemList);
                                }
                                // When IsCuttingNoUpload is set and the project info has a Guid,
                                // the video path becomes DemonstrateRegion1.wmv?v= followed by
                                // that Guid, so the published path differs from the earlier one.
                                // Otherwise the bare file name is used.
                                if (SysPersistence.frm_Main.NowProject.IsCuttingNoUpload && !string.IsNullOrEmpty(SysPersistence.frm_Main.NowPrjInfo.Guid))
                                {
                                    //如果上传的视频文件与源文件不太一样，解决视频走相同的CDN上发不了新视频的问题
                                    definitionContent.PresentationVideoPath = demoAreaNewFileName + "?v=" + SysPersistence.frm_Main.NowPrjInfo.Guid;
                                }
                                else
                                {
                                    definitionContent.PresentationVideoPath = demoAreaNewFileName;
                                }
                                // The teacher photo and course files use paths under data/. A
                                // course file named a.pdf is listed with key a.pdf and value
                                // data/a.pdf.
                                definitionContent.TeacherPhoto = "data/head.jpg";
                                definitionContent.TeacherName = currentProject.Teacher;
                                definitionContent.TeacherSummary = currentProject.TeacherIntroduce;
                                definitionContent.VideoWidth = currentProject.VideoWidth;
                                definitionContent.VideoHeight = currentProject.VideoHeight;
                                List<KeyValueItem> bodyExams = new List<KeyValueItem>();
                                // Exams map ID to name. A null or empty list yields an empty list
                                // rather than null, and the same holds for course files below.
                                if (currentProject.CourseTestingList != null && currentProject.CourseTestingList.Count > 0)
                                {
                                    foreach (KeyValuePair<int, DataItem> item in currentProject.CourseTestingList)
                                    {
                                        KeyValueItem kvi = new KeyValueItem();
                                        kvi.Key = item.Value.ID;
                                        kvi.Value = item.Value.ItemName;
                                        bodyExams.Add(kvi);
                                    }
                                }
                                definitionContent.CourseExams = bodyExams;
                                List<KeyValueItem> courseFiles = new List<KeyValueItem>();
                                if (currentProject.CourseFilesList != null && currentProject.CourseFilesList.Count > 0)
                                {
                                    foreach (KeyValuePair<int, DataItem> item in currentProject.CourseFilesList)
                                    {
                                        KeyValueItem kvi = new KeyValueItem();
                                        kvi.Key = item.Value.ItemName;
                                        kvi.Value = "data/" + item.Value.ItemName;
                                        courseFiles.Add(kvi);
                                    }
                                }
                                definitionContent.CourseFiles = courseFiles;
                                // The whole definition object is stored in the profile as one XML
                                // string.
                                recordingCourse.CourseDefinitionContent = StringUtil.XmlSerialize(definitionContent);
                                // While the profile is being sent, the caption reads 正在更新
                                // (updating) and the progress controls stay hidden until the file
                                // upload starts.
                                btnUpload.Text = "正在更新";
                                lblUploadProcess.Text = "上传进度：";
                                lblUploadProcess.Visible = false;
                                prbUploadProcess.Visible = false;
                                prbUploadProcess.Value = 0;
                                txtUploadLog.Text += "正在连接服务器...\r\n";
                                // This proxy is closed right after publishing, and the finish
                                // handler obtains another one for the convert calls.
                                CourseProxy proxy = ProxyUtil.GetCourseProxy(false);
                                HttpWebRequestUploader uploader = new HttpWebRequestUploader();
                                bool isConnected = uploader.CheckNetwork();
                                if (isConnected)
                                {
                                    txtUploadLog.Text += "成功与服务器建立连接!\r\n";
                                    //获取服务器上已经上传到课程下的所有文件列表
                                    //(即此次取消后再重新开始的上传无需要重新上传和更新已经上传的文件)
                                    Upload.DownLoadServerUploadedFiles(courseNO);
                                    List<string> waitConvertDocumentDatas = new List<string>();
                                    // Given the server's uploaded-file list, GetChildFiles leaves
                                    // out files already on the server. Through its out parameter
                                    // it also returns documents that need server-side conversion.
                                    List<string> childFileList = AppUtil.GetChildFiles(directoryName, out waitConvertDocumentDatas, Upload.ServerUploadedFiles);
                                    waitUploadFileList.AddRange(childFileList);
                                    List<string> videoFileNames = new List<string>();
                                    videoFileNames.Add(demoAreaNewFileName);
                                    // The cut flag is passed to DealWaitConvertVideo and then
                                    // cleared, so only this upload treats the video as newly cut.
                                    List<string> waitConvertVideoDatas = AppUtil.DealWaitConvertVideo(videoFileNames, Upload.ServerUploadedFiles, SysPersistence.frm_Main.NowProject.IsCuttingNoUpload);
                                    SysPersistence.frm_Main.NowProject.IsCuttingNoUpload = false;
                                    // IsNeedConvert is set when either documents or videos await
                                    // conversion. For example, one queued document and no video
                                    // still sets it.
                                    if ((waitConvertDocumentDatas != null && waitConvertDocumentDatas.Count > 0) || (waitConvertVideoDatas != null && waitConvertVideoDatas.Count > 0))
                                    {
                                        recordingCourse.IsNeedConvert = true;
                                    }
                                    txtUploadLog.Text += "正在更新课程信息...\r\n";
                                    // The reply is read as status|message, optionally followed by
                                    // |guid. For 1|text the upload proceeds. For 5|C2|G the
                                    // project code becomes C2 and the guid becomes G, the project
                                    // is saved, and the file lists are rebuilt before the profile
                                    // is published again under C2. Any other status, or a reply
                                    // with no bar, leaves courseInfoIsUpdateSuccess false.
                                    string resultMsg = proxy.PublishRecordingCourseProfile(recordingCourse, context);
                                    //返回值(如"0|课件已经开始更新,请耐心等待...")由各段组成,每段中间用"|"分开,
                                    //第一段为状态(1为成功,0为失败,5为成功且服务器端有修改过课件编号),第二段为返回的提示信息
                                    if (!string.IsNullOrEmpty(resultMsg) && resultMsg.IndexOf("|") > -1)
                                    {
                                        string[] splitArray = resultMsg.Split('|');
                                        if (splitArray != null && splitArray.Length > 1)
                                        {
                                            string statusCode = splitArray[0];
                                            string showMsg = splitArray[1];
                                            if (statusCode.Equals("1"))
                                            {
                                                txtUploadLog.Text += "课程信息更新成功!\r\n";
                                                courseInfoIsUpdateSuccess = true;
                                            }
                                            else if (statusCode.Equals("5"))
                                            {
                                                //返回的信息中会带上课程编号,更新当前project的基本信息中的projectCode属性,并保存到配置的路径
                                                SysPersistence.frm_Main.NowProject.ProjectCode = showMsg;
                                                // A third part, when present, replaces the course
                                                // guid in both the project and the profile that is
                                                // about to be published again.
                                                if (splitArray.Length > 2)
                                                {
                                                    string prjGuid = splitArray[2];
                                                    SysPersistence.frm_Main.NowProject.PrjGuid = Guid.Parse(prjGuid);
                                                    //如果课件已经为自动生成的CourseGuid状态,在第一第三段时会为原本的ID
                                                    recordingCourse.CourseID = prjGuid;
                                                }
                                                SysPersistence.frm_Main.Save_Project();
                                                //课程编号更改完成后将要重新获取需要上传的文件
                                                courseNO = showMsg;
                                                recordingCourse.CourseNO = courseNO;
                                                currentProject.ProjectCode = showMsg;
                                                // Passing null instead of the server list makes
                                                // every local file and the video count as new under
                                                // the new course number, and IsNeedConvert is forced
                                                // on.
                                                waitConvertDocumentDatas = new List<string>();
                                                List<string> childFileList1 = AppUtil.GetChildFiles(directoryName, out waitConvertDocumentDatas, null);
                                                waitUploadFileList.AddRange(childFileList1);
                                                List<string> videoFileNames1 = new List<string>();
                                                videoFileNames1.Add(demoAreaNewFileName);
                                                waitConvertVideoDatas = AppUtil.DealWaitConvertVideo(videoFileNames1, null, false);
                                                recordingCourse.IsNeedConvert = true;
                                                Upload.ServerUploadedFiles = null;
                                                resultMsg = proxy.PublishRecordingCourseProfile(recordingCourse, context);
                                                // Only status 1 counts as success on the second
                                                // publish. Anything else disables the upload and
                                                // preview buttons and shows the server's message.
                                                string[] splitArray2 = resultMsg.Split('|');
                                                if (splitArray2 != null && splitArray2.Length > 1)
                                                {
                                                    statusCode = splitArray2[0];
                                                    showMsg = splitArray2[1];
                                                    if (statusCode.Equals("1"))
                                                    {
                                                        txtUploadLog.Text += "课程信息更新成功!\r\n";
                                                        courseInfoIsUpdateSuccess = true;
                                                    }
                                                    else
                                                    {
                                                        btnUpload.Text = "开始上传";
                                                        btnUpload.Enabled = false;
                                                        btnPreview.Enabled = false;
                                                        txtUploadLog.Text += showMsg + "\r\n";
                                                        WinUtil.ShowError(showMsg);
                                                        isToUploadSatus = false;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // Any status other than 1 or 5 disables the upload
                                                // and preview buttons, logs the message and shows it
                                                // in an error box.
                                                btnUpload.Text = "开始上传";
                                                btnUpload.Enabled = false;
                                                btnPreview.Enabled = false;
                                                txtUploadLog.Text += showMsg + "\r\n";
                                                WinUtil.ShowError(showMsg);
                                                isToUploadSatus = false;
                                            }
                                        }
                                    }
                                    // The proxy is closed whether or not publishing succeeded;
                                    // only success continues to the file upload.
                                    proxy.CloseProxy(true);
                                    //上传课件文件
                                    if (courseInfoIsUpdateSuccess)
                                    {
                                        btnUpload.Text = "停止上传";
                                        lblUploadProcess.Text = "上传进度：";
                                        lblUploadProcess.Visible = true;
                                        prbUploadProcess.Visible = true;
                                        prbUploadProcess.Value = 0;
                                        txtUploadLog.Text += "开始上传课件文件...\r\n";
                                        // Setting WaitUploadFileList makes the run resumable: a
                                        // stop followed by a start takes the continue branch and
                                        // reuses this controller and list.
                                        Upload.WaitUploadFileList = waitUploadFileList;
                                        //订阅上传失败的事件
                                        Upload.UploadFailed += delegate(object sender_f, EventArgs e_f)
                                        {
                                            UploadAndCommitCheck_Action();
                                            txtUploadLog.Text += Upload.UploadFailedMessge + "\r\n";
                                            txtUploadLog.Text += "\r\n";
                                            btnUpload.Text = "重新上传";
                                            lblUploadProcess.Visible = false;
                                            prbUploadProcess.Visible = false;
                                            prbUploadProcess.Value = 0;
                                            Upload.WaitUploadFileList = null;
                                            Upload.UploadFailedMessge = null;
                                            Upload = new UploadController();
                                            isToUploadSatus = false;
                                        };
                                        //订阅全部上传成功的事件
                                        Upload.UploadIsAllFinished += delegate(object sender_u, EventArgs e_u)
                                        {
                                            // Logs completion, resets the run and records the
                                            // upload time in the saved project. It then asks the
                                            // server to convert the queued videos and documents,
                                            // using the course number as it stands after any
                                            // status 5 change, and finally launches the usage
                                            // counter.
                                            if (IsCommitAndChecked)
                                            {
                                                txtUploadLog.Text += "课件文件已全部上传完毕并提交审核!\r\n";
                                            }
                                            else
                                            {
                                                txtUploadLog.Text += "课件文件已全部上传完毕!\r\n";
                                            }
                                            UploadAndCommitCheck_Action();
                                            txtUploadLog.Text += "\r\n";
                                            btnUpload.Text = "重新上传";
                                            lblUploadProcess.Visible = false;
                                            prbUploadProcess.Visible = false;
                                            prbUploadProcess.Value = 0;
                                            Upload.WaitUploadFileList = null;
                                            Upload = new UploadController();
                                            recordOpCount = 0;
                                            isToUploadSatus = false;
                                            // btnPreview_Click checks UploadTime before it opens
                                            // the preview.
                                            currentProject.UploadTime = DateTime.Now;
                                            currentProject.Serialize(currentProjectInfo.FullFileName);
                                            // A new proxy is needed because the publishing proxy
                                            // was closed after publishing.
                                            proxy = ProxyUtil.GetCourseProxy(false);
                                            if (waitConvertVideoDatas != null && waitConvertVideoDatas.Count > 0)
                                            {
                                                proxy.ConvertRecordingCourse(recordingCourse.CourseID, courseNO, waitConvertVideoDatas, context);
                                            }
                                            if (waitConvertDocumentDatas != null && waitConvertDocumentDatas.Count > 0)
                                            {
                                                proxy.ConvertRecordingCourseDocumentDatas(recordingCourse.CourseID, courseNO, waitConvertDocumentDatas, context);
                                            }
                                            proxy.Close();
                                            UploadUserCount();
                                        };
                                        // The controller writes log lines and progress into the
                                        // text box and progress bar passed here.
                                        Upload.UploadFiles(courseNO, projectName, txtUploadLog, prbUploadProcess);
                                    }
                                }
                                else
                                {
                                    // Without a connection only a log line is written and the busy
                                    // flag is cleared; the caption stays 正在更新.
                                    txtUploadLog.Text += "服务器连接失败,请稍候再试！\r\n";
                                    isToUploadSatus = false;
                                }
                            };
                            // On the first-upload path, only this call starts work; everything
                            // after it happens in the handlers above. The number of thumbnails to
                            // build is passed along with the progress bar.
                            Upload.BuildThumbnail(demoAreaNewPath, dicThumbnail.Count, prbUploadProcess);
                        }
                    }
                    else
                    {
                        //继续上传
                        if (Upload.WaitUploadFileList.Count > 0)
                        {
                            txtUploadLog.Text += "继续上传课件文件...\r\n";
                            Upload.UploadFiles(courseNO, projectName, txtUploadLog, prbUploadProcess);
                        }
                        else
                        {
                            //如果之前上传及保存的基本信息都成功后在所有文件都传完前突然断网了,就会出现没有抛出已上传全部文件的事件而导致不能重新上传这种情况
                            //故增加补充处理事件
                            btnUpload.Visible = false;
                            // With an empty pending list the upload button is hidden, and no shown
                            // code makes it visible again while this window is open.
                            lblUploadProcess.Visible = false;
                            prbUploadProcess.Value = 0;
                            prbUploadProcess.Visible = false;
                            isToUploadSatus = false;
                        }
                    }
                }
                else
                {
                    //停止上传
                    //要求停止服务器文件读写(且如果换课件点开始也需停止上传,防止多个课件同时上传)
                    Upload.StopUpload(courseNO, projectName);
                    if (btnUploadText.Equals("停止上传"))
                    {
                        btnUpload.Text = "继续上传";
                    }
                    else
                    {
                        btnUpload.Text = "继续生成";
                    }
                    UploadAndCommitCheck_Action();
                    // isToStopSatus makes later timer ticks count toward the frequent-operation
                    // warning.
                    isToStopSatus = true;
                    isToUploadSatus = false;
                    time.Start();
                }
            }
            catch (Exception ex)
            {
                // Any exception in this click is passed to AppUtil.HandleException and written to
                // the log box. The busy flag is cleared so the window can close, and the cursor is
                // restored.
                AppUtil.HandleException(ex, "上传", string.Empty);
                txtUploadLog.Text += ex.Message + "\r\n";
                isToUploadSatus = false;
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Starts OpenWebUrl.exe from the application folder in a hidden window, with a query
        /// string built from two settings; if the exe is missing nothing happens. Query parameters
        /// a, b and c are fixed. Parameter d is the channel name, a bar, and the same label as c.
        /// </summary>
        void UploadUserCount()
        {
            Process myProcess = new Process();

            string selectPath = Application.StartupPath + "\\";

            myProcess.StartInfo.FileName = selectPath + "/OpenWebUrl.exe";

            if (File.Exists(myProcess.StartInfo.FileName))
            {
                string userCountPath = VersionSetting.ReadUserCountPath("UserCountUri", "Address", "");
                string rootUserName = VersionSetting.ReadRootUserCountPath("Channel", "ChannelName", "") + "|";
                string kjzp = "课件录制工具作品";
                string userPath = userCountPath + "?a=yccupload&b=作品&c=" + kjzp + "&d=" + rootUserName + kjzp;
                myProcess.StartInfo.Arguments = userPath;

                if (!string.IsNullOrEmpty(myProcess.StartInfo.Arguments))
                {
                    myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    myProcess.Start();
                }
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Checks the same busy flag that FormClosing checks, so a click during a run shows one
            // warning and the window stays open.
            if (isToUploadSatus)
            {
                WinUtil.ShowWarning("当前窗口正处于上传操作状态，禁止关闭!");
            }
            else
                this.Close();
        }

        /// <summary>
        /// On OK the chosen template's title goes to the label and its name to the project. The
        /// current template, when present, takes the chosen title, name and type, so the next
        /// upload validates against the new ModelType. Any other result changes nothing.
        /// </summary>
        private void btnSelectModel_Click(object sender, EventArgs e)
        {
            if (frmModelPreview.Show_ModelPreview(this, SysPersistence.frm_Main.NowProject) == DialogResult.OK)
            {
                lblRecordModel.Text = frmModelPreview.frm_ModelPreview.Record_Model.ModelTitle;
                RecordModel model = SysPersistence.frm_Main.NowModel;
                SysPersistence.frm_Main.NowProject.ModelName = frmModelPreview.frm_ModelPreview.Record_Model.ModelName;
                if (model != null)
                {
                    model.ModelTitle = frmModelPreview.frm_ModelPreview.Record_Model.ModelTitle;
                    model.ModelName = frmModelPreview.frm_ModelPreview.Record_Model.ModelName;
                    model.ModelType = frmModelPreview.frm_ModelPreview.Record_Model.ModelType;
                }
            }
            else
            {
                return;
            }
        }
        /// <summary>
        /// 预览课程
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            lblTitle.Focus();
            // Preview requires a recorded UploadTime, which is set only after all files finish
            // uploading; the page is then opened by the project's guid.
            if (!SysPersistence.frm_Main.NowProject.UploadTime.HasValue)
            {
                MessageBox.Show("先上传课件后再点击此按钮！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Project project = SysPersistence.frm_Main.NowProject;

            AppUtil.OpenRecordingCoursePreviewPage(project.PrjGuid.ToString());
        }

        private void frmUpload_Load(object sender, EventArgs e)
        {
            // Global.UploadFlag stays true from load until FormClosed sets it false.
            Global.UploadFlag = true;
        }

        /// <summary>
        /// 增加一个关闭事件，调用前窗口时改变状态
        /// </summary>
        private void frmUpload_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After this dialog closes, the main window is maximized, activated and focused.
            Global.UploadFlag = false;
            SysPersistence.frm_Main.WindowState = FormWindowState.Maximized;
            SysPersistence.frm_Main.Activate();
            SysPersistence.frm_Main.Focus();
        }

        private void frmUpload_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            // Cancels any close, including one from the title bar, while a run is active; the
            // designer wires this handler to FormClosing.
            if (isToUploadSatus)
            {
                WinUtil.ShowWarning("当前窗口正处于上传操作状态，禁止关闭!");
                e.Cancel = true;
            }
        }

        private void btnUploadAndCheck_Click(object sender, EventArgs e)
        {
            // Sets the review flag and then runs the normal upload click, so the published profile
            // carries IsSubmit true. UploadAndCommitCheck_Action restores the button and clears
            // the flag when the run stops, fails or finishes.
            btnUploadAndCheck.Enabled = false;
            IsCommitAndChecked = true;
             btnUpload.PerformClick();
        }

        private void btnManageMyUploadCourse_Click(object sender, EventArgs e)
        {
            try
            {
                // Scopes 1, 2 and 3 use the same page key, and any other scope leaves it empty.
                // Any exception, including one from a missing user context, is caught and dropped
                // without a message.
                CourseProxy proxy = ProxyUtil.GetCourseProxy();
                string sourceUrl = string.Empty;
                string pageUrlKey = string.Empty;
                switch (AppGlobal.MyContext.OpAppScope)
                {
                    //审核密码身份
                    case 1:
                        pageUrlKey = "to_cc_coursemydesign";
                        break;
                    //普通教师密码身份
                    case 2:
                        pageUrlKey = "to_cc_coursemydesign";
                        break;
                    //微课密码身份
                    case 3:
                        pageUrlKey = "to_cc_coursemydesign";
                        break;
                }
                sourceUrl = proxy.GetPageFullURLByUserName(string.Empty, pageUrlKey, AppGlobal.MyContext);
                WinUtil.OpenUrl(sourceUrl);
            }
            catch (Exception)
            {
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The template button and labels, preview, submit-for-review,
        /// manage-courses, and the app-scope list, combo and label all start hidden. FormClosing is
        /// wired to frmUpload_FormClosing_1, alongside the FormClosed and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUpload));
            this.label20 = new System.Windows.Forms.Label();
            this.lblCourseName = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblRecordModel = new System.Windows.Forms.Label();
            this.btnSelectModel = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.txtUploadLog = new System.Windows.Forms.TextBox();
            this.lblUploadProcess = new System.Windows.Forms.Label();
            this.prbUploadProcess = new System.Windows.Forms.ProgressBar();
            this.btnUpload = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnPreview = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnQuit = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.chkAppScopeTypeList = new System.Windows.Forms.CheckedListBox();
            this.cmbAppScopeType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.btnGotFocus = new System.Windows.Forms.Button();
            this.btnUploadAndCheck = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnManageMyUploadCourse = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitleClose)).BeginInit();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.btnQuit);
            this.pnlCenter.Controls.Add(this.btnPreview);
            this.pnlCenter.Controls.Add(this.btnGotFocus);
            this.pnlCenter.Controls.Add(this.cmbAppScopeType);
            this.pnlCenter.Controls.Add(this.chkAppScopeTypeList);
            this.pnlCenter.Controls.Add(this.btnUploadAndCheck);
            this.pnlCenter.Controls.Add(this.btnManageMyUploadCourse);
            this.pnlCenter.Controls.Add(this.btnUpload);
            this.pnlCenter.Controls.Add(this.prbUploadProcess);
            this.pnlCenter.Controls.Add(this.txtUploadLog);
            this.pnlCenter.Controls.Add(this.btnSelectModel);
            this.pnlCenter.Controls.Add(this.lblRecordModel);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.lblCourseName);
            this.pnlCenter.Controls.Add(this.label7);
            this.pnlCenter.Controls.Add(this.lblUploadProcess);
            this.pnlCenter.Controls.Add(this.label20);
            this.pnlCenter.Size = new System.Drawing.Size(866, 403);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(135, 12);
            this.lblTitle.Text = "上传课件到云学堂平台";
            // 
            // picTitleClose
            // 
            this.picTitleClose.Location = new System.Drawing.Point(839, 2);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(866, 26);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label20.Location = new System.Drawing.Point(15, 14);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(113, 12);
            this.label20.TabIndex = 196;
            this.label20.Text = "当前要上传的课件：";
            // 
            // lblCourseName
            // 
            this.lblCourseName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCourseName.ForeColor = System.Drawing.Color.Black;
            this.lblCourseName.Location = new System.Drawing.Point(129, 14);
            this.lblCourseName.Name = "lblCourseName";
            this.lblCourseName.Size = new System.Drawing.Size(225, 12);
            this.lblCourseName.TabIndex = 196;
            this.lblCourseName.Text = "产品解决方案介绍";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(357, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(125, 12);
            this.label2.TabIndex = 196;
            this.label2.Text = "此课件使用的模板为：";
            this.label2.Visible = false;
            // 
            // lblRecordModel
            // 
            this.lblRecordModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRecordModel.ForeColor = System.Drawing.Color.Black;
            this.lblRecordModel.Location = new System.Drawing.Point(483, 14);
            this.lblRecordModel.Name = "lblRecordModel";
            this.lblRecordModel.Size = new System.Drawing.Size(225, 12);
            this.lblRecordModel.TabIndex = 196;
            this.lblRecordModel.Text = "三分屏（头像区+讲义区+大纲区）";
            this.lblRecordModel.Visible = false;
            // 
            // btnSelectModel
            // 
            this.btnSelectModel.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectModel.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_btn_84_1;
            this.btnSelectModel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSelectModel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectModel.DefaultImage = global::CourseWareFactory.Properties.Resources.img_btn_84_1;
            this.btnSelectModel.FlatAppearance.BorderSize = 0;
            this.btnSelectModel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSelectModel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSelectModel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectModel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectModel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.btnSelectModel.Location = new System.Drawing.Point(751, 7);
            this.btnSelectModel.MouseDownImange = global::CourseWareFactory.Properties.Resources.img_btn_84_1;
            this.btnSelectModel.MouseEnterImange = global::CourseWareFactory.Properties.Resources.img_btn_84_2;
            this.btnSelectModel.Name = "btnSelectModel";
            this.btnSelectModel.Size = new System.Drawing.Size(88, 24);
            this.btnSelectModel.TabIndex = 197;
            this.btnSelectModel.Text = "选择模板";
            this.btnSelectModel.UseVisualStyleBackColor = true;
            this.btnSelectModel.Visible = false;
            this.btnSelectModel.Click += new System.EventHandler(this.btnSelectModel_Click);
            // 
            // txtUploadLog
            // 
            this.txtUploadLog.BackColor = System.Drawing.Color.White;
            this.txtUploadLog.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUploadLog.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txtUploadLog.Location = new System.Drawing.Point(16, 37);
            this.txtUploadLog.Multiline = true;
            this.txtUploadLog.Name = "txtUploadLog";
            this.txtUploadLog.ReadOnly = true;
            this.txtUploadLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtUploadLog.Size = new System.Drawing.Size(824, 289);
            this.txtUploadLog.TabIndex = 198;
            this.txtUploadLog.Text = "请点击下面的“开始上传”按钮上传此课件。";
            // 
            // lblUploadProcess
            // 
            this.lblUploadProcess.AutoSize = true;
            this.lblUploadProcess.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUploadProcess.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblUploadProcess.Location = new System.Drawing.Point(15, 343);
            this.lblUploadProcess.Name = "lblUploadProcess";
            this.lblUploadProcess.Size = new System.Drawing.Size(65, 12);
            this.lblUploadProcess.TabIndex = 196;
            this.lblUploadProcess.Text = "上传进度：";
            this.lblUploadProcess.Visible = false;
            // 
            // prbUploadProcess
            // 
            this.prbUploadProcess.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.prbUploadProcess.Location = new System.Drawing.Point(78, 344);
            this.prbUploadProcess.Name = "prbUploadProcess";
            this.prbUploadProcess.Size = new System.Drawing.Size(179, 10);
            this.prbUploadProcess.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prbUploadProcess.TabIndex = 199;
            this.prbUploadProcess.Visible = false;
            // 
            // btnUpload
            // 
            this.btnUpload.BackColor = System.Drawing.Color.Transparent;
            this.btnUpload.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_btn_ok_1_1;
            this.btnUpload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUpload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpload.DefaultImage = ((System.Drawing.Image)(resources.GetObject("btnUpload.DefaultImage")));
            this.btnUpload.FlatAppearance.BorderSize = 0;
            this.btnUpload.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnUpload.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpload.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUpload.Location = new System.Drawing.Point(293, 338);
            this.btnUpload.MouseDownImange = ((System.Drawing.Image)(resources.GetObject("btnUpload.MouseDownImange")));
            this.btnUpload.MouseEnterImange = ((System.Drawing.Image)(resources.GetObject("btnUpload.MouseEnterImange")));
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(88, 27);
            this.btnUpload.TabIndex = 201;
            this.btnUpload.Text = "开始上传";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.Color.Transparent;
            this.btnPreview.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_btn_ok_2_1;
            this.btnPreview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPreview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPreview.DefaultImage = global::CourseWareFactory.Properties.Resources.img_btn_ok_2_1;
            this.btnPreview.FlatAppearance.BorderSize = 0;
            this.btnPreview.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnPreview.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPreview.Location = new System.Drawing.Point(422, 338);
            this.btnPreview.MouseDownImange = global::CourseWareFactory.Properties.Resources.img_btn_ok_2_2;
            this.btnPreview.MouseEnterImange = global::CourseWareFactory.Properties.Resources.img_btn_ok_2_3;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(108, 27);
            this.btnPreview.TabIndex = 201;
            this.btnPreview.Text = "在线预览上传";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Visible = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.BackColor = System.Drawing.Color.Transparent;
            this.btnQuit.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_btn_ok_1_1;
            this.btnQuit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnQuit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuit.DefaultImage = ((System.Drawing.Image)(resources.GetObject("btnQuit.DefaultImage")));
            this.btnQuit.FlatAppearance.BorderSize = 0;
            this.btnQuit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnQuit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnQuit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuit.Location = new System.Drawing.Point(455, 338);
            this.btnQuit.MouseDownImange = ((System.Drawing.Image)(resources.GetObject("btnQuit.MouseDownImange")));
            this.btnQuit.MouseEnterImange = ((System.Drawing.Image)(resources.GetObject("btnQuit.MouseEnterImange")));
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(75, 27);
            this.btnQuit.TabIndex = 201;
            this.btnQuit.Text = "退出";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // chkAppScopeTypeList
            // 
            this.chkAppScopeTypeList.FormattingEnabled = true;
            this.chkAppScopeTypeList.Location = new System.Drawing.Point(131, 359);
            this.chkAppScopeTypeList.Name = "chkAppScopeTypeList";
            this.chkAppScopeTypeList.Size = new System.Drawing.Size(163, 36);
            this.chkAppScopeTypeList.TabIndex = 202;
            this.chkAppScopeTypeList.Visible = false;
            // 
            // cmbAppScopeType
            // 
            this.cmbAppScopeType.FormattingEnabled = true;
            this.cmbAppScopeType.Location = new System.Drawing.Point(131, 360);
            this.cmbAppScopeType.Name = "cmbAppScopeType";
            this.cmbAppScopeType.Size = new System.Drawing.Size(163, 20);
            this.cmbAppScopeType.TabIndex = 203;
            this.cmbAppScopeType.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label7.Location = new System.Drawing.Point(68, 363);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 196;
            this.label7.Text = "应用范围：";
            this.label7.Visible = false;
            // 
            // btnGotFocus
            // 
            this.btnGotFocus.Location = new System.Drawing.Point(624, 512);
            this.btnGotFocus.Name = "btnGotFocus";
            this.btnGotFocus.Size = new System.Drawing.Size(176, 25);
            this.btnGotFocus.TabIndex = 213;
            this.btnGotFocus.Text = "专门用于获得焦点的按钮";
            this.btnGotFocus.UseVisualStyleBackColor = true;
            // 
            // btnUploadAndCheck
            // 
            this.btnUploadAndCheck.BackColor = System.Drawing.Color.Transparent;
            this.btnUploadAndCheck.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_btn_ok_2_1;
            this.btnUploadAndCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUploadAndCheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUploadAndCheck.DefaultImage = global::CourseWareFactory.Properties.Resources.img_btn_ok_2_1;
            this.btnUploadAndCheck.FlatAppearance.BorderSize = 0;
            this.btnUploadAndCheck.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnUploadAndCheck.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnUploadAndCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUploadAndCheck.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnUploadAndCheck.Location = new System.Drawing.Point(387, 338);
            this.btnUploadAndCheck.MouseDownImange = global::CourseWareFactory.Properties.Resources.img_btn_ok_2_2;
            this.btnUploadAndCheck.MouseEnterImange = global::CourseWareFactory.Properties.Resources.img_btn_ok_2_3;
            this.btnUploadAndCheck.Name = "btnUploadAndCheck";
            this.btnUploadAndCheck.Size = new System.Drawing.Size(124, 27);
            this.btnUploadAndCheck.TabIndex = 201;
            this.btnUploadAndCheck.Text = "上传并提交审核";
            this.btnUploadAndCheck.UseVisualStyleBackColor = true;
            this.btnUploadAndCheck.Visible = false;
            this.btnUploadAndCheck.Click += new System.EventHandler(this.btnUploadAndCheck_Click);
            // 
            // btnManageMyUploadCourse
            // 
            this.btnManageMyUploadCourse.BackColor = System.Drawing.Color.Transparent;
            this.btnManageMyUploadCourse.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_btn_ok_2_1;
            this.btnManageMyUploadCourse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnManageMyUploadCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnManageMyUploadCourse.DefaultImage = global::CourseWareFactory.Properties.Resources.img_btn_ok_2_1;
            this.btnManageMyUploadCourse.FlatAppearance.BorderSize = 0;
            this.btnManageMyUploadCourse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnManageMyUploadCourse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnManageMyUploadCourse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnManageMyUploadCourse.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnManageMyUploadCourse.Location = new System.Drawing.Point(632, 338);
            this.btnManageMyUploadCourse.MouseDownImange = global::CourseWareFactory.Properties.Resources.img_btn_ok_2_2;
            this.btnManageMyUploadCourse.MouseEnterImange = global::CourseWareFactory.Properties.Resources.img_btn_ok_2_3;
            this.btnManageMyUploadCourse.Name = "btnManageMyUploadCourse";
            this.btnManageMyUploadCourse.Size = new System.Drawing.Size(126, 27);
            this.btnManageMyUploadCourse.TabIndex = 201;
            this.btnManageMyUploadCourse.Text = "管理我上传的课程";
            this.btnManageMyUploadCourse.UseVisualStyleBackColor = true;
            this.btnManageMyUploadCourse.Visible = false;
            this.btnManageMyUploadCourse.Click += new System.EventHandler(this.btnManageMyUploadCourse_Click);
            // 
            // frmUpload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(868, 430);
            this.Name = "frmUpload";
            this.ShowInTaskbar = false;
            this.Text = "上传课件到云学堂平台";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUpload_FormClosing_1);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmUpload_FormClosed);
            this.Load += new System.EventHandler(this.frmUpload_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitleClose)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
