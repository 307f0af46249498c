namespace CourseWareFactory.Controls.RecordingControl
{
    partial class RecordingManager
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.btnRecordPause = new System.Windows.Forms.Button();
            this.btnRecordOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnRecordPause
            // 
            this.btnRecordPause.Location = new System.Drawing.Point(0, 0);
            this.btnRecordPause.Name = "btnRecordPause";
            this.btnRecordPause.Size = new System.Drawing.Size(75, 23);
            this.btnRecordPause.TabIndex = 0;
            this.btnRecordPause.Text = "暂停";
            this.btnRecordPause.UseVisualStyleBackColor = true;
            this.btnRecordPause.Click += new System.EventHandler(this.btnRecordPause_Click);
            // 
            // btnRecordOK
            // 
            this.btnRecordOK.Location = new System.Drawing.Point(0, 36);
            this.btnRecordOK.Name = "btnRecordOK";
            this.btnRecordOK.Size = new System.Drawing.Size(75, 23);
            this.btnRecordOK.TabIndex = 1;
            this.btnRecordOK.Text = "结束";
            this.btnRecordOK.UseVisualStyleBackColor = true;
            this.btnRecordOK.Click += new System.EventHandler(this.btnRecordOK_Click);
            // 
            // RecordingManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(76, 60);
            this.Controls.Add(this.btnRecordOK);
            this.Controls.Add(this.btnRecordPause);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RecordingManager";
            this.ShowInTaskbar = false;
            this.Text = "RecordingManager";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.White;
            this.ResumeLayout(false);

        }

        #endregion

          
        private System.Windows.Forms.Button btnRecordPause;
        private System.Windows.Forms.Button btnRecordOK; 
    }
}
