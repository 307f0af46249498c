namespace CourseWareFactory
{
    partial class frmModelPreview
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmModelPreview));
            this.label20 = new System.Windows.Forms.Label();
            this.btn_Select1 = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btn_Preview1 = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.picTemplate1 = new System.Windows.Forms.PictureBox();
            this.lblTemplateName1 = new System.Windows.Forms.Label();
            this.lblTemplateName2 = new System.Windows.Forms.Label();
            this.picTemplate2 = new System.Windows.Forms.PictureBox();
            this.btn_Preview2 = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btn_Select2 = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.lblTemplateName3 = new System.Windows.Forms.Label();
            this.picTemplate3 = new System.Windows.Forms.PictureBox();
            this.btn_Preview3 = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btn_Select3 = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlModelList = new System.Windows.Forms.Panel();
            this.btnQuit = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitleClose)).BeginInit();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTemplate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTemplate3)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnlModelList.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.AutoScroll = true;
            this.pnlCenter.Controls.Add(this.btnQuit);
            this.pnlCenter.Controls.Add(this.pnlModelList);
            this.pnlCenter.Controls.Add(this.label20);
            this.pnlCenter.Size = new System.Drawing.Size(824, 611);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(83, 12);
            this.lblTitle.Text = "课件模板选择";
            // 
            // picTitleClose
            // 
            this.picTitleClose.Location = new System.Drawing.Point(794, 2);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(824, 26);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label20.Location = new System.Drawing.Point(27, 16);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(317, 12);
            this.label20.TabIndex = 196;
            this.label20.Text = "可从以下模板中选择一个模板作为此课件最终显示的样式：";
            // 
            // btn_Select1
            // 
            this.btn_Select1.BackColor = System.Drawing.Color.Transparent;
            this.btn_Select1.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_btn1_1;
            this.btn_Select1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_Select1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("btn_Select1.DefaultImage")));
            this.btn_Select1.FlatAppearance.BorderSize = 0;
            this.btn_Select1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Select1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_Select1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Select1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Select1.Location = new System.Drawing.Point(128, 198);
            this.btn_Select1.MouseDownImange = ((System.Drawing.Image)(resources.GetObject("btn_Select1.MouseDownImange")));
            this.btn_Select1.MouseEnterImange = ((System.Drawing.Image)(resources.GetObject("btn_Select1.MouseEnterImange")));
            this.btn_Select1.Name = "btn_Select1";
            this.btn_Select1.Size = new System.Drawing.Size(71, 22);
            this.btn_Select1.TabIndex = 206;
            this.btn_Select1.Tag = "";
            this.btn_Select1.Text = "选择";
            this.btn_Select1.UseVisualStyleBackColor = true;
            this.btn_Select1.Click += new System.EventHandler(this.btn_Select1_Click);
            // 
            // btn_Preview1
            // 
            this.btn_Preview1.BackColor = System.Drawing.Color.Transparent;
            this.btn_Preview1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Preview1.BackgroundImage")));
            this.btn_Preview1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_Preview1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("btn_Preview1.DefaultImage")));
            this.btn_Preview1.FlatAppearance.BorderSize = 0;
            this.btn_Preview1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Preview1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_Preview1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Preview1.Location = new System.Drawing.Point(42, 198);
            this.btn_Preview1.MouseDownImange = ((System.Drawing.Image)(resources.GetObject("btn_Preview1.MouseDownImange")));
            this.btn_Preview1.MouseEnterImange = ((System.Drawing.Image)(resources.GetObject("btn_Preview1.MouseEnterImange")));
            this.btn_Preview1.Name = "btn_Preview1";
            this.btn_Preview1.Size = new System.Drawing.Size(71, 22);
            this.btn_Preview1.TabIndex = 203;
            this.btn_Preview1.Text = "预览";
            this.btn_Preview1.UseVisualStyleBackColor = true;
            this.btn_Preview1.Click += new System.EventHandler(this.btn_Preview1_Click);
            // 
            // picTemplate1
            // 
            this.picTemplate1.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_model_three1_small;
            this.picTemplate1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picTemplate1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTemplate1.Location = new System.Drawing.Point(18, 3);
            this.picTemplate1.Name = "picTemplate1";
            this.picTemplate1.Size = new System.Drawing.Size(210, 144);
            this.picTemplate1.TabIndex = 202;
            this.picTemplate1.TabStop = false;
            this.picTemplate1.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // lblTemplateName1
            // 
            this.lblTemplateName1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTemplateName1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTemplateName1.Location = new System.Drawing.Point(18, 164);
            this.lblTemplateName1.Name = "lblTemplateName1";
            this.lblTemplateName1.Size = new System.Drawing.Size(210, 12);
            this.lblTemplateName1.TabIndex = 199;
            this.lblTemplateName1.Text = "三分屏（头像区+大纲区+讲义区）";
            // 
            // lblTemplateName2
            // 
            this.lblTemplateName2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTemplateName2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTemplateName2.Location = new System.Drawing.Point(19, 164);
            this.lblTemplateName2.Name = "lblTemplateName2";
            this.lblTemplateName2.Size = new System.Drawing.Size(210, 12);
            this.lblTemplateName2.TabIndex = 199;
            this.lblTemplateName2.Text = "二分屏（头像区+讲义区）";
            // 
            // picTemplate2
            // 
            this.picTemplate2.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_model_tow_header_show_1_small;
            this.picTemplate2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picTemplate2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTemplate2.Location = new System.Drawing.Point(19, 3);
            this.picTemplate2.Name = "picTemplate2";
            this.picTemplate2.Size = new System.Drawing.Size(210, 144);
            this.picTemplate2.TabIndex = 202;
            this.picTemplate2.TabStop = false;
            // 
            // btn_Preview2
            // 
            this.btn_Preview2.BackColor = System.Drawing.Color.Transparent;
            this.btn_Preview2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Preview2.BackgroundImage")));
            this.btn_Preview2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_Preview2.DefaultImage = ((System.Drawing.Image)(resources.GetObject("btn_Preview2.DefaultImage")));
            this.btn_Preview2.FlatAppearance.BorderSize = 0;
            this.btn_Preview2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Preview2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_Preview2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Preview2.Location = new System.Drawing.Point(47, 198);
            this.btn_Preview2.MouseDownImange = ((System.Drawing.Image)(resources.GetObject("btn_Preview2.MouseDownImange")));
            this.btn_Preview2.MouseEnterImange = ((System.Drawing.Image)(resources.GetObject("btn_Preview2.MouseEnterImange")));
            this.btn_Preview2.Name = "btn_Preview2";
            this.btn_Preview2.Size = new System.Drawing.Size(71, 22);
            this.btn_Preview2.TabIndex = 203;
            this.btn_Preview2.Text = "预览";
            this.btn_Preview2.UseVisualStyleBackColor = true;
            this.btn_Preview2.Click += new System.EventHandler(this.btn_Preview1_Click);
            // 
            // btn_Select2
            // 
            this.btn_Select2.BackColor = System.Drawing.Color.Transparent;
            this.btn_Select2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Select2.BackgroundImage")));
            this.btn_Select2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_Select2.DefaultImage = ((System.Drawing.Image)(resources.GetObject("btn_Select2.DefaultImage")));
            this.btn_Select2.FlatAppearance.BorderSize = 0;
            this.btn_Select2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Select2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_Select2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Select2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Select2.Location = new System.Drawing.Point(133, 198);
            this.btn_Select2.MouseDownImange = ((System.Drawing.Image)(resources.GetObject("btn_Select2.MouseDownImange")));
            this.btn_Select2.MouseEnterImange = ((System.Drawing.Image)(resources.GetObject("btn_Select2.MouseEnterImange")));
            this.btn_Select2.Name = "btn_Select2";
            this.btn_Select2.Size = new System.Drawing.Size(71, 22);
            this.btn_Select2.TabIndex = 206;
            this.btn_Select2.Text = "选择";
            this.btn_Select2.UseVisualStyleBackColor = true;
            this.btn_Select2.Click += new System.EventHandler(this.btn_Select1_Click);
            // 
            // lblTemplateName3
            // 
            this.lblTemplateName3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTemplateName3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblTemplateName3.Location = new System.Drawing.Point(20, 164);
            this.lblTemplateName3.Name = "lblTemplateName3";
            this.lblTemplateName3.Size = new System.Drawing.Size(210, 12);
            this.lblTemplateName3.TabIndex = 199;
            this.lblTemplateName3.Text = "二分屏（大纲区+讲义区）";
            // 
            // picTemplate3
            // 
            this.picTemplate3.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_model_tow_dir_show_1_small;
            this.picTemplate3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picTemplate3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTemplate3.Location = new System.Drawing.Point(20, 3);
            this.picTemplate3.Name = "picTemplate3";
            this.picTemplate3.Size = new System.Drawing.Size(210, 144);
            this.picTemplate3.TabIndex = 202;
            this.picTemplate3.TabStop = false;
            // 
            // btn_Preview3
            // 
            this.btn_Preview3.BackColor = System.Drawing.Color.Transparent;
            this.btn_Preview3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Preview3.BackgroundImage")));
            this.btn_Preview3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_Preview3.DefaultImage = ((System.Drawing.Image)(resources.GetObject("btn_Preview3.DefaultImage")));
            this.btn_Preview3.FlatAppearance.BorderSize = 0;
            this.btn_Preview3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Preview3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_Preview3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Preview3.Location = new System.Drawing.Point(47, 198);
            this.btn_Preview3.MouseDownImange = ((System.Drawing.Image)(resources.GetObject("btn_Preview3.MouseDownImange")));
            this.btn_Preview3.MouseEnterImange = ((System.Drawing.Image)(resources.GetObject("btn_Preview3.MouseEnterImange")));
            this.btn_Preview3.Name = "btn_Preview3";
            this.btn_Preview3.Size = new System.Drawing.Size(71, 22);
            this.btn_Preview3.TabIndex = 203;
            this.btn_Preview3.Text = "预览";
            this.btn_Preview3.UseVisualStyleBackColor = true;
            this.btn_Preview3.Click += new System.EventHandler(this.btn_Preview1_Click);
            // 
            // btn_Select3
            // 
            this.btn_Select3.BackColor = System.Drawing.Color.Transparent;
            this.btn_Select3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Select3.BackgroundImage")));
            this.btn_Select3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn_Select3.DefaultImage = ((System.Drawing.Image)(resources.GetObject("btn_Select3.DefaultImage")));
            this.btn_Select3.FlatAppearance.BorderSize = 0;
            this.btn_Select3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Select3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_Select3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Select3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_Select3.Location = new System.Drawing.Point(133, 198);
            this.btn_Select3.MouseDownImange = ((System.Drawing.Image)(resources.GetObject("btn_Select3.MouseDownImange")));
            this.btn_Select3.MouseEnterImange = ((System.Drawing.Image)(resources.GetObject("btn_Select3.MouseEnterImange")));
            this.btn_Select3.Name = "btn_Select3";
            this.btn_Select3.Size = new System.Drawing.Size(71, 22);
            this.btn_Select3.TabIndex = 206;
            this.btn_Select3.Text = "选择";
            this.btn_Select3.UseVisualStyleBackColor = true;
            this.btn_Select3.Click += new System.EventHandler(this.btn_Select1_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.picTemplate1);
            this.panel1.Controls.Add(this.lblTemplateName1);
            this.panel1.Controls.Add(this.btn_Preview1);
            this.panel1.Controls.Add(this.btn_Select1);
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(248, 231);
            this.panel1.TabIndex = 207;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.picTemplate2);
            this.panel2.Controls.Add(this.lblTemplateName2);
            this.panel2.Controls.Add(this.btn_Preview2);
            this.panel2.Controls.Add(this.btn_Select2);
            this.panel2.Location = new System.Drawing.Point(550, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(248, 231);
            this.panel2.TabIndex = 208;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.picTemplate3);
            this.panel3.Controls.Add(this.lblTemplateName3);
            this.panel3.Controls.Add(this.btn_Preview3);
            this.panel3.Controls.Add(this.btn_Select3);
            this.panel3.Location = new System.Drawing.Point(277, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(248, 231);
            this.panel3.TabIndex = 209;
            // 
            // pnlModelList
            // 
            this.pnlModelList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlModelList.AutoScroll = true;
            this.pnlModelList.Controls.Add(this.panel3);
            this.pnlModelList.Controls.Add(this.panel1);
            this.pnlModelList.Controls.Add(this.panel2);
            this.pnlModelList.Location = new System.Drawing.Point(7, 37);
            this.pnlModelList.Name = "pnlModelList";
            this.pnlModelList.Size = new System.Drawing.Size(808, 530);
            this.pnlModelList.TabIndex = 210;
            // 
            // btnQuit
            // 
            this.btnQuit.BackColor = System.Drawing.Color.Transparent;
            this.btnQuit.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_btn_ok_1_1;
            this.btnQuit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnQuit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuit.DefaultImage = ((System.Drawing.Image)(resources.GetObject("btnQuit.DefaultImage")));
            this.btnQuit.FlatAppearance.BorderSize = 0;
            this.btnQuit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnQuit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnQuit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQuit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnQuit.Location = new System.Drawing.Point(359, 573);
            this.btnQuit.MouseDownImange = ((System.Drawing.Image)(resources.GetObject("btnQuit.MouseDownImange")));
            this.btnQuit.MouseEnterImange = ((System.Drawing.Image)(resources.GetObject("btnQuit.MouseEnterImange")));
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(88, 27);
            this.btnQuit.TabIndex = 210;
            this.btnQuit.Text = "退出";
            this.btnQuit.UseVisualStyleBackColor = true;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // frmModelPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_login_backup;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(826, 638);
            this.DoubleBuffered = true;
            this.Name = "frmModelPreview";
            this.ShowInTaskbar = false;
            this.Text = "课件展示模板";
            this.Load += new System.EventHandler(this.frmModelPreview_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitleClose)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTemplate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTemplate3)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnlModelList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label20;
        private JaldeRel.Winform.Framework.Controls.ExtButton btn_Select1;
        private JaldeRel.Winform.Framework.Controls.ExtButton btn_Preview1;
        private System.Windows.Forms.PictureBox picTemplate1;
        private System.Windows.Forms.Label lblTemplateName1;
        private JaldeRel.Winform.Framework.Controls.ExtButton btn_Select3;
        private JaldeRel.Winform.Framework.Controls.ExtButton btn_Select2;
        private JaldeRel.Winform.Framework.Controls.ExtButton btn_Preview3;
        private JaldeRel.Winform.Framework.Controls.ExtButton btn_Preview2;
        private System.Windows.Forms.PictureBox picTemplate3;
        private System.Windows.Forms.PictureBox picTemplate2;
        private System.Windows.Forms.Label lblTemplateName3;
        private System.Windows.Forms.Label lblTemplateName2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlModelList;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnQuit;
    }
}
