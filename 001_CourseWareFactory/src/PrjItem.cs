/*
 * Holds one chapter entry: a title, a millisecond time point and its own sorted child entries, so
 * chapters can nest inside chapters.
 */
using System;
using System.Collections.Generic;

namespace CourseWareFactory
{
    /// <summary>
    /// 章节项
    /// </summary>
    [Serializable]
    public class PrjItem
    {
        /// <summary>
        /// 时间点（毫秒），-1为待指定
        /// </summary>
        public int time = -1;
        public string title;
        public SortedList<int, PrjItem> ItemList = new SortedList<int, PrjItem>();

        public void Add_Item(PrjItem item, int key)
        {
            // SortedList.Add throws ArgumentException when the key is already present, so each key
            // may be used only once per list.
            ItemList.Add(key, item);
        }
    }
}
