/*
 * A serializable record of an identifier, a display name and a file path, with no behavior.
 */
using System;

namespace CourseWareFactory
{
    /// <summary>
    /// 学习资料或考试项
    /// </summary>
    [Serializable]
    public class DataItem
    {
        public string ID;
        public string ItemName;
        public string Path;
    }
}
