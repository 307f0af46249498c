/*
 * Shows a modal template picker whose list is built at load time from template.xml beside the
 * executable. Show_ModelPreview stores the project in a static field, then opens the dialog; Load
 * reads the file and has CommonFun.General_ModelUI fill the list panel, wiring each generated
 * button to the preview and select handlers. Both handlers read a RecordModel from the clicked
 * button's Tag: preview opens a detail window, while select keeps the model in Record_Model and
 * closes with OK.
 */
using System;
using System.Windows.Forms;
using JaldeRel.Winform.Framework.Controls;

namespace CourseWareFactory
{
    public partial class frmModelPreview : frmBase
    {
        public static frmModelPreview frm_ModelPreview = null;
        public static Project project = null;

        public RecordModel Record_Model;

        public frmModelPreview()
        {
            InitializeComponent();

            CommonFun.CentreWindow(this, CommonFun.GetMonitorDimensions());
        }

        ~frmModelPreview()
        {

        }

        #region 回调函数
        /// <summary>
        /// 打开模板预览
        /// </summary>
        /// <returns></returns>
        public static DialogResult Show_ModelPreview(Form form, Project prj)
        {
            frm_ModelPreview = new frmModelPreview();
            // This must come before ShowDialog, since Load runs inside it and reads this static
            // field.
            project = prj;//传入project
            frm_ModelPreview.ShowDialog(form);
            // OK comes only from a select click, and then Record_Model holds the chosen entry.
            return frm_ModelPreview.DialogResult;
        }



        //模板预览
        private void btn_Preview1_Click(object sender, EventArgs e)
        {
            ExtButton _Button = sender as ExtButton;
            if (_Button != null)
            {
                RecordModel model = _Button.Tag as RecordModel;
                frmModelPreviewDetail.Show_ModelPreviewDetail(this, model);
            }
            else
            {
                MessageBox.Show("模板文件不存在  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btn_Select1_Click(object sender, EventArgs e)
        {
            ExtButton _Button = sender as ExtButton;
            if (_Button != null)
            {
                Record_Model = _Button.Tag as RecordModel;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion

        private void frmModelPreview_Load(object sender, EventArgs e)
        {
             // Drops the designer-built sample panels so only entries from the XML remain.
             pnlModelList.Controls.Clear();

            ModelList mlist = new ModelList();
            mlist = ModelList.UnSerialize(Application.StartupPath + @"\template.xml");
            CommonFun.General_ModelUI(mlist, ref pnlModelList, project, new EventHandler(btn_Preview1_Click), new EventHandler(btn_Select1_Click));

        }

        private void btnQuit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
            btn_Preview1_Click(btn_Preview1, null);
        }




    }

}
