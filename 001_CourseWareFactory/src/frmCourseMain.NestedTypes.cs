/*
 * Declares helper types nested in the main course form: a holder for control top positions and
 * heights, with one shared static instance; a record that ties a label, an extended button and a
 * data item together; an enum of three node-adding modes; and three delegate types that return
 * nothing.
 */
using System.Windows.Forms;

namespace CourseWareFactory
{
    public partial class frmCourseMain : Form
    {
        #region 窗口尺寸USE
        private class UIPostionInfo
        {
            public int btnDir_Top = 0;
            public int picMidLine_Top = 0;
            public int pnlDir_Top = 0;
            public int picTabR1_Top = 0;
            public int picTabR2_Top = 0;
            public int tabList_Top = 0;
            public int picHide0_Top = 0;
            public int tabList_Height = 0;
            public int picTabR1_Height = 0;
            public int picTabR2_Height = 0;
            /// <summary>
            /// This one static instance is shared by every user of the class, and each field stays
            /// zero until code writes to it.
            /// </summary>
            public static UIPostionInfo UI_PositionInfo = new UIPostionInfo();
        }
        #endregion

        #region 公共变量(构造及管理)
        public class EntityItem
        {
            public Label lbl;
            public JaldeRel.Winform.Framework.Controls.ExtButton btn;
            public DataItem item;
        }
        #endregion
        public enum AddType
        {
            AddSubNode, AddNodeBefore, AddNodeBehind
        }
        private delegate void ScreenShotDelegate();
        private delegate void ReSetPlayTimeDelegate(int time);
        private delegate void ReSetLocationByNodeDelegate();
    }
}
