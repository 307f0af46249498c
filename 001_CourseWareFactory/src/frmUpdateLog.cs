using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CourseWareFactory
{
    /// <summary>
    /// 更新日志查看
    /// </summary>
    public partial class frmUpdateLog : Form
    {
        public frmUpdateLog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 读取日志文件，UTF-8或GB2312编码
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns>文件内容</returns>
        public string ReadFile(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            try
            {
                // Strict UTF-8 throws on bytes that are not UTF-8; the text is then GB2312.
                return new UTF8Encoding(false, true).GetString(data).TrimStart('\uFEFF');
            }
            catch (DecoderFallbackException)
            {
                return Encoding.GetEncoding("GB2312").GetString(data);
            }
        }

        /// <summary>
        /// 显示日志内容
        /// </summary>
        /// <param name="text">内容</param>
        /// <param name="title">标题</param>
        /// <param name="width">窗口宽度</param>
        /// <param name="height">窗口高度</param>
        /// <param name="modal">是否模态显示</param>
        public void ShowMessage(string text, string title, int width, int height, bool modal)
        {
            this.Text = title;
            this.Size = new Size(width, height);
            // A multi-line TextBox breaks lines only at CR LF.
            txtLog.Text = text.Replace("\r\n", "\n").Replace("\n", "\r\n");
            txtLog.Select(0, 0);
            if (modal)
            {
                this.ShowDialog();
            }
            else
            {
                this.Show();
            }
        }
    }
}
