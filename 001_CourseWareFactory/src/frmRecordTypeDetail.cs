/*
 * Shows a modal preview of a course template's style picture. Show_RecordTypeDetail creates a new
 * form, stores it in SysPersistence.frm_RecordTypeDetail, passes it the project and blocks in
 * ShowDialog until the window closes, then returns the form's DialogResult. The Load handler sets
 * the window title from the project and loads the picture if it exists. Double-clicking the
 * picture closes the window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CourseWareFactory
{
    /// <summary>
    /// 课件类型（录制模板）样式图预览
    /// </summary>
    public partial class frmRecordTypeDetail : Form
    {
        public CourseProject Course_Project = null;

        public frmRecordTypeDetail()
        {
            InitializeComponent();
        }

        public static DialogResult Show_RecordTypeDetail(Form form, CourseProject courseProject)
        {
            // Each call replaces the shared reference, so it always points at the most recently
            // opened preview.
            SysPersistence.frm_RecordTypeDetail = new frmRecordTypeDetail();
            SysPersistence.frm_RecordTypeDetail.Course_Project = courseProject;
            SysPersistence.frm_RecordTypeDetail.ShowDialog(form);
            return SysPersistence.frm_RecordTypeDetail.DialogResult;
        }

        private void frmRecordTypeDetail_Load(object sender, EventArgs e)
        {
            // With no project, the window keeps the designer's title and shows an empty picture
            // box.
            if (Course_Project == null) return;
            this.Text = "模板预览: " + Course_Project.ModelTitle;
            // The template's style picture: Resources\<ModelName>\view\header_big.png beside the
            // program, read through a stream so the file is not kept locked.
            string picFile = Path.Combine(Path.Combine(Path.Combine(Path.Combine(Application.StartupPath, "Resources"), Course_Project.ModelName), "view"), "header_big.png");
            if (File.Exists(picFile))
            {
                picModel.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(picFile)));
            }
        }

        private void picModel_DoubleClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
