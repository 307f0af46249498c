namespace CourseWareFactory
{
    /// <summary>
    /// 无边框固定大小对话框的基类: frmBase's title bar (lblTitle, close picture picTitleClose) over
    /// the content panel pnlCenter, moved by dragging its title; the maximize/minimize pictures stay hidden.
    /// </summary>
    public class frmBaseUnSizable : frmBase
    {
    }
}
