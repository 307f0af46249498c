using System.Windows.Forms;
using JaldeRel.Winform.Framework.Controls;

namespace CourseWareFactory
{
    /// <summary>
    /// 视频剪辑片段（XML序列化到Segment.cfg）
    /// </summary>
    public class ClipSegment
    {
        /// <summary>
        /// 开始时间（毫秒）
        /// </summary>
        public int BeginTime { get; set; }
        /// <summary>
        /// 结束时间（毫秒）
        /// </summary>
        public int EndTime { get; set; }
        public int BeginLeft { get; set; }
        public int EndLeft { get; set; }
        public int ScrollPosX { get; set; }
    }

    /// <summary>
    /// 剪辑列表中的一项及其界面控件
    /// </summary>
    public class ClipItem
    {
        public ClipItem()
        {
            Segment = new ClipSegment();
        }

        public ClipSegment Segment { get; set; }
        public Label PosLabel { get; set; }
        public ExtButton EditButton { get; set; }
        public ExtButton DeleteButton { get; set; }
    }
}
