/*
 * Converts a project's outline tree into a single-line XML string. GetOutline walks the top-level
 * items in key order, and GetOutlineItem recursively turns each PrjItem into an Item element
 * carrying title and time attributes, with its children nested inside it in their own key order.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace CourseWareFactory
{
    public static class CourseUtil
    {
        /// <summary>
        /// 课件大纲转为XML：Outline下每章一个Item，其子Item为节；time为毫秒，-1为未指定
        /// </summary>
        public static string GetOutline(SortedList<int, PrjItem> itemList)
        {
            XElement outline = new XElement("Outline");
            foreach (KeyValuePair<int, PrjItem> kv in itemList)
            {
                outline.Add(GetOutlineItem(kv.Value));
            }
            // DisableFormatting produces the XML on one line, with no indentation or line breaks.
            return outline.ToString(SaveOptions.DisableFormatting);
        }

        private static XElement GetOutlineItem(PrjItem item)
        {
            // A null title becomes an empty attribute, so every Item always carries both
            // attributes.
            XElement element = new XElement("Item", new XAttribute("title", item.title ?? string.Empty), new XAttribute("time", item.time));
            foreach (KeyValuePair<int, PrjItem> kv in item.ItemList)
            {
                element.Add(GetOutlineItem(kv.Value));
            }
            return element;
        }
    }
}
