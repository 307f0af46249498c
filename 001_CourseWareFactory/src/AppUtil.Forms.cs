namespace CourseWareFactory
{
    public static partial class AppUtil
    {
        /// <summary>
        /// 弹出上传课件窗口（应用范围为云学堂平台）
        /// </summary>
        public static void ShowOpAppScopeForm()
        {
            frmUpload frm = new frmUpload("云学堂平台");
            frm.ShowDialog();
        }
    }
}
