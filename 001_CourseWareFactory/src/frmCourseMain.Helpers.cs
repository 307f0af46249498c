/*
 * Two form helpers: one posts the selected chapter's time to OnResetPlayTime on the form's thread,
 * and the other adds one to a counter kept as a number in one of three GB2312 text files.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CourseWareFactory
{
    public partial class frmCourseMain : Form
    {
        /// <summary>
        /// 选中章节后，把播放器定位到该章节的时间点（在线程中启动，回到界面线程执行）
        /// </summary>
        private void SeekToSelectedNodeTime()
        {
            TreeNode node = CurrentTreeNode;
            if (node == null) return;
            ControlTag tag = node.Tag as ControlTag;
            if (tag == null || tag.item == null) return;
            // BeginInvoke queues the call on the form's thread and returns without waiting for it.
            this.BeginInvoke(new ReSetPlayTimeDelegate(this.OnResetPlayTime), tag.item.time);
        }

        /// <summary>
        /// 引导提示显示次数加一（cueCount.info、cueLoadCount.info、cueCountTitle.info，首行为次数）
        /// </summary>
        /// <param name="cueType">引导类型</param>
        private void ModifyCueCountToApp(string cueType)
        {
            string path;
            switch (cueType)
            {
                case "btnModel":
                    path = cueCountPath;
                    break;
                case "btnModel1":
                    path = cueLoadCountPath;
                    break;
                case "lblCourseName":
                    path = cueCountTitlePath;
                    break;
                // Any other cue type leaves every counter file untouched.
                default:
                    return;
            }
            int count = 0;
            if (File.Exists(path))
            {
                using (StreamReader sr = new StreamReader(path, Encoding.GetEncoding("GB2312")))
                {
                    // A missing file, an empty first line or a non-number leaves count at 0, so
                    // the file then holds 1.
                    int.TryParse(sr.ReadLine(), out count);
                }
            }
            // File.Create truncates, so the file ends up holding only the new count, with no
            // newline.
            using (StreamWriter sw = new StreamWriter(File.Create(path), Encoding.GetEncoding("GB2312")))
            {
                sw.Write(count + 1);
            }
        }
    }
}
