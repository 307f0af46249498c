/*
 * Lets the user pick one exam paper from the list the course service returns. Load fetches the
 * list through ProxyUtil.GetCourseProxy, passing an empty first argument and AppGlobal.MyContext.
 * It fills the list box with the ExamServiceView objects themselves, displayed by ExamName. OK
 * copies the selected exam's ID and name into a new DataItem, exposes it through DataObj and sets
 * DialogResult to OK. Cancel leaves DataObj null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OceanSoft.Framework.Win;
using OceanSoft.ServiceCenter.Contracts;
using JaldeRel.Tools.CourseWareProxy;

namespace CourseWareFactory
{
    /// <summary>
    /// 选择测评试卷
    /// </summary>
    public partial class frmTesting : Form
    {
        private DataItem dataObj = null;

        public frmTesting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选中的试卷，未选择时为null
        /// </summary>
        public DataItem DataObj
        {
            get { return dataObj; }
        }

        private void frmTesting_Load(object sender, EventArgs e)
        {
            List<ExamServiceView> exams;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The wait cursor covers only the service call; the finally block restores it on
                // both success and failure.
                exams = ProxyUtil.GetCourseProxy().GetExamServiceView("", AppGlobal.MyContext);
            }
            catch (Exception ex)
            {
                // When the call fails, the list stays empty and the dialog stays open. Pressing OK
                // then only repeats the selection warning.
                WinUtil.ShowWarning("获取试卷列表失败：" + ex.Message);
                return;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            lstExam.DisplayMember = "ExamName";
            if (exams != null)
            {
                foreach (ExamServiceView exam in exams)
                {
                    lstExam.Items.Add(exam);
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ExamServiceView exam = lstExam.SelectedItem as ExamServiceView;
            if (exam == null)
            {
                WinUtil.ShowWarning("请选择一张测评试卷！");
                return;
            }
            dataObj = new DataItem();
            dataObj.ID = exam.ExamID;
            dataObj.ItemName = exam.ExamName;
            this.DialogResult = DialogResult.OK;
        }

        private void lstExam_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking empty space leaves SelectedItem null, so no warning appears.
            if (lstExam.SelectedItem != null)
            {
                btnOK_Click(sender, e);
            }
        }
    }
}
