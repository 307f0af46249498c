/*
 * Edits one picture watermark: an image file with preview, transparency, a time range or a
 * whole-video flag, and whether and where it shows in the head video. The public properties read
 * and write straight through to the controls, so a caller sets them before showing the dialog and
 * reads them back after OK. Times are held as milliseconds outside and seconds in the boxes. Load
 * and the two checkbox handlers enable the time boxes and position list only when they apply, and
 * OK closes only when the input passes its checks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace CourseWareFactory
{
    /// <summary>
    /// 图片水印设置
    /// </summary>
    public partial class frmPictureLogoItem : Form
    {
        /// <summary>
        /// 正在编辑的水印项（新增时为null）
        /// </summary>
        public LogoItem logoItem = null;

        public frmPictureLogoItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 水印在视频区的位置（用鼠标拖动水印来调整）
        /// </summary>
        public int X { get; set; }
        public int Y { get; set; }

        /// <summary>
        /// 水印图片文件
        /// </summary>
        public string PictureFile
        {
            get { return txtPictureFile.Text; }
            set
            {
                // Setting the path also refreshes the preview; a path to a missing file leaves the
                // preview empty.
                txtPictureFile.Text = value;
                ShowPreview();
            }
        }

        /// <summary>
        /// 透明度（0-100）
        /// </summary>
        public int Transparency
        {
            get { return (int)nudTransparency.Value; }
            // The box accepts 0 to 100; a value outside that range makes NumericUpDown throw
            // ArgumentOutOfRangeException.
            set { nudTransparency.Value = value; }
        }

        /// <summary>
        /// 开始时间（毫秒）
        /// </summary>
        public int BeginTime
        {
            // Seconds times 1000, truncated to int: 1.5 s gives 1500 ms, and the three decimal
            // places keep whole milliseconds.
            get { return (int)(nudBeginTime.Value * 1000); }
            // Decimal division keeps fractions, so 2500 ms shows as 2.5 s; more than 86,400,000 ms
            // exceeds the box maximum and throws.
            set { nudBeginTime.Value = value / 1000m; }
        }

        /// <summary>
        /// 结束时间（毫秒）
        /// </summary>
        public int EndTime
        {
            get { return (int)(nudEndTime.Value * 1000); }
            set { nudEndTime.Value = value / 1000m; }
        }

        /// <summary>
        /// 在整个视频中显示
        /// </summary>
        public bool FullVideoFlag
        {
            get { return chkFullVideo.Checked; }
            set { chkFullVideo.Checked = value; }
        }

        /// <summary>
        /// 在导播头视频中显示
        /// </summary>
        public bool ShowInHeadVideo
        {
            get { return chkShowInHeadVideo.Checked; }
            set { chkShowInHeadVideo.Checked = value; }
        }

        /// <summary>
        /// 导播头视频中的位置：左上、左下、右上、右下
        /// </summary>
        public string InHeadPosition
        {
            // Yields null while no position is selected.
            get { return cmbInHeadPosition.SelectedItem as string; }
            set { cmbInHeadPosition.SelectedItem = value; }
        }

        /// <summary>
        /// 显示图片预览
        /// </summary>
        private void ShowPreview()
        {
            // Cleared first so an old picture never stays after the path changes to a missing
            // file.
            picPreview.Image = null;
            if (File.Exists(txtPictureFile.Text))
            {
                // Read through a stream so the picture file is not kept locked.
                picPreview.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(txtPictureFile.Text)));
            }
        }

        private void frmPictureLogoItem_Load(object sender, EventArgs e)
        {
            // Applies the enabled rules for the starting check states, because CheckedChanged
            // fires only when a value changes.
            nudBeginTime.Enabled = !chkFullVideo.Checked;
            nudEndTime.Enabled = !chkFullVideo.Checked;
            cmbInHeadPosition.Enabled = chkShowInHeadVideo.Checked;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (opdPicture.ShowDialog(this) == DialogResult.OK)
            {
                PictureFile = opdPicture.FileName;
            }
        }

        private void chkFullVideo_CheckedChanged(object sender, EventArgs e)
        {
            nudBeginTime.Enabled = !chkFullVideo.Checked;
            nudEndTime.Enabled = !chkFullVideo.Checked;
        }

        private void chkShowInHeadVideo_CheckedChanged(object sender, EventArgs e)
        {
            cmbInHeadPosition.Enabled = chkShowInHeadVideo.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!File.Exists(txtPictureFile.Text))
            {
                MessageBox.Show("请选择水印图片！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Times are checked only for a limited range; equal times such as 0 and 0 are refused.
            if (!chkFullVideo.Checked && EndTime <= BeginTime)
            {
                MessageBox.Show("结束时间必须大于开始时间！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                nudEndTime.Focus();
                return;
            }
            // Setting DialogResult closes the modal dialog, while the early returns keep it open.
            this.DialogResult = DialogResult.OK;
        }
    }
}
