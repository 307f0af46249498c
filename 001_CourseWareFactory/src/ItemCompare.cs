/*
 * Orders PrjItem objects by ascending time for non-generic sorts that take an IComparer.
 */
using System.Collections;
using System.Collections.Generic;

namespace CourseWareFactory
{
    public class ItemCompare : IComparer //实现比较接口
    {
        //名称:<Compare>
        //目的:<自定义组件项排序比较器> 
        public int Compare(object itema, object itemb)
        {
            PrjItem a = itema as PrjItem; //将对象转换为PrjItem类型 
            PrjItem b = itemb as PrjItem;
            // If either argument is null or not a PrjItem, the result is -1, whichever side it is.
            if (a == null || b == null)//判断需要比较的对象是否为空 
                return -1;
            else if (a.time == b.time)//比较对象不为空，则进行大小比较 
                return 0;
            else if (a.time > b.time)
                return 1;
            else
                return -1;
        }
    }
}
