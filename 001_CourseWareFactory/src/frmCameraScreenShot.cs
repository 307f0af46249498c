/*
 * Shows a live camera preview, lets the user take a still, and on confirm copies it into the
 * current project's data folder as head.jpg. Load checks for a video device and either starts the
 * preview or disables the shooting and confirm buttons. The shoot button toggles between taking a
 * picture and going back to the live view. CameraFile is shared by all the handlers: shutPic sets
 * it, Confirm reads it and Cancel deletes that file and clears the field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using VisioForge.Types;
namespace CourseWareFactory
{
    /// <summary>
    /// 摄像头对话框
    /// </summary>
    public partial class frmCameraScreenShot : frmBase
    {
        /// <summary>
        /// 保存摄像头图片的文件名
        /// </summary>
        public string CameraFile=string.Empty;
        public frmCameraScreenShot()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开摄像头
        /// </summary>
        private void StartCamera()
        {
            this.vc_header_preview.Visible = true;

            this.vc_header_preview.Debug_Mode = false;
            this.vc_header_preview.Audio_OutputDevice = "Default DirectSound Device";
            this.vc_header_preview.Audio_RecordAudio = false;
            this.vc_header_preview.Audio_PlayAudio = false;

            // VMR9 is used when the machine supports it; otherwise the control falls back to the
            // basic video renderer.
            if (VisioForge.Controls.WinForms.VideoCapture.Filter_Supported_VMR9())
            {
                this.vc_header_preview.Video_Renderer = VFVideoRenderer.VMR9;
            }
            else
            {
                this.vc_header_preview.Video_Renderer = VFVideoRenderer.VideoRenderer;
            }

            // The first listed device is chosen, and its formats and frame rates are filled so the
            // control has lists for it before Start.
            if (this.vc_header_preview.Video_CaptureDevices.Count > 0)
            {
                this.vc_header_preview.Video_CaptureDevice = this.vc_header_preview.Video_CaptureDevices[0];
                this.vc_header_preview.Video_CaptureDevice_Formats_Fill();
                this.vc_header_preview.Video_CaptureDevice_FrameRates_Fill();
            }

            if (this.vc_header_preview.Audio_CaptureDevices.Count > 0)
            {
                this.vc_header_preview.Audio_CaptureDevice = this.vc_header_preview.Audio_CaptureDevices[0];
                this.vc_header_preview.Audio_CaptureDevice_Formats_Fill();
            }

            this.vc_header_preview.Mode = VFVideoCaptureMode.VideoPreview;
            // Preview mode shows the camera without writing an output file, unlike the
            // VideoCapture mode set in the designer.
            this.vc_header_preview.SetLicenseKey("YOUR-LICENSE-KEY", "Licensee Name", "licensee@mail.example");
            
            this.vc_header_preview.Start();
        }

        /// <summary>
        /// 停止摄像头
        /// </summary>
        private void stopCamera()
        {
            this.vc_header_preview.Stop();
        }

        /// <summary>
        ///拍照
        /// </summary>
        private void shutPic()
        {
            string dataPath = Global.AppConfig.ProjectDefaultWorkPath;

            if (!Directory.Exists(dataPath)) Directory.CreateDirectory(dataPath);
            // The path is built by plain concatenation, so dataPath must end with a separator:
            // "C:\work\" gives "C:\work\tmphead.jpg". Each shot overwrites the same file.
            this.CameraFile = dataPath + @"tmphead.jpg";
            // Each saved frame is resized to 320x240, which matches the size of picHead and the
            // preview.
            this.vc_header_preview.Frame_Save_Resize = true;
            this.vc_header_preview.Frame_Save_Resize_Height = 240;
            this.vc_header_preview.Frame_Save_Resize_Width = 320;

            this.vc_header_preview.Frame_Save(this.CameraFile, VFImageFormat.JPEG, 99);

            // A copy of the picture is loaded and the file closed, which leaves tmphead.jpg
            // unlocked, so a retake can overwrite it and Cancel can delete it. Image.FromFile would
            // hold the file open for as long as the image lives.
            this.picHead.BackgroundImage = CommonFun.GetImageFromFile(this.CameraFile);
        }

        #region   事件
        private void frmCameraShut_Load(object sender, EventArgs e)
        {
            if (this.vc_header_preview.Video_CaptureDevices.Count == 0)
            {
                this.lblTipInfo.Visible = true;
                this.btnShutCamera.Enabled = false;
                this.btnSure.Enabled = false;
                this.vc_header_preview.Visible = false;
            }
            else
            {
                this.lblTipInfo.Visible = false;
                this.StartCamera();
            }
        }

        private void btnShutCamera_Click(object sender, EventArgs e)
        {
            // The button's caption holds the state. After a shot it reads "重拍", and a second click
            // hides the still so the live preview shows again. The retake branch leaves CameraFile
            // set, so confirming then still uses the last saved shot.
            if (this.btnShutCamera.Text == "重拍")
            {
                this.picHead.Visible = false;
                this.btnShutCamera.Text = "拍摄";
                this.btnShutCamera.Tag = false;
            }
            else
            {
                this.shutPic();
                this.picHead.Visible = true;
                this.btnShutCamera.Text = "重拍";
                this.btnShutCamera.Tag = true;
            }
        }

        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // The control is only stopped and disposed while it is capturing. The 500 ms pause
                // comes between Stop and Dispose.
                if (vc_header_preview.Status == VisioForge.Types.VFVideoCaptureStatus.Work)
                {
                    vc_header_preview.Stop();
                    System.Threading.Thread.Sleep(500);
                    vc_header_preview.Dispose();
                }

                // The field is cleared before the delete, so it is already empty even if the
                // delete throws. The catch below still closes the form with Cancel.
                string tempFile = CameraFile;
                this.CameraFile = string.Empty;
                if (System.IO.File.Exists(tempFile))
                {
                    System.IO.File.Delete(tempFile);
                }
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            this.lblFocus.Focus();
            // CameraFile stays empty until the first shot, so confirming without a picture only
            // shows a prompt.
            if (string.IsNullOrEmpty(this.CameraFile))
            {
                MessageBox.Show("您尚未拍摄头像，请拍摄头像后再确定！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The target sits next to the open project file: a project at "D:\p\a.prj" gives
            // "D:\p\data\head.jpg".
            string dataFloderName = Path.GetDirectoryName(SysPersistence.frm_Main.NowPrjInfo.FullFileName) + "\\data";
            string fileName = dataFloderName + "\\head.jpg";
            if (!Directory.Exists(dataFloderName))
            {
                Directory.CreateDirectory(dataFloderName);
            }
            try
            {
                if (File.Exists(fileName))
                {
                    FileInfo info = new FileInfo(fileName);
                    // A read-only target would make File.Delete throw, so the flag is cleared
                    // first. The flags' string form contains "ReadOnly" whenever that bit is set.
                    if (info.Attributes.ToString().IndexOf("ReadOnly") != -1)
                        info.Attributes = FileAttributes.Normal;
                    File.Delete(fileName);
                }

                // The copy happens after the delete because File.Copy without overwrite throws if
                // the target exists.
                File.Copy(this.CameraFile, fileName);

            }
            catch (Exception ex)
            {

                MessageBox.Show("程序出现错误，原因：" + ex.Message);
                return;
            }
            // Once the copy has succeeded, the preview is stopped before OK is returned. A failed
            // copy returns early and leaves the dialog open.
            if (vc_header_preview.Status == VisioForge.Types.VFVideoCaptureStatus.Work)
            {
                vc_header_preview.Stop();

                System.Threading.Thread.Sleep(500);
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnReShut_Click(object sender, EventArgs e)
        {
            this.picHead.Visible = false;
        }
        #endregion

        private void frmCameraShut_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }
}
