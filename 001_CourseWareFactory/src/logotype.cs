namespace CourseWareFactory
{
    /// <summary>
    /// 水印类型
    /// </summary>
    public enum logotype
    {
        LogoPicture,
        LogoText
    }
}
