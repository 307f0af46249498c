namespace CourseWareFactory
{
    partial class frmNodeProp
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNodeProp));
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMillionSeconds = new System.Windows.Forms.TextBox();
            this.txtSeconds = new System.Windows.Forms.TextBox();
            this.txtMinute = new System.Windows.Forms.TextBox();
            this.txtHour = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtOutlineName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnEditNameCancel = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnEditNameOK = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitleClose)).BeginInit();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.label14);
            this.pnlCenter.Controls.Add(this.label13);
            this.pnlCenter.Controls.Add(this.label12);
            this.pnlCenter.Controls.Add(this.label11);
            this.pnlCenter.Controls.Add(this.txtMillionSeconds);
            this.pnlCenter.Controls.Add(this.txtSeconds);
            this.pnlCenter.Controls.Add(this.txtMinute);
            this.pnlCenter.Controls.Add(this.txtHour);
            this.pnlCenter.Controls.Add(this.label10);
            this.pnlCenter.Controls.Add(this.txtOutlineName);
            this.pnlCenter.Controls.Add(this.label9);
            this.pnlCenter.Controls.Add(this.btnEditNameCancel);
            this.pnlCenter.Controls.Add(this.btnEditNameOK);
            this.pnlCenter.Location = new System.Drawing.Point(1, 25);
            this.pnlCenter.Size = new System.Drawing.Size(268, 131);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(57, 12);
            this.lblTitle.Text = "编辑章节";
            // 
            // picTitleClose
            // 
            this.picTitleClose.Location = new System.Drawing.Point(240, 2);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(268, 25);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(215, 55);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 249;
            this.label14.Text = "毫秒";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(172, 55);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 12);
            this.label13.TabIndex = 248;
            this.label13.Text = "秒";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(132, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 247;
            this.label12.Text = "分";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(91, 55);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 246;
            this.label11.Text = "时";
            // 
            // txtMillionSeconds
            // 
            this.txtMillionSeconds.Enabled = false;
            this.txtMillionSeconds.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMillionSeconds.Location = new System.Drawing.Point(191, 52);
            this.txtMillionSeconds.Name = "txtMillionSeconds";
            this.txtMillionSeconds.Size = new System.Drawing.Size(24, 21);
            this.txtMillionSeconds.TabIndex = 245;
            this.txtMillionSeconds.Text = "000";
            // 
            // txtSeconds
            // 
            this.txtSeconds.Enabled = false;
            this.txtSeconds.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSeconds.Location = new System.Drawing.Point(152, 52);
            this.txtSeconds.Name = "txtSeconds";
            this.txtSeconds.Size = new System.Drawing.Size(19, 21);
            this.txtSeconds.TabIndex = 244;
            this.txtSeconds.Text = "00";
            // 
            // txtMinute
            // 
            this.txtMinute.Enabled = false;
            this.txtMinute.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMinute.Location = new System.Drawing.Point(112, 52);
            this.txtMinute.Name = "txtMinute";
            this.txtMinute.Size = new System.Drawing.Size(19, 21);
            this.txtMinute.TabIndex = 243;
            this.txtMinute.Text = "00";
            // 
            // txtHour
            // 
            this.txtHour.Enabled = false;
            this.txtHour.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHour.Location = new System.Drawing.Point(69, 52);
            this.txtHour.Name = "txtHour";
            this.txtHour.Size = new System.Drawing.Size(19, 21);
            this.txtHour.TabIndex = 242;
            this.txtHour.Text = "00";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(37, 55);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 241;
            this.label10.Text = "位置";
            // 
            // txtOutlineName
            // 
            this.txtOutlineName.Location = new System.Drawing.Point(69, 17);
            this.txtOutlineName.Name = "txtOutlineName";
            this.txtOutlineName.Size = new System.Drawing.Size(174, 21);
            this.txtOutlineName.TabIndex = 240;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(37, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 239;
            this.label9.Text = "章节";
            // 
            // btnEditNameCancel
            // 
            this.btnEditNameCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnEditNameCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEditNameCancel.BackgroundImage")));
            this.btnEditNameCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEditNameCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditNameCancel.DefaultImage = ((System.Drawing.Image)(resources.GetObject("btnEditNameCancel.DefaultImage")));
            this.btnEditNameCancel.FlatAppearance.BorderSize = 0;
            this.btnEditNameCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEditNameCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEditNameCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditNameCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEditNameCancel.Location = new System.Drawing.Point(154, 102);
            this.btnEditNameCancel.MouseDownImange = ((System.Drawing.Image)(resources.GetObject("btnEditNameCancel.MouseDownImange")));
            this.btnEditNameCancel.MouseEnterImange = ((System.Drawing.Image)(resources.GetObject("btnEditNameCancel.MouseEnterImange")));
            this.btnEditNameCancel.Name = "btnEditNameCancel";
            this.btnEditNameCancel.Size = new System.Drawing.Size(70, 22);
            this.btnEditNameCancel.TabIndex = 238;
            this.btnEditNameCancel.Text = "关闭";
            this.btnEditNameCancel.UseVisualStyleBackColor = true;
            this.btnEditNameCancel.Click += new System.EventHandler(this.btnEditNameCancel_Click);
            // 
            // btnEditNameOK
            // 
            this.btnEditNameOK.BackColor = System.Drawing.Color.Transparent;
            this.btnEditNameOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEditNameOK.BackgroundImage")));
            this.btnEditNameOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnEditNameOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditNameOK.DefaultImage = ((System.Drawing.Image)(resources.GetObject("btnEditNameOK.DefaultImage")));
            this.btnEditNameOK.FlatAppearance.BorderSize = 0;
            this.btnEditNameOK.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnEditNameOK.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnEditNameOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEditNameOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnEditNameOK.Location = new System.Drawing.Point(56, 102);
            this.btnEditNameOK.MouseDownImange = ((System.Drawing.Image)(resources.GetObject("btnEditNameOK.MouseDownImange")));
            this.btnEditNameOK.MouseEnterImange = ((System.Drawing.Image)(resources.GetObject("btnEditNameOK.MouseEnterImange")));
            this.btnEditNameOK.Name = "btnEditNameOK";
            this.btnEditNameOK.Size = new System.Drawing.Size(70, 22);
            this.btnEditNameOK.TabIndex = 237;
            this.btnEditNameOK.Text = "保存";
            this.btnEditNameOK.UseVisualStyleBackColor = true;
            this.btnEditNameOK.Click += new System.EventHandler(this.btnEditNameOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(37, 81);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(227, 12);
            this.label1.TabIndex = 250;
            this.label1.Text = "您输入的时间超出了总时间,请重新输入！";
            this.label1.Visible = false;
            // 
            // frmNodeProp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.DarkGray;
            this.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_login_backup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(270, 159);
            this.DoubleBuffered = true;
            this.Name = "frmNodeProp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "新增章节";
            this.Shown += new System.EventHandler(this.frmNodeProp_Shown);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitleClose)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtMillionSeconds;
        private System.Windows.Forms.TextBox txtSeconds;
        private System.Windows.Forms.TextBox txtMinute;
        private System.Windows.Forms.TextBox txtHour;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtOutlineName;
        private System.Windows.Forms.Label label9;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnEditNameCancel;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnEditNameOK;
        private System.Windows.Forms.Label label1;
    }
}
