/*
 * Checks the entered user name and password against the user proxy, stores the returned profile
 * and context in AppGlobal, and saves the user name to the app config. After that the path depends
 * on isStartLogin. A login run before an operation just returns DialogResult.Yes. A start-up login
 * hides itself, runs the loading window on its own thread, then shows and initialises the main
 * window. Closing a start-up login without success ends the whole process.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using OceanSoft.Framework.Win;
using OceanSoft.ServiceCenter.Contracts;
using JaldeRel.Tools.CourseWareProxy;

namespace CourseWareFactory
{
    /// <summary>
    /// 用户登录
    /// </summary>
    public partial class frmLogin : Form
    {
        /// <summary>
        /// 程序启动时的登录：成功后打开主窗口，取消则退出程序。
        /// 上传、添加测试、重新登录前的登录（UploadFlag、YesFlag）只以DialogResult.Yes返回。
        /// </summary>
        private bool isStartLogin = true;

        /// <summary>
        /// 是否已登录成功
        /// </summary>
        private bool loginSucceeded = false;

        public frmLogin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 操作前登录标识（上传、添加测试、请登录、注销后重新登录）
        /// </summary>
        public bool UploadFlag
        {
            // true clears isStartLogin and false sets it back, so the last setter called between
            // UploadFlag and YesFlag wins.
            set { isStartLogin = !value; }
        }

        /// <summary>
        /// 上传窗口中的登录（frmUpload设置为false）：无论取值，登录成功只返回DialogResult.Yes
        /// </summary>
        public bool YesFlag
        {
            set { isStartLogin = false; }
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            //背景图片
            if (File.Exists(VersionSetting.LoginBackGroundPicture))
            {
                // Read through a stream so the picture file is not kept locked.
                this.BackgroundImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(VersionSetting.LoginBackGroundPicture)));
            }

            //最近登录的用户名
            txtUserName.Text = Global.AppConfig.LatestLoginUserName;
            // Focus goes to the password box only when a saved user name was filled in.
            if (!string.IsNullOrEmpty(txtUserName.Text))
            {
                this.ActiveControl = txtPassword;
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Only the user name is trimmed; spaces in the password are kept as typed.
            string userName = txtUserName.Text.Trim();
            string password = txtPassword.Text;
            if (string.IsNullOrEmpty(userName))
            {
                WinUtil.ShowWarning("请输入用户名！");
                txtUserName.Focus();
                return;
            }
            if (string.IsNullOrEmpty(password))
            {
                WinUtil.ShowWarning("请输入密码！");
                txtPassword.Focus();
                return;
            }

            ScUserInfoView info = null;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // A thrown error shows its message and returns; the finally block still restores
                // the cursor on that path.
                info = ProxyUtil.GetUserProxy().Login(userName, password, new UserContext());
            }
            catch (Exception ex)
            {
                WinUtil.ShowWarning("登录失败：" + ex.Message);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // A null result with no exception means the service rejected the credentials.
            if (info == null)
            {
                WinUtil.ShowWarning("登录失败，用户名或密码错误！");
                return;
            }

            AppGlobal.MyContext = info.Context;
            AppGlobal.MyProfile = info;
            // Set before any return path so frmLogin_FormClosed does not end the process when the
            // dialog closes.
            loginSucceeded = true;

            //保存最近登录的用户名
            Global.AppConfig.SetLatestLoginUserName(userName);
            Global.SaveAppConfig();

            if (!isStartLogin)
            {
                this.DialogResult = DialogResult.Yes;
                return;
            }

            //启动时登录：显示加载动画并打开主窗口，主窗口的InitForm关闭加载动画
            this.Hide();
            Global.frm_FlashWaiting = new frmFlashWaiting();
            // Global.frm_FlashWaiting must be assigned before Start, because ShowFlashWaiting
            // reads it. STA is required for a WinForms message loop, and IsBackground keeps this
            // thread from holding the process open.
            Global.RecordingWaitThread = new Thread(ShowFlashWaiting);
            Global.RecordingWaitThread.IsBackground = true;
            Global.RecordingWaitThread.SetApartmentState(ApartmentState.STA);
            Global.RecordingWaitThread.Start();

            SysPersistence.frm_Main = new frmCourseMain();
            //先显示主窗口，InitForm中的btnNew.PerformClick才会打开开始对话框
            SysPersistence.frm_Main.Show();
            SysPersistence.frm_Main.InitForm();
            // Assigning DialogResult closes the modal login; FormClosed then sees loginSucceeded
            // and leaves the process running.
            this.DialogResult = DialogResult.OK;
            //在开始对话框中确认退出时主窗口已关闭：与取消登录一样结束程序
            if (SysPersistence.frm_Main.IsDisposed)
            {
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// 加载动画窗口的线程
        /// </summary>
        private void ShowFlashWaiting()
        {
            // Runs a separate message loop on this thread, which ends when the window's timer sees
            // StopFlag and closes it.
            Application.Run(Global.frm_FlashWaiting);
        }

        private void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the login at start ends the program. Program.Main goes on to
            // Application.Run() after this dialog, so Application.Exit() alone would leave it
            // running with no window; the process is ended here.
            if (isStartLogin && !loginSucceeded)
            {
                Application.Exit();
                Environment.Exit(0);
            }
        }
    }
}
