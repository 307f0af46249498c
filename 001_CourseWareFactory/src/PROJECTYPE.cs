/*
 * Lists the course-ware kinds a Project can have; Project.PrjType starts at NoSelect until a kind
 * is chosen.
 */
namespace CourseWareFactory
{
    /// <summary>
    /// 课件类型（录制方式与显示模板）
    /// </summary>
    public enum PROJECTYPE
    {
        NoSelect,
        Screen_Three,
        Screen_Two_Header_Show,
        Screen_Two_Show,
        PPT_Three,
        PPT_Two_Header_Show,
        PPT_Two_Directory_Show,
        ScreenOnly,
        NewScreen,
        NewPPT,
        NewSheXiangTou
    }
}
