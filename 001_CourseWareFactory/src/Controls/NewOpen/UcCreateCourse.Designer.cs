namespace CourseWareFactory.Controls.NewOpen
{
    partial class UcCreateCourse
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCourseName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.rdoRecordScreen = new System.Windows.Forms.RadioButton();
            this.rdoRecordSelect = new System.Windows.Forms.RadioButton();
            this.btnSelectArea = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.lblSelectedArea = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbVideoEquipment = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbCameraType = new System.Windows.Forms.ComboBox();
            this.btnRecord = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.vc_capture = new VisioForge.Controls.WinForms.VideoCapture();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.lblTitle.Location = new System.Drawing.Point(40, 36);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(76, 16);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "录制视频";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(60, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "课件名称：";
            // 
            // txtCourseName
            // 
            this.txtCourseName.Location = new System.Drawing.Point(150, 84);
            this.txtCourseName.MaxLength = 100;
            this.txtCourseName.Name = "txtCourseName";
            this.txtCourseName.Size = new System.Drawing.Size(360, 21);
            this.txtCourseName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(60, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "录制范围：";
            // 
            // rdoRecordScreen
            // 
            this.rdoRecordScreen.AutoSize = true;
            this.rdoRecordScreen.Checked = true;
            this.rdoRecordScreen.Location = new System.Drawing.Point(150, 134);
            this.rdoRecordScreen.Name = "rdoRecordScreen";
            this.rdoRecordScreen.Size = new System.Drawing.Size(71, 16);
            this.rdoRecordScreen.TabIndex = 4;
            this.rdoRecordScreen.TabStop = true;
            this.rdoRecordScreen.Text = "录制全屏";
            this.rdoRecordScreen.UseVisualStyleBackColor = true;
            // 
            // rdoRecordSelect
            // 
            this.rdoRecordSelect.AutoSize = true;
            this.rdoRecordSelect.Location = new System.Drawing.Point(150, 166);
            this.rdoRecordSelect.Name = "rdoRecordSelect";
            this.rdoRecordSelect.Size = new System.Drawing.Size(95, 16);
            this.rdoRecordSelect.TabIndex = 5;
            this.rdoRecordSelect.Text = "录制选定区域";
            this.rdoRecordSelect.UseVisualStyleBackColor = true;
            // 
            // btnSelectArea
            // 
            this.btnSelectArea.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectArea.DefaultImage = null;
            this.btnSelectArea.Location = new System.Drawing.Point(260, 162);
            this.btnSelectArea.MouseDownImange = null;
            this.btnSelectArea.MouseEnterImange = null;
            this.btnSelectArea.Name = "btnSelectArea";
            this.btnSelectArea.Size = new System.Drawing.Size(90, 23);
            this.btnSelectArea.TabIndex = 6;
            this.btnSelectArea.Text = "选择区域...";
            this.btnSelectArea.UseVisualStyleBackColor = true;
            this.btnSelectArea.Click += new System.EventHandler(this.btnSelectArea_Click);
            // 
            // lblSelectedArea
            // 
            this.lblSelectedArea.AutoSize = true;
            this.lblSelectedArea.ForeColor = System.Drawing.Color.Gray;
            this.lblSelectedArea.Location = new System.Drawing.Point(364, 167);
            this.lblSelectedArea.Name = "lblSelectedArea";
            this.lblSelectedArea.Size = new System.Drawing.Size(0, 12);
            this.lblSelectedArea.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(60, 216);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "音频设备：";
            // 
            // cmbVideoEquipment
            // 
            this.cmbVideoEquipment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbVideoEquipment.Location = new System.Drawing.Point(150, 212);
            this.cmbVideoEquipment.Name = "cmbVideoEquipment";
            this.cmbVideoEquipment.Size = new System.Drawing.Size(360, 20);
            this.cmbVideoEquipment.TabIndex = 9;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(60, 260);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 10;
            this.label4.Text = "摄像设备：";
            // 
            // cmbCameraType
            // 
            this.cmbCameraType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCameraType.Location = new System.Drawing.Point(150, 256);
            this.cmbCameraType.Name = "cmbCameraType";
            this.cmbCameraType.Size = new System.Drawing.Size(360, 20);
            this.cmbCameraType.TabIndex = 11;
            // 
            // btnRecord
            // 
            this.btnRecord.BackColor = System.Drawing.Color.Transparent;
            this.btnRecord.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_btn_ok_1_1;
            this.btnRecord.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnRecord.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecord.DefaultImage = global::CourseWareFactory.Properties.Resources.img_btn_ok_1_1;
            this.btnRecord.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
            this.btnRecord.FlatAppearance.BorderSize = 0;
            this.btnRecord.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnRecord.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnRecord.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRecord.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRecord.Location = new System.Drawing.Point(150, 320);
            this.btnRecord.MouseDownImange = global::CourseWareFactory.Properties.Resources.img_btn_ok_1_3;
            this.btnRecord.MouseEnterImange = global::CourseWareFactory.Properties.Resources.img_btn_ok_1_2;
            this.btnRecord.Name = "btnRecord";
            this.btnRecord.Size = new System.Drawing.Size(114, 31);
            this.btnRecord.TabIndex = 12;
            this.btnRecord.Text = "开始录制";
            this.btnRecord.UseVisualStyleBackColor = false;
            this.btnRecord.Click += new System.EventHandler(this.btnRecord_Click);
            // 
            // vc_capture
            // 
            this.vc_capture.Location = new System.Drawing.Point(600, 500);
            this.vc_capture.Name = "vc_capture";
            this.vc_capture.Screen_Capture_FrameRate = 10D;
            this.vc_capture.Screen_Capture_Grab_Mouse_Cursor = true;
            this.vc_capture.Size = new System.Drawing.Size(200, 100);
            this.vc_capture.TabIndex = 13;
            this.vc_capture.Visible = false;
            // 
            // UcCreateCourse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCourseName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.rdoRecordScreen);
            this.Controls.Add(this.rdoRecordSelect);
            this.Controls.Add(this.btnSelectArea);
            this.Controls.Add(this.lblSelectedArea);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbVideoEquipment);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbCameraType);
            this.Controls.Add(this.btnRecord);
            this.Controls.Add(this.vc_capture);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "UcCreateCourse";
            this.Size = new System.Drawing.Size(820, 619);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtCourseName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rdoRecordScreen;
        private System.Windows.Forms.RadioButton rdoRecordSelect;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnSelectArea;
        private System.Windows.Forms.Label lblSelectedArea;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbVideoEquipment;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbCameraType;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnRecord;
        private VisioForge.Controls.WinForms.VideoCapture vc_capture;
    }
}
