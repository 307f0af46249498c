using System;
using System.Drawing;
using System.Windows.Forms;

namespace CourseWareFactory
{
    /// <summary>
    /// 承载用户控件的窗口
    /// </summary>
    public partial class FormUcContainer : Form
    {
        /// <summary>
        /// 承载用户控件
        /// </summary>
        /// <param name="uc">课件信息编辑控件</param>
        /// <param name="title">标题</param>
        /// <param name="width">客户区宽度</param>
        /// <param name="height">客户区高度</param>
        /// <param name="topMost">是否置顶</param>
        public FormUcContainer(UcCourseInfoEdit uc, string title, int width, int height, bool topMost)
        {
            InitializeComponent();
            this.Text = title;
            this.ClientSize = new Size(width, height);
            this.TopMost = topMost;
            uc.Dock = DockStyle.Fill;
            this.Controls.Add(uc);
        }
    }
}
