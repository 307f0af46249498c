/*
 * Holds application-wide static state shared by forms and controls: the PowerPoint automation
 * instance, the capture tool, one reference per main form and user control, and recording and
 * login flags. Form fields start null and flags start at fixed defaults.
 */
#region

using CSharpWin;

#endregion

namespace CourseWareFactory
{
    internal class SysPersistence
    {
        public static Microsoft.Office.Interop.PowerPoint.Application PPT_App = null;
        public static CaptureImageTool Capture;

        /// <summary>
        /// Each form field holds at most one instance, so assigning a new form replaces the
        /// reference all other code reads.
        /// </summary>
        public static frmLogin frm_Login = null;
        public static frmCourseMain frm_Main = null;
        public static frmNewOpen frm_NewOpen = null;
        public static frmChooseRecordWay frm_ChooseRecordWay = null;
        public static frmUpload frm_Upload = null;
        public static frmModelPreview frm_ModelPreview = null;
        public static frmModelPreviewDetail frm_ModelPreviewDetail = null;
        public static frmRecordTypeDetail frm_RecordTypeDetail = null;
        public static CourseWareFactory.Controls.NewOpen.UcCreateCourse UC_CreateCourse = null;
        public static bool RecordStateCountDown = true;

        public static bool IsRecordPause = false;

        //当前录屏模式
        public static string CurrentRecordingType = "";

        //是否登录自动登录
        public static bool LoginFlag = false;

        //系统注销标识
        public static bool closeIsFromLogoutEvent = false;

        public static bool beforeCloseIsShowTip = true; // 关闭【录制】时，是否提示

        public static void Init_PPTApp()
        {
        }
    }
}
