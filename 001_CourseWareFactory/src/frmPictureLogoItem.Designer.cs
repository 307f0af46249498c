namespace CourseWareFactory
{
    partial class frmPictureLogoItem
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
            this.lblPictureFile = new System.Windows.Forms.Label();
            this.txtPictureFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.picPreview = new System.Windows.Forms.PictureBox();
            this.lblTransparency = new System.Windows.Forms.Label();
            this.nudTransparency = new System.Windows.Forms.NumericUpDown();
            this.chkFullVideo = new System.Windows.Forms.CheckBox();
            this.lblBeginTime = new System.Windows.Forms.Label();
            this.nudBeginTime = new System.Windows.Forms.NumericUpDown();
            this.lblEndTime = new System.Windows.Forms.Label();
            this.nudEndTime = new System.Windows.Forms.NumericUpDown();
            this.chkShowInHeadVideo = new System.Windows.Forms.CheckBox();
            this.cmbInHeadPosition = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.opdPicture = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransparency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeginTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPictureFile
            // 
            this.lblPictureFile.AutoSize = true;
            this.lblPictureFile.Location = new System.Drawing.Point(12, 16);
            this.lblPictureFile.Name = "lblPictureFile";
            this.lblPictureFile.Size = new System.Drawing.Size(65, 12);
            this.lblPictureFile.TabIndex = 0;
            this.lblPictureFile.Text = "水印图片：";
            // 
            // txtPictureFile
            // 
            this.txtPictureFile.Location = new System.Drawing.Point(110, 12);
            this.txtPictureFile.Name = "txtPictureFile";
            this.txtPictureFile.ReadOnly = true;
            this.txtPictureFile.Size = new System.Drawing.Size(196, 21);
            this.txtPictureFile.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(312, 11);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(60, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "浏览...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // picPreview
            // 
            this.picPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPreview.Location = new System.Drawing.Point(110, 42);
            this.picPreview.Name = "picPreview";
            this.picPreview.Size = new System.Drawing.Size(160, 90);
            this.picPreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPreview.TabIndex = 3;
            this.picPreview.TabStop = false;
            // 
            // lblTransparency
            // 
            this.lblTransparency.AutoSize = true;
            this.lblTransparency.Location = new System.Drawing.Point(12, 146);
            this.lblTransparency.Name = "lblTransparency";
            this.lblTransparency.Size = new System.Drawing.Size(90, 12);
            this.lblTransparency.TabIndex = 20;
            this.lblTransparency.Text = "透明度(%)：";
            // 
            // nudTransparency
            // 
            this.nudTransparency.Location = new System.Drawing.Point(110, 142);
            this.nudTransparency.Maximum = new decimal(new int[] { 100, 0, 0, 0});
            this.nudTransparency.Name = "nudTransparency";
            this.nudTransparency.Size = new System.Drawing.Size(100, 21);
            this.nudTransparency.TabIndex = 21;
            // 
            // chkFullVideo
            // 
            this.chkFullVideo.AutoSize = true;
            this.chkFullVideo.Location = new System.Drawing.Point(14, 172);
            this.chkFullVideo.Name = "chkFullVideo";
            this.chkFullVideo.Size = new System.Drawing.Size(120, 16);
            this.chkFullVideo.TabIndex = 22;
            this.chkFullVideo.Text = "在整个视频中显示";
            this.chkFullVideo.UseVisualStyleBackColor = true;
            this.chkFullVideo.CheckedChanged += new System.EventHandler(this.chkFullVideo_CheckedChanged);
            // 
            // lblBeginTime
            // 
            this.lblBeginTime.AutoSize = true;
            this.lblBeginTime.Location = new System.Drawing.Point(12, 202);
            this.lblBeginTime.Name = "lblBeginTime";
            this.lblBeginTime.Size = new System.Drawing.Size(90, 12);
            this.lblBeginTime.TabIndex = 23;
            this.lblBeginTime.Text = "开始时间(秒)：";
            // 
            // nudBeginTime
            // 
            this.nudBeginTime.DecimalPlaces = 3;
            this.nudBeginTime.Location = new System.Drawing.Point(110, 198);
            this.nudBeginTime.Maximum = new decimal(new int[] { 86400, 0, 0, 0});
            this.nudBeginTime.Name = "nudBeginTime";
            this.nudBeginTime.Size = new System.Drawing.Size(100, 21);
            this.nudBeginTime.TabIndex = 24;
            // 
            // lblEndTime
            // 
            this.lblEndTime.AutoSize = true;
            this.lblEndTime.Location = new System.Drawing.Point(12, 232);
            this.lblEndTime.Name = "lblEndTime";
            this.lblEndTime.Size = new System.Drawing.Size(90, 12);
            this.lblEndTime.TabIndex = 25;
            this.lblEndTime.Text = "结束时间(秒)：";
            // 
            // nudEndTime
            // 
            this.nudEndTime.DecimalPlaces = 3;
            this.nudEndTime.Location = new System.Drawing.Point(110, 228);
            this.nudEndTime.Maximum = new decimal(new int[] { 86400, 0, 0, 0});
            this.nudEndTime.Name = "nudEndTime";
            this.nudEndTime.Size = new System.Drawing.Size(100, 21);
            this.nudEndTime.TabIndex = 26;
            this.nudEndTime.Value = new decimal(new int[] { 5, 0, 0, 0});
            // 
            // chkShowInHeadVideo
            // 
            this.chkShowInHeadVideo.AutoSize = true;
            this.chkShowInHeadVideo.Location = new System.Drawing.Point(14, 262);
            this.chkShowInHeadVideo.Name = "chkShowInHeadVideo";
            this.chkShowInHeadVideo.Size = new System.Drawing.Size(132, 16);
            this.chkShowInHeadVideo.TabIndex = 27;
            this.chkShowInHeadVideo.Text = "在导播头视频中显示";
            this.chkShowInHeadVideo.UseVisualStyleBackColor = true;
            this.chkShowInHeadVideo.CheckedChanged += new System.EventHandler(this.chkShowInHeadVideo_CheckedChanged);
            // 
            // cmbInHeadPosition
            // 
            this.cmbInHeadPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInHeadPosition.FormattingEnabled = true;
            this.cmbInHeadPosition.Items.AddRange(new object[] {
            "左上",
            "左下",
            "右上",
            "右下"});
            this.cmbInHeadPosition.Location = new System.Drawing.Point(160, 260);
            this.cmbInHeadPosition.Name = "cmbInHeadPosition";
            this.cmbInHeadPosition.Size = new System.Drawing.Size(100, 20);
            this.cmbInHeadPosition.TabIndex = 28;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(196, 300);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.TabIndex = 29;
            this.btnOK.Text = "确 定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(292, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 30;
            this.btnCancel.Text = "取 消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // opdPicture
            // 
            this.opdPicture.Filter = "图片文件|*.png;*.jpg;*.jpeg;*.bmp;*.gif";
            // 
            // frmPictureLogoItem
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 338);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbInHeadPosition);
            this.Controls.Add(this.chkShowInHeadVideo);
            this.Controls.Add(this.nudEndTime);
            this.Controls.Add(this.lblEndTime);
            this.Controls.Add(this.nudBeginTime);
            this.Controls.Add(this.lblBeginTime);
            this.Controls.Add(this.chkFullVideo);
            this.Controls.Add(this.nudTransparency);
            this.Controls.Add(this.lblTransparency);
            this.Controls.Add(this.picPreview);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtPictureFile);
            this.Controls.Add(this.lblPictureFile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPictureLogoItem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "图片水印";
            this.Load += new System.EventHandler(this.frmPictureLogoItem_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudTransparency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBeginTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPictureFile;
        private System.Windows.Forms.TextBox txtPictureFile;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.PictureBox picPreview;
        private System.Windows.Forms.Label lblTransparency;
        private System.Windows.Forms.NumericUpDown nudTransparency;
        private System.Windows.Forms.CheckBox chkFullVideo;
        private System.Windows.Forms.Label lblBeginTime;
        private System.Windows.Forms.NumericUpDown nudBeginTime;
        private System.Windows.Forms.Label lblEndTime;
        private System.Windows.Forms.NumericUpDown nudEndTime;
        private System.Windows.Forms.CheckBox chkShowInHeadVideo;
        private System.Windows.Forms.ComboBox cmbInHeadPosition;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog opdPicture;
    }
}
