/*
 * Shows a small borderless, always-on-top pair of buttons in the lower-right corner of the primary
 * screen and turns their clicks into the public RecordPauseHandler and RecordOKHandler events.
 * Load positions the form and publishes the two buttons through public fields, so those fields
 * stay null until the form is first loaded. SetPenetrate can then be called through user32 to make
 * the whole window partly see-through and click-through.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

namespace CourseWareFactory.Controls.RecordingControl
{
    public partial class RecordingManager : Form
    {
        /// <summary>
        /// Null until RecordingManager_Load runs; after that it refers to the same Button as
        /// btnRecordPause, and btnRecordOKUse likewise to btnRecordOK.
        /// </summary>
        public Button btnRecordPauseUse = null;

        public Button btnRecordOKUse = null;

        [DllImport("user32", EntryPoint = "SetWindowLong")]
        private static extern uint SetWindowLong(IntPtr hwnd, int nIndex, uint dwNewLong);

        [DllImport("user32", EntryPoint = "GetWindowLong")]
        private static extern uint GetWindowLong(IntPtr hwnd, int nIndex);

        [DllImport("user32", EntryPoint = "SetLayeredWindowAttributes")]
        private static extern int SetLayeredWindowAttributes(IntPtr hwnd, int crKey, int bAlpha, int dwFlags);

        private const uint WS_EX_LAYERED = 0x00080000;

        private const int WS_EX_TRANSPARENT = 0x20;

        private const int GWL_STYLE = (-16);

        private const int GWL_EXSTYLE = (-20);

        private const int LWA_ALPHA = 2;



        public RecordingManager()
        {
            InitializeComponent();

            this.Load += new EventHandler(RecordingManager_Load);
        }

        private void RecordingManager_Load(object sender, EventArgs e)
        {
            // Subtracts the form's own size plus a 10-pixel margin; for a 1920×1040 working area
            // and the 76×60 borderless form this gives (1834, 970).
            Point point = new Point(Screen.PrimaryScreen.WorkingArea.Right - this.Width - 10, Screen.PrimaryScreen.WorkingArea.Bottom - this.Height - 10);
            this.Location = point;

            this.btnRecordPauseUse = this.btnRecordPause;
            this.btnRecordOKUse = this.btnRecordOK;
        }

        public event EventHandler RecordPauseHandler;

        public event EventHandler RecordOKHandler;

        /// <summary>
        /// 暂停按钮
        /// </summary>
        private void btnRecordPause_Click(object sender, EventArgs e)
        {
            if (this.RecordPauseHandler != null)
            {
                // Raised with a null sender and null args, so subscribers cannot tell the source
                // from the arguments.
                RecordPauseHandler(null, null);
            } 
          
        }

        /// <summary>
        /// 完成按钮
        /// </summary>
        private void btnRecordOK_Click(object sender, EventArgs e)
        {
            if (this.RecordOKHandler != null)
            {
                RecordOKHandler(null, null);
            } 
           
        }




        /// <summary>
        /// 设置窗体穿透
        /// </summary>
        public void SetPenetrate()
        {
            // Reading the current extended style first keeps its existing bits when the new flags
            // are OR-ed in.
            uint winExStyle = GetWindowLong(this.Handle, GWL_EXSTYLE);

            // These two flags are added to the existing extended style.
            // WS_EX_TRANSPARENT lets mouse input fall through to the windows beneath, so the
            // buttons stop receiving clicks after this call.
            SetWindowLong(this.Handle, GWL_EXSTYLE, winExStyle | WS_EX_LAYERED | WS_EX_TRANSPARENT);

            // With LWA_ALPHA the crKey argument is ignored and the window is drawn at alpha 100 of
            // 255, about 39% opaque.
            SetLayeredWindowAttributes(this.Handle, 0, 100, LWA_ALPHA);

        }




    }
}
