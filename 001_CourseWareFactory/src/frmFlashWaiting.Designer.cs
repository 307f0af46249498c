namespace CourseWareFactory
{
    partial class frmFlashWaiting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTip = new System.Windows.Forms.Label();
            this.prbWaiting = new System.Windows.Forms.ProgressBar();
            this.timerStop = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblTip
            // 
            this.lblTip.Location = new System.Drawing.Point(20, 24);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(280, 20);
            this.lblTip.TabIndex = 0;
            this.lblTip.Text = "正在加载，请稍候...";
            this.lblTip.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // prbWaiting
            // 
            this.prbWaiting.Location = new System.Drawing.Point(20, 56);
            this.prbWaiting.MarqueeAnimationSpeed = 50;
            this.prbWaiting.Name = "prbWaiting";
            this.prbWaiting.Size = new System.Drawing.Size(280, 16);
            this.prbWaiting.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.prbWaiting.TabIndex = 1;
            // 
            // timerStop
            // 
            this.timerStop.Interval = 50;
            this.timerStop.Tick += new System.EventHandler(this.timerStop_Tick);
            // 
            // frmFlashWaiting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(320, 100);
            this.Controls.Add(this.prbWaiting);
            this.Controls.Add(this.lblTip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmFlashWaiting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "明德课件设计工具";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmFlashWaiting_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTip;
        private System.Windows.Forms.ProgressBar prbWaiting;
        private System.Windows.Forms.Timer timerStop;
    }
}
