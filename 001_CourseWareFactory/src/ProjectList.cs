/*
 * Keeps recent-project entries sorted by access time; each time key can hold only one entry.
 */
using System;
using System.Collections.Generic;

namespace CourseWareFactory
{
    /// <summary>
    /// 历史课件列表，二进制序列化到HistoryList.lst
    /// </summary>
    [Serializable]
    public class ProjectList
    {
        public SortedList<DateTime, ProjectInfo> projectlist = new SortedList<DateTime, ProjectInfo>();
    }
}
