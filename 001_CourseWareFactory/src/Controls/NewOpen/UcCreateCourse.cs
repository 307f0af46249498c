/*
 * Records the screen, either all of it or a rectangle the user drags, into a WMV file inside a
 * newly created project folder, then saves that project and opens it in the main window. The
 * constructor fills the audio and camera lists from the capture control. btnSelectArea_Click
 * stores a selection tool in SysPersistence.Capture, and btnRecord_Click later reads its
 * SelectRect. btnRecord_Click sets prj, projectPath and startForm, starts the capture and the
 * stopwatch, and shows a RecordingManager whose two events call PauseOrResumeRecording and
 * StopAndCreateProject. Because those two methods rely on the fields set at start, they must not
 * run before btnRecord_Click, and _RecordStatus decides what each of them does.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CSharpWin;
using CourseWareFactory.Controls.RecordingControl;
using VisioForge.Types;

namespace CourseWareFactory.Controls.NewOpen
{
    /// <summary>
    /// 录制状态
    /// </summary>
    public enum RecordStatus
    {
        /// <summary>
        /// STOP is the starting value, and in this state both PauseOrResumeRecording and
        /// StopAndCreateProject return without doing anything.
        /// </summary>
        STOP,
        RECORDING,
        PAUSE
    }

    /// <summary>
    /// 录制视频页：录制全屏或选定区域，开始、暂停/继续、结束录制并生成课件
    /// </summary>
    public partial class UcCreateCourse : UserControl
    {
        /// <summary>
        /// 录制状态（托盘菜单按它的名称显示“暂停录制”或“继续录制”）
        /// </summary>
        public RecordStatus _RecordStatus = RecordStatus.STOP;

        /// <summary>
        /// 录制中的浮动暂停/结束按钮
        /// </summary>
        private RecordingManager recordingManager = null;

        /// <summary>
        /// 正在录制的课件、课件目录和它的开始窗口
        /// </summary>
        private Project prj = null;
        /// <summary>
        /// Holds the folder that was actually created, including any "(i)" suffix.
        /// StopAndCreateProject writes the .prj file, FullVideoTime.info and the view folder under
        /// it.
        /// </summary>
        private string projectPath = string.Empty;
        /// <summary>
        /// Holds the window that hosts this control. It is hidden when recording starts and closed
        /// after the project is created.
        /// </summary>
        private Form startForm = null;

        /// <summary>
        /// 已录制的时长（暂停时停表）
        /// </summary>
        private Stopwatch recordWatch = new Stopwatch();

        public UcCreateCourse()
        {
            InitializeComponent();
            // Stores this instance in a static field, so a control constructed later replaces the
            // one stored here.
            SysPersistence.UC_CreateCourse = this;

            #region 初始化录制设备
            // As on the older record page: a disabled placeholder keeps SelectedIndex 0 valid
            // when there is no device.
            if (vc_capture.Audio_CaptureDevices.Count > 0)
            {
                // The device names come from the capture control, and the first one is selected.
                // Its text later becomes Audio_CaptureDevice.
                foreach (string dev in vc_capture.Audio_CaptureDevices)
                {
                    cmbVideoEquipment.Items.Add(dev);
                }
                cmbVideoEquipment.SelectedIndex = 0;
            }
            else
            {
                // The disabled state is what btnRecord_Click checks: audio is recorded only when
                // this list is enabled, so the placeholder text is never passed on as a device
                // name.
                cmbVideoEquipment.Enabled = false;
                cmbVideoEquipment.Items.Add("未安装语音设备");
                cmbVideoEquipment.SelectedIndex = 0;
            }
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
            #endregion
        }

        /// <summary>
        /// 选择录制区域
        /// </summary>
        private void btnSelectArea_Click(object sender, EventArgs e)
        {
            Form form = this.FindForm();
            // The start dialog steps aside while the area is dragged on the desktop picture.
            Thread.Sleep(100);
            form.Hide();
            Thread.Sleep(100);
            // Each click creates a new tool, even if the dialog is then cancelled. This means an
            // earlier selection does not survive a cancelled reselect, and btnRecord_Click reads
            // SelectRect from whichever tool is stored here.
            SysPersistence.Capture = new CaptureImageTool();
            SysPersistence.Capture.SelectCursor = Cursors.Arrow; //选择区域光标样式
            SysPersistence.Capture.DrawCursor = Cursors.Cross; //绘图状态下选择光标样式
            if (SysPersistence.Capture.ShowDialog() == DialogResult.OK)
            {
                Rectangle rect = SysPersistence.Capture.SelectRect;
                rdoRecordSelect.Checked = true;
                // For example, a rectangle at (100, 50) of size 800×600 is shown as "100,50
                // 800×600".
                lblSelectedArea.Text = rect.X + "," + rect.Y + "  " + rect.Width + "×" + rect.Height;
            }
            // The hosting form reappears whether the dialog returned OK or not.
            form.Show();
        }

        /// <summary>
        /// 开始录制
        /// </summary>
        private void btnRecord_Click(object sender, EventArgs e)
        {
            // Full-screen mode skips this check. In area mode, a missing tool or a zero-width
            // rectangle stops the click before any project or folder is created.
            if (rdoRecordSelect.Checked && (SysPersistence.Capture == null || SysPersistence.Capture.SelectRect.Width == 0))
            {
                MessageBox.Show("请先选择要录制的屏幕区域！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            string projectName = txtCourseName.Text.Trim();
            if (projectName == "")
            {
                // The default name is the prefix followed by an eight-digit yyyyMMdd stamp.
                projectName = "录制课件" + DateTime.Now.ToString("yyyyMMdd");
            }
            // The length check runs after trimming and defaulting, so only a typed name can fail
            // it. Names longer than 50 characters are rejected.
            if (projectName.Length > 50)
            { MessageDialog.ShowMessageInfo("课程课件名称长度必须小于50个字符"); txtCourseName.Focus(); return; }

            // OK saves the open project first; Cancel skips saving and the recording goes on.
            if (SysPersistence.frm_Main.ChangedFlag)
            {
                if (MessageBox.Show("课件已被修改，需要保存吗？  ", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                {
                    SysPersistence.frm_Main.Save_Project();
                }
            }

            // CreateTime and UpdateTime share a single DateTime.Now value. ProjectCode is a
            // 17-digit timestamp down to the millisecond.
            prj = new Project();
            prj.CreateTime = DateTime.Now;
            prj.UpdateTime = prj.CreateTime;
            prj.PrjType = PROJECTYPE.ScreenOnly;
            prj.ProjectCode = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            prj.IsVisibleDirInfo = true;
            prj.IsVisibleHeadImage = true;
            prj.ProjectName = projectName;
            // The codec is picked from those installed and is passed to the capture control
            // further down.
            prj.VideoCodec = GetVideoCodec();

            // If the template is missing, the method returns before any folder is created or any
            // window is hidden. Only ModelName is taken from the template.
            RecordModel RModel = CommonFun.GetDefaultTemplate(PROJECTYPE.PPT_Two_Directory_Show);
            if (RModel == null)
            {
                MessageBox.Show("二分屏（大纲区+演示区）默认模板不存在，请与管理员联系？  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            prj.ModelName = RModel.ModelName;

            // A taken folder name gets the first free "(i)" suffix, and the project name with it.
            string workPath = Global.AppConfig.ProjectDefaultWorkPath;
            // workPath is joined without a separator, so it has to end with one. For example, if
            // "课件" and "课件(1)" both exist, the folder and the project name both become "课件(2)".
            projectPath = workPath + prj.ProjectName;
            int i = 0;
            while (Directory.Exists(projectPath))
            {
                i++;
                projectPath = workPath + prj.ProjectName + "(" + i + ")";
            }
            // This condition is true exactly when the loop above ran at least once, so i holds the
            // suffix that was used.
            if (projectPath != (workPath + prj.ProjectName))
            {
                prj.ProjectName = prj.ProjectName + "(" + i + ")";
            }
            Directory.CreateDirectory(projectPath);
            // StopAndCreateProject reads this path again to build the cover picture.
            Global.Current_WmvFile = projectPath + @"\DemonstrateRegion.wmv";

            // The start dialog and the main window step aside for the recording.
            startForm = this.FindForm();
            startForm.Hide();
            SysPersistence.frm_Main.Hide();
            // ShowDialog blocks here, so capture starts only after the countdown window has
            // closed.
            if (SysPersistence.RecordStateCountDown)
            {
                // The countdown window closes itself when it reaches zero.
                Global.frm_RecordingWait = new frmRecordingWait();
                Global.frm_RecordingWait.ShowDialog();
            }

            vc_capture.Mode = VFVideoCaptureMode.ScreenCapture;
            if (rdoRecordScreen.Checked)
            {
                vc_capture.Screen_Capture_FullScreen = true;
            }
            else
            {
                // The capture edges come from the rectangle, where Right is X + Width and Bottom
                // is Y + Height.
                Rectangle rect = SysPersistence.Capture.SelectRect;
                vc_capture.Screen_Capture_FullScreen = false;
                vc_capture.Screen_Capture_Left = rect.Left;
                vc_capture.Screen_Capture_Top = rect.Top;
                vc_capture.Screen_Capture_Right = rect.Right;
                vc_capture.Screen_Capture_Bottom = rect.Bottom;
            }
            vc_capture.Audio_RecordAudio = cmbVideoEquipment.Enabled;
            vc_capture.Audio_CaptureDevice = cmbVideoEquipment.Enabled ? cmbVideoEquipment.Text : string.Empty;
            vc_capture.WMV_Custom_Video_Codec = prj.VideoCodec;
            vc_capture.Output_Filename = Global.Current_WmvFile;
            vc_capture.Start();
            // Resetting before starting makes each recording count from zero. Pauses stop the
            // watch, so paused time is left out.
            recordWatch.Reset();
            recordWatch.Start();

            _RecordStatus = RecordStatus.RECORDING;
            SysPersistence.IsRecordPause = false;
            Global.RecordingShowFlag = true;
            SysPersistence.frm_Main.RecordingMode();
            SysPersistence.frm_Main.ShowOrUpdateNotifyIco();

            // A new panel is created for each recording, and anonymous delegates route its two
            // buttons to the methods below.
            recordingManager = new RecordingManager();
            recordingManager.RecordPauseHandler += delegate { PauseOrResumeRecording(); };
            recordingManager.RecordOKHandler += delegate { StopAndCreateProject(); };
            recordingManager.Show();
        }

        /// <summary>
        /// 暂停或继续录制
        /// </summary>
        public void PauseOrResumeRecording()
        {
            // This toggles between RECORDING and PAUSE. In STOP it returns before touching
            // recordingManager, which is null after a stop, or the tray icon.
            if (_RecordStatus == RecordStatus.RECORDING)
            {
                vc_capture.Pause();
                recordWatch.Stop();
                _RecordStatus = RecordStatus.PAUSE;
                SysPersistence.IsRecordPause = true;
                // The button text names the next action the button will take.
                recordingManager.btnRecordPauseUse.Text = "继续";
            }
            else if (_RecordStatus == RecordStatus.PAUSE)
            {
                vc_capture.Resume();
                recordWatch.Start();
                _RecordStatus = RecordStatus.RECORDING;
                SysPersistence.IsRecordPause = false;
                recordingManager.btnRecordPauseUse.Text = "暂停";
            }
            else
            {
                return;
            }
            SysPersistence.frm_Main.ShowOrUpdateNotifyIco();
        }

        /// <summary>
        /// 结束录制并生成课件
        /// </summary>
        public void StopAndCreateProject()
        {
            // The tray menu and the floating panel can both end the recording; only the first counts.
            if (_RecordStatus == RecordStatus.STOP)
            {
                return;
            }
            vc_capture.Stop();
            recordWatch.Stop();
            _RecordStatus = RecordStatus.STOP;
            SysPersistence.IsRecordPause = false;
            Global.RecordingShowFlag = false;
            // Setting the status to STOP above, before this panel is closed, is what makes a
            // second call return at the top.
            recordingManager.Close();
            recordingManager = null;

            // The .prj file is named after the project name, which may carry a suffix, and sits
            // inside projectPath.
            string prjFileName = projectPath + "\\" + prj.ProjectName + ".prj";
            prj.Serialize(prjFileName);
            // Writes the recorded milliseconds as plain digits, with pauses excluded. For example,
            // 120 s of wall time with 30 s paused writes "90000".
            File.WriteAllText(projectPath + "\\FullVideoTime.info", recordWatch.ElapsedMilliseconds.ToString());

            ProjectInfo info = new ProjectInfo();
            info.AccessTime = DateTime.Now;
            info.FullFileName = prjFileName;
            info.Name = prj.ProjectName;

            #region 视频头部封面
            string viewPathTip = projectPath + @"\view\";
            string viewImagePathTip = viewPathTip + "header.png";
            if (!Directory.Exists(viewPathTip))
            {
                Directory.CreateDirectory(viewPathTip);
            }
            // A cover is made only when none exists yet and the recorded video file is present.
            if (!File.Exists(viewImagePathTip) && File.Exists(Global.Current_WmvFile))
            {
                CommonFun.CatchVideoPhoto(Global.Current_WmvFile, viewImagePathTip, 1, 320, 240);
            }
            #endregion

            // The new entry is added to the main window's in-memory history list, and that list's
            // display is then refreshed.
            SysPersistence.frm_Main.Project_List.projectlist.Add(info.AccessTime, info);
            SysPersistence.frm_Main.UpdateProjectHistoryList();

            // The main window comes back and opens the new project; the start dialog closes, and
            // the project is loaded again once the video file is free.
            SysPersistence.frm_Main.Show();
            SysPersistence.frm_Main.NormalMode();
            SysPersistence.frm_Main.HideNotifyIco();
            SysPersistence.frm_Main.OpenProject(info, false);
            startForm.Close();
            SysPersistence.frm_Main.Activate();
            SysPersistence.frm_Main.Focus();
            // This runs after the project has been opened in the main window.
            SysPersistence.frm_Main.RecordFullVideoTotalTime();
        }

        /// <summary>
        /// Returns the first codec found in the fixed preference order. If none of those is
        /// installed, it returns the first one the capture control reports, or an empty string when
        /// it reports none.
        /// </summary>
        private string GetVideoCodec()
        {
            string result = string.Empty;
            // Codecs are tried in a fixed order of preference; otherwise the first available one.
            List<string> codes = vc_capture.WMV_Custom_Video_Codecs();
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
                    // For example, a list holding only unlisted codecs returns whichever of them
                    // comes first.
                    result = codes[0];
                }
            }
            return result;
        }
    }
}
