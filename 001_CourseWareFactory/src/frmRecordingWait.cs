/*
 * Shows a small, always-on-top window before recording starts. If
 * SysPersistence.RecordStateCountDown is true when the form is constructed, Load starts a
 * one-second timer. The timer counts down in the tip label and closes the window when it reaches
 * zero. SetTip stops the countdown and turns the window into a plain waiting message, which the
 * caller must close.
 */
using System;
using System.Windows.Forms;

namespace CourseWareFactory
{
    /// <summary>
    /// 录制准备窗口：录制前倒计时（SysPersistence.RecordStateCountDown），
    /// 或设置了提示文字后作为等待窗口，由调用者关闭
    /// </summary>
    public partial class frmRecordingWait : Form
    {
        /// <summary>
        /// 倒计时秒数
        /// </summary>
        private int countDown = 3;

        /// <summary>
        /// 是否倒计时
        /// </summary>
        private bool countingDown = SysPersistence.RecordStateCountDown;

        public frmRecordingWait()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置标题
        /// </summary>
        public void SetTitle(string title)
        {
            lblTitle.Text = title;
            this.Text = title;
        }

        /// <summary>
        /// 设置提示文字，不再倒计时
        /// </summary>
        public void SetTip(string tip)
        {
            // If SetTip is called before Load, this flag keeps the countdown from starting. If it
            // is called later, the next line stops the timer that is already running.
            countingDown = false;
            timerCountDown.Enabled = false;
            lblTip.Text = tip;
        }

        private void frmRecordingWait_Load(object sender, EventArgs e)
        {
            // The timer starts here, on the thread that shows the window.
            if (countingDown)
            {
                lblTip.Text = countDown.ToString() + " 秒后开始录制...";
                timerCountDown.Enabled = true;
            }
        }

        private void timerCountDown_Tick(object sender, EventArgs e)
        {
            // Trace: Load shows 3, the first two ticks show 2 and 1, and the third tick, about
            // three seconds in, reaches 0 and closes the window.
            countDown--;
            if (countDown <= 0)
            {
                timerCountDown.Enabled = false;
                this.Close();
                return;
            }
            lblTip.Text = countDown.ToString() + " 秒后开始录制...";
        }
    }
}
