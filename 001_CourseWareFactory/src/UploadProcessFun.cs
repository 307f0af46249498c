namespace CourseWareFactory
{
    /// <summary>
    /// 上传处理方法
    /// </summary>
    public delegate void UploadProcessFun();
}
