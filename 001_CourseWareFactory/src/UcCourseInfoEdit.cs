/*
 * Lets the user edit the descriptive fields of the main form's current project from a control
 * placed on a hosting form. The constructor copies NowProject into the text boxes. OK validates
 * the input, writes it back into that same Project object, marks the main form changed and calls
 * its EditCourseInfo, then closes the host. Cancel only closes the host, so nothing typed reaches
 * the project.
 */
using System;
using System.Windows.Forms;

namespace CourseWareFactory
{
    /// <summary>
    /// 课件信息编辑
    /// </summary>
    public partial class UcCourseInfoEdit : UserControl
    {
        private frmCourseMain frm_Main = null;

        public UcCourseInfoEdit(frmCourseMain form)
        {
            InitializeComponent();
            frm_Main = form;

            // NowProject is read once and dereferenced at once, so it must be non-null when the
            // control is built.
            Project p = frm_Main.NowProject;
            txtPrjName.Text = p.ProjectName;
            txtPrjCode.Text = p.ProjectCode;
            // The course code cannot change once the course has been uploaded.
            txtPrjCode.ReadOnly = p.UploadTime != null;
            txtDuration.Text = p.Duration.ToString();
            txtTeacher.Text = p.Teacher;
            txtTeacherIntroduce.Text = p.TeacherIntroduce;
            txtLearningPerson.Text = p.LearningPerson;
            txtGoal.Text = p.Goal;
            txtMeaning.Text = p.Meaning;
            txtDesc.Text = p.ProjectDesc;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The checks run in order and stop at the first failure, showing a message and
            // focusing that box so the user can correct it.
            int duration = 0;
            if (string.IsNullOrEmpty(txtPrjCode.Text))
            {
                MessageBox.Show("课程编号不能为空  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPrjCode.Focus();
                return;
            }
            // The length counts UTF-16 characters, so 50 Chinese characters pass and 51 fail.
            if (txtPrjCode.Text.Length > 50)
            {
                MessageBox.Show("课程编号长度必须小于等于50  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPrjCode.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtPrjName.Text))
            {
                MessageBox.Show("课程名称不能为空  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPrjName.Focus();
                return;
            }
            if (txtPrjName.Text.Length > 50)
            {
                MessageBox.Show("课程名称长度必须小于等于50  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtPrjName.Focus();
                return;
            }
            // TryParse fails on text such as "abc" or an out-of-range "3000000000", and the second
            // test rejects "0" and "-5"; "45" passes with duration = 45.
            if (!int.TryParse(txtDuration.Text, out duration) || !(duration > 0))
            {
                MessageBox.Show("学时必须为整型且不能小于等于零  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtDuration.Focus();
                return;
            }
            // Only the description has a length limit; the other multi-line boxes are saved at any
            // length.
            if (txtDesc.Text.Length > 1024)
            {
                MessageBox.Show("课程描述长度必须小于等于1024  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtDesc.Focus();
                return;
            }

            Project p = frm_Main.NowProject;
            // A duration typed here is kept by Save_Project instead of the one taken from the video.
            if (p.Duration != duration)
            {
                // Only a changed value marks the duration as custom; re-entering 45 over a stored
                // 45 leaves HasSetCustomDuration as it was.
                p.Duration = duration;
                p.HasSetCustomDuration = true;
            }
            p.ProjectName = txtPrjName.Text;
            p.ProjectCode = txtPrjCode.Text;
            p.Teacher = txtTeacher.Text;
            p.TeacherIntroduce = txtTeacherIntroduce.Text;
            p.LearningPerson = txtLearningPerson.Text;
            p.Goal = txtGoal.Text;
            p.Meaning = txtMeaning.Text;
            p.ProjectDesc = txtDesc.Text;

            // The project is modified in place, so the flag and EditCourseInfo are what let the
            // main form react before the host closes.
            frm_Main.ChangedFlag = true;
            frm_Main.EditCourseInfo();
            CloseContainer();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CloseContainer();
        }

        /// <summary>
        /// 关闭承载窗口
        /// </summary>
        private void CloseContainer()
        {
            // FindForm returns null when the control is not on a form, and in that case nothing is
            // closed.
            Form form = this.FindForm();
            if (form != null)
            {
                form.Close();
            }
        }
    }
}
