/*
 * Shows a modal preview of one template record: the static entry point builds the form, keeps it
 * in a shared SysPersistence field, attaches the record and blocks until the window closes. On
 * load, the title and header image come from that record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CourseWareFactory
{
    public class frmModelPreviewDetail : frmBase
    {
        private PictureBox picModel;
        public RecordModel Record_Model = null;
        private IContainer components = null;

        public frmModelPreviewDetail()
        {
            InitializeComponent();
        }

        public static DialogResult Show_ModelPreviewDetail(Form form, RecordModel model)
        {
            // Any earlier instance in the shared field is replaced. The record is set before
            // ShowDialog because the Load handler reads it.
            SysPersistence.frm_ModelPreviewDetail = new frmModelPreviewDetail();
            SysPersistence.frm_ModelPreviewDetail.Record_Model = model;
            SysPersistence.frm_ModelPreviewDetail.ShowDialog();
            return SysPersistence.frm_ModelPreviewDetail.DialogResult;
        }
        private void frmModelPreviewDetail_Load(object sender, EventArgs e)
        {
            // With no record, the designer's default title and image stay.
            if (Record_Model == null) return;
            lblTitle.Text = "模板预览: " + Record_Model.ModelTitle;
            // The image is replaced only if Resources\<ModelName>\view\header_big.png exists under
            // the startup folder; otherwise the built-in image remains.
            if (System.IO.File.Exists(Application.StartupPath + "\\Resources\\" + Record_Model.ModelName + "\\view\\header_big.png"))
                picModel.BackgroundImage = CommonFun.GetImageFromFile(Application.StartupPath + "\\Resources\\" + Record_Model.ModelName + "\\view\\header_big.png");
        }

        /// <summary>
        /// Closing the window ends ShowDialog, so the caller gets the DialogResult back.
        /// </summary>
        private void picModel_DoubleClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void picModel_MouseMove(object sender, MouseEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.picModel = new PictureBox();
            this.pnlCenter.SuspendLayout();
            ((ISupportInitialize)this.picTitleClose).BeginInit();
            this.pnlTitle.SuspendLayout();
            ((ISupportInitialize)this.picModel).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.picModel);
            this.pnlCenter.Size = new Size(1035, 666);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new Size(267, 12);
            this.lblTitle.Text = "模板预览: 三分屏（头像区+大纲区+讲义区）";
            // 
            // picTitleClose
            // 
            this.picTitleClose.Location = new Point(1006, 2);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new Size(1035, 26);
            // 
            // picModel
            // 
            this.picModel.BackgroundImage = CourseWareFactory.Properties.Resources.img_model_three1_big;
            this.picModel.BackgroundImageLayout = ImageLayout.Stretch;
            this.picModel.Location = new Point(8, 8);
            this.picModel.Name = "picModel";
            this.picModel.Size = new Size(1019, 651);
            this.picModel.TabIndex = 198;
            this.picModel.TabStop = false;
            this.picModel.DoubleClick += new EventHandler(this.picModel_DoubleClick);
            this.picModel.MouseMove += new MouseEventHandler(this.picModel_MouseMove);
            // 
            // frmModelPreviewDetail
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.BackgroundImage = CourseWareFactory.Properties.Resources.img_login_backup;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1037, 693);
            this.DoubleBuffered = true;
            this.Name = "frmModelPreviewDetail";
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.frmModelPreviewDetail_Load);
            this.pnlCenter.ResumeLayout(false);
            ((ISupportInitialize)this.picTitleClose).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((ISupportInitialize)this.picModel).EndInit();
            this.ResumeLayout(false);
        }
    }
}
