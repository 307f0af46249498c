/*
 * Records one recently opened project: its name, file path, last access time and Guid stored as
 * text.
 */
using System;

namespace CourseWareFactory
{
    /// <summary>
    /// 历史课件项
    /// </summary>
    [Serializable]
    public class ProjectInfo
    {
        public string Name;
        public string FullFileName;
        public DateTime AccessTime;
        public string Guid;
    }
}
