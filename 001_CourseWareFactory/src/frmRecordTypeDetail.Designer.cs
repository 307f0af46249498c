namespace CourseWareFactory
{
    partial class frmRecordTypeDetail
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
            this.picModel = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picModel)).BeginInit();
            this.SuspendLayout();
            // 
            // picModel
            // 
            this.picModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picModel.Location = new System.Drawing.Point(0, 0);
            this.picModel.Name = "picModel";
            this.picModel.Size = new System.Drawing.Size(1019, 651);
            this.picModel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picModel.TabIndex = 0;
            this.picModel.TabStop = false;
            this.picModel.DoubleClick += new System.EventHandler(this.picModel_DoubleClick);
            // 
            // frmRecordTypeDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1019, 651);
            this.Controls.Add(this.picModel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRecordTypeDetail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "模板预览";
            this.Load += new System.EventHandler(this.frmRecordTypeDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picModel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox picModel;
    }
}
