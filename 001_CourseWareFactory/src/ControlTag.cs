/*
 * Groups a tree node, a label and a project item in one object; every field starts null.
 */
using System.Windows.Forms;

namespace CourseWareFactory
{
    /// <summary>
    /// 树结点中封装Tab和Label对象
    /// </summary>
    public class ControlTag
    {
        public TreeNode node = null;
        public Label label = null;
        public CourseWareFactory.PrjItem item = null;
    }
}
