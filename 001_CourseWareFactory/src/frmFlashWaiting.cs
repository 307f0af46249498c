using System;
using System.Windows.Forms;

namespace CourseWareFactory
{
    /// <summary>
    /// 程序启动时的加载动画窗口，在自己的线程中显示，StopFlag置为true后自行关闭
    /// </summary>
    public partial class frmFlashWaiting : Form
    {
        /// <summary>
        /// 停止标识，由其他线程设置
        /// </summary>
        private volatile bool stopFlag = false;

        public frmFlashWaiting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 停止显示
        /// </summary>
        public bool StopFlag
        {
            set { stopFlag = value; }
        }

        private void frmFlashWaiting_Load(object sender, EventArgs e)
        {
            // The timer starts here, on the thread that shows the window, and closes the window
            // on that same thread.
            timerStop.Enabled = true;
        }

        private void timerStop_Tick(object sender, EventArgs e)
        {
            if (stopFlag)
            {
                timerStop.Enabled = false;
                this.Close();
            }
        }
    }
}
