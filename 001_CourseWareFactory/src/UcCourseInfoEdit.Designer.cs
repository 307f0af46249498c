namespace CourseWareFactory
{
    partial class UcCourseInfoEdit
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblPrjName = new System.Windows.Forms.Label();
            this.txtPrjName = new System.Windows.Forms.TextBox();
            this.lblPrjCode = new System.Windows.Forms.Label();
            this.txtPrjCode = new System.Windows.Forms.TextBox();
            this.lblDuration = new System.Windows.Forms.Label();
            this.txtDuration = new System.Windows.Forms.TextBox();
            this.lblTeacher = new System.Windows.Forms.Label();
            this.txtTeacher = new System.Windows.Forms.TextBox();
            this.lblLearningPerson = new System.Windows.Forms.Label();
            this.txtLearningPerson = new System.Windows.Forms.TextBox();
            this.lblTeacherIntroduce = new System.Windows.Forms.Label();
            this.txtTeacherIntroduce = new System.Windows.Forms.TextBox();
            this.lblGoal = new System.Windows.Forms.Label();
            this.txtGoal = new System.Windows.Forms.TextBox();
            this.lblMeaning = new System.Windows.Forms.Label();
            this.txtMeaning = new System.Windows.Forms.TextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblPrjName
            // 
            this.lblPrjName.AutoSize = true;
            this.lblPrjName.Location = new System.Drawing.Point(12, 16);
            this.lblPrjName.Name = "lblPrjName";
            this.lblPrjName.Size = new System.Drawing.Size(65, 12);
            this.lblPrjName.TabIndex = 0;
            this.lblPrjName.Text = "课程名称：";
            // 
            // txtPrjName
            // 
            this.txtPrjName.Location = new System.Drawing.Point(100, 12);
            this.txtPrjName.Name = "txtPrjName";
            this.txtPrjName.Size = new System.Drawing.Size(396, 21);
            this.txtPrjName.TabIndex = 1;
            // 
            // lblPrjCode
            // 
            this.lblPrjCode.AutoSize = true;
            this.lblPrjCode.Location = new System.Drawing.Point(12, 45);
            this.lblPrjCode.Name = "lblPrjCode";
            this.lblPrjCode.Size = new System.Drawing.Size(65, 12);
            this.lblPrjCode.TabIndex = 2;
            this.lblPrjCode.Text = "课程编号：";
            // 
            // txtPrjCode
            // 
            this.txtPrjCode.Location = new System.Drawing.Point(100, 41);
            this.txtPrjCode.Name = "txtPrjCode";
            this.txtPrjCode.Size = new System.Drawing.Size(396, 21);
            this.txtPrjCode.TabIndex = 3;
            // 
            // lblDuration
            // 
            this.lblDuration.AutoSize = true;
            this.lblDuration.Location = new System.Drawing.Point(12, 74);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(65, 12);
            this.lblDuration.TabIndex = 4;
            this.lblDuration.Text = "学时(分钟)：";
            // 
            // txtDuration
            // 
            this.txtDuration.Location = new System.Drawing.Point(100, 70);
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.Size = new System.Drawing.Size(396, 21);
            this.txtDuration.TabIndex = 5;
            // 
            // lblTeacher
            // 
            this.lblTeacher.AutoSize = true;
            this.lblTeacher.Location = new System.Drawing.Point(12, 103);
            this.lblTeacher.Name = "lblTeacher";
            this.lblTeacher.Size = new System.Drawing.Size(65, 12);
            this.lblTeacher.TabIndex = 6;
            this.lblTeacher.Text = "主讲教师：";
            // 
            // txtTeacher
            // 
            this.txtTeacher.Location = new System.Drawing.Point(100, 99);
            this.txtTeacher.Name = "txtTeacher";
            this.txtTeacher.Size = new System.Drawing.Size(396, 21);
            this.txtTeacher.TabIndex = 7;
            // 
            // lblLearningPerson
            // 
            this.lblLearningPerson.AutoSize = true;
            this.lblLearningPerson.Location = new System.Drawing.Point(12, 132);
            this.lblLearningPerson.Name = "lblLearningPerson";
            this.lblLearningPerson.Size = new System.Drawing.Size(65, 12);
            this.lblLearningPerson.TabIndex = 8;
            this.lblLearningPerson.Text = "适用人群：";
            // 
            // txtLearningPerson
            // 
            this.txtLearningPerson.Location = new System.Drawing.Point(100, 128);
            this.txtLearningPerson.Name = "txtLearningPerson";
            this.txtLearningPerson.Size = new System.Drawing.Size(396, 21);
            this.txtLearningPerson.TabIndex = 9;
            // 
            // lblTeacherIntroduce
            // 
            this.lblTeacherIntroduce.AutoSize = true;
            this.lblTeacherIntroduce.Location = new System.Drawing.Point(12, 161);
            this.lblTeacherIntroduce.Name = "lblTeacherIntroduce";
            this.lblTeacherIntroduce.Size = new System.Drawing.Size(65, 12);
            this.lblTeacherIntroduce.TabIndex = 10;
            this.lblTeacherIntroduce.Text = "教师简介：";
            // 
            // txtTeacherIntroduce
            // 
            this.txtTeacherIntroduce.Location = new System.Drawing.Point(100, 157);
            this.txtTeacherIntroduce.Multiline = true;
            this.txtTeacherIntroduce.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTeacherIntroduce.Name = "txtTeacherIntroduce";
            this.txtTeacherIntroduce.Size = new System.Drawing.Size(396, 48);
            this.txtTeacherIntroduce.TabIndex = 11;
            // 
            // lblGoal
            // 
            this.lblGoal.AutoSize = true;
            this.lblGoal.Location = new System.Drawing.Point(12, 217);
            this.lblGoal.Name = "lblGoal";
            this.lblGoal.Size = new System.Drawing.Size(65, 12);
            this.lblGoal.TabIndex = 12;
            this.lblGoal.Text = "学习目标：";
            // 
            // txtGoal
            // 
            this.txtGoal.Location = new System.Drawing.Point(100, 213);
            this.txtGoal.Multiline = true;
            this.txtGoal.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGoal.Name = "txtGoal";
            this.txtGoal.Size = new System.Drawing.Size(396, 48);
            this.txtGoal.TabIndex = 13;
            // 
            // lblMeaning
            // 
            this.lblMeaning.AutoSize = true;
            this.lblMeaning.Location = new System.Drawing.Point(12, 273);
            this.lblMeaning.Name = "lblMeaning";
            this.lblMeaning.Size = new System.Drawing.Size(65, 12);
            this.lblMeaning.TabIndex = 14;
            this.lblMeaning.Text = "课程意义：";
            // 
            // txtMeaning
            // 
            this.txtMeaning.Location = new System.Drawing.Point(100, 269);
            this.txtMeaning.Multiline = true;
            this.txtMeaning.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMeaning.Name = "txtMeaning";
            this.txtMeaning.Size = new System.Drawing.Size(396, 48);
            this.txtMeaning.TabIndex = 15;
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(12, 329);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(65, 12);
            this.lblDesc.TabIndex = 16;
            this.lblDesc.Text = "课程描述：";
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(100, 325);
            this.txtDesc.Multiline = true;
            this.txtDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(396, 60);
            this.txtDesc.TabIndex = 17;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(316, 397);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "确 定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(416, 397);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "取 消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // UcCourseInfoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.lblMeaning);
            this.Controls.Add(this.txtMeaning);
            this.Controls.Add(this.lblGoal);
            this.Controls.Add(this.txtGoal);
            this.Controls.Add(this.lblTeacherIntroduce);
            this.Controls.Add(this.txtTeacherIntroduce);
            this.Controls.Add(this.lblLearningPerson);
            this.Controls.Add(this.txtLearningPerson);
            this.Controls.Add(this.lblTeacher);
            this.Controls.Add(this.txtTeacher);
            this.Controls.Add(this.lblDuration);
            this.Controls.Add(this.txtDuration);
            this.Controls.Add(this.lblPrjCode);
            this.Controls.Add(this.txtPrjCode);
            this.Controls.Add(this.lblPrjName);
            this.Controls.Add(this.txtPrjName);
            this.Name = "UcCourseInfoEdit";
            this.Size = new System.Drawing.Size(510, 435);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblPrjName;
        private System.Windows.Forms.TextBox txtPrjName;
        private System.Windows.Forms.Label lblPrjCode;
        private System.Windows.Forms.TextBox txtPrjCode;
        private System.Windows.Forms.Label lblDuration;
        private System.Windows.Forms.TextBox txtDuration;
        private System.Windows.Forms.Label lblTeacher;
        private System.Windows.Forms.TextBox txtTeacher;
        private System.Windows.Forms.Label lblLearningPerson;
        private System.Windows.Forms.TextBox txtLearningPerson;
        private System.Windows.Forms.Label lblTeacherIntroduce;
        private System.Windows.Forms.TextBox txtTeacherIntroduce;
        private System.Windows.Forms.Label lblGoal;
        private System.Windows.Forms.TextBox txtGoal;
        private System.Windows.Forms.Label lblMeaning;
        private System.Windows.Forms.TextBox txtMeaning;
        private System.Windows.Forms.Label lblDesc;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
