/*
 * Gives borderless dialogs a shared frame: a one-pixel padding that shows the form's blue back
 * colour as a border, a docked title panel, and a filling centre panel for subclass content.
 * Pressing on the title panel or its label records the mouse and form positions, and moving with
 * the left button shifts the form by the cursor's offset since then. The close picture calls the
 * virtual BeforeClose before Close. HideFocusCues lets a subclass turn off focus rectangles on its
 * window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CourseWareFactory
{
    /// <summary>
    /// 无边框对话框的基类: the title bar pnlTitle (lblTitle, close picture picTitleClose, and the
    /// maximize/minimize pictures picMax/picMin, hidden unless a subclass shows them) over the
    /// content panel pnlCenter; the window is moved by dragging its title.
    /// </summary>
    public class frmBase : Form
    {
        /// <summary>
        /// Win32 message and flag values combined into the WM_CHANGEUISTATE parameter in
        /// HideFocusCues.
        /// </summary>
        private const int WM_CHANGEUISTATE = 0x0127;
        private const int UIS_SET = 1;
        private const int UISF_HIDEFOCUS = 0x1;

        /// <summary>
        /// Screen position of the cursor and the form location captured at mouse-down; every later
        /// move is measured from this pair.
        /// </summary>
        private Point mousePoint;
        private Point formPoint;

        public frmBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 关闭窗体之前 (title close picture); subclasses hand their results back here.
        /// </summary>
        protected virtual void BeforeClose()
        {
        }

        /// <summary>
        /// 隐藏控件的焦点框
        /// </summary>
        protected void HideFocusCues(Control ctrl)
        {
            // WM_CHANGEUISTATE through the default window procedure reaches the top-level window,
            // which turns the focus rectangles of all its controls off.
            Message msg = Message.Create(ctrl.Handle, WM_CHANGEUISTATE, (IntPtr)((UISF_HIDEFOCUS << 16) | UIS_SET), IntPtr.Zero);
            // The wParam holds the action in its low word and the flags in its high word: (0x1 <<
            // 16) | 1 = 0x10001. Reading ctrl.Handle creates the window handle if it does not
            // exist yet.
            NativeWindow.FromHandle(ctrl.Handle).DefWndProc(ref msg);
        }

        protected override void OnLoad(EventArgs e)
        {
            // Subclass designers may bring pnlTitle in front of pnlCenter; the docked title must be
            // laid out first so that the filling centre panel starts below it.
            pnlTitle.SendToBack();
            base.OnLoad(e);
        }

        private void picTitleClose_Click(object sender, EventArgs e)
        {
            // BeforeClose runs first so a subclass can copy results out while its controls still
            // exist.
            BeforeClose();
            this.Close();
        }

        private void picTitleClose_MouseEnter(object sender, EventArgs e)
        {
            // Hovering swaps in the highlighted close image; MouseLeave puts the normal one back.
            picTitleClose.Image = CourseWareFactory.Properties.Resources.ico_close1;
        }

        private void picTitleClose_MouseLeave(object sender, EventArgs e)
        {
            picTitleClose.Image = CourseWareFactory.Properties.Resources.ico_close;
        }

        /// <summary>
        /// 最大化/还原窗体
        /// </summary>
        private void picMax_Click(object sender, EventArgs e)
        {
            // Toggles between normal and maximized and changes the picture to match: ico_mul1
            // while maximized, ico_max1 after restoring.
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
                picMax.Image = CourseWareFactory.Properties.Resources.ico_max1;
            }
            else
            {
                WindowState = FormWindowState.Maximized;
                picMax.Image = CourseWareFactory.Properties.Resources.ico_mul1;
            }
        }

        /// <summary>
        /// 最小化窗体
        /// </summary>
        private void picMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// 点击标题栏移动窗体
        /// </summary>
        private void pnlTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Control.MousePosition is in screen coordinates, so the offset stays correct while
            // the form moves under the cursor; e.Location would shift with the form.
            mousePoint = Control.MousePosition;
            formPoint = this.Location;
        }

        /// <summary>
        /// 点击标题栏移动窗体
        /// </summary>
        private void pnlTitle_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a left-button drag of a window in normal state moves it. For example, a press
            // at (500,300) with the form at (200,100), followed by the cursor reaching (520,310),
            // places the form at (220,110).
            if (e.Button == MouseButtons.Left && WindowState == FormWindowState.Normal)
            {
                Point pt = Control.MousePosition;
                Location = new Point(pt.X - mousePoint.X + formPoint.X, pt.Y - mousePoint.Y + formPoint.Y);
            }
        }

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.picTitleClose = new System.Windows.Forms.PictureBox();
            this.picMax = new System.Windows.Forms.PictureBox();
            this.picMin = new System.Windows.Forms.PictureBox();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitleClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.pnlTitle.Controls.Add(this.picMin);
            this.pnlTitle.Controls.Add(this.picMax);
            this.pnlTitle.Controls.Add(this.picTitleClose);
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(1, 1);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(298, 26);
            this.pnlTitle.TabIndex = 0;
            this.pnlTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseDown);
            this.pnlTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseMove);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(8, 7);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(29, 12);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "标题";
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseDown);
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseMove);
            // 
            // picTitleClose
            // 
            this.picTitleClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTitleClose.Image = CourseWareFactory.Properties.Resources.ico_close;
            this.picTitleClose.Location = new System.Drawing.Point(270, 2);
            this.picTitleClose.Name = "picTitleClose";
            this.picTitleClose.Size = new System.Drawing.Size(24, 22);
            this.picTitleClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picTitleClose.TabIndex = 1;
            this.picTitleClose.TabStop = false;
            this.picTitleClose.Click += new System.EventHandler(this.picTitleClose_Click);
            this.picTitleClose.MouseEnter += new System.EventHandler(this.picTitleClose_MouseEnter);
            this.picTitleClose.MouseLeave += new System.EventHandler(this.picTitleClose_MouseLeave);
            // 
            // picMax
            // 
            this.picMax.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMax.Image = CourseWareFactory.Properties.Resources.ico_max;
            this.picMax.Location = new System.Drawing.Point(246, 2);
            this.picMax.Name = "picMax";
            this.picMax.Size = new System.Drawing.Size(24, 22);
            this.picMax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMax.TabIndex = 2;
            this.picMax.TabStop = false;
            this.picMax.Visible = false;
            this.picMax.Click += new System.EventHandler(this.picMax_Click);
            // 
            // picMin
            // 
            this.picMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMin.Image = CourseWareFactory.Properties.Resources.ico_min;
            this.picMin.Location = new System.Drawing.Point(222, 2);
            this.picMin.Name = "picMin";
            this.picMin.Size = new System.Drawing.Size(24, 22);
            this.picMin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picMin.TabIndex = 3;
            this.picMin.TabStop = false;
            this.picMin.Visible = false;
            this.picMin.Click += new System.EventHandler(this.picMin_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.White;
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(1, 27);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(298, 272);
            this.pnlCenter.TabIndex = 1;
            // 
            // frmBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(128)))), ((int)(((byte)(185)))));
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnlTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmBase";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitleClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMin)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Protected so that subclasses can put content into pnlCenter, set lblTitle's text and
        /// make picMax or picMin visible.
        /// </summary>
        protected System.Windows.Forms.Panel pnlTitle;
        protected System.Windows.Forms.Label lblTitle;
        protected System.Windows.Forms.PictureBox picTitleClose;
        protected System.Windows.Forms.PictureBox picMax;
        protected System.Windows.Forms.PictureBox picMin;
        protected System.Windows.Forms.Panel pnlCenter;
    }
}
