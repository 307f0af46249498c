/*
 * Edits one text watermark: its text, font, colour, transparency, time span and corner position in
 * the head video. The caller sets the public properties before showing the dialog and reads them
 * back once it returns OK. Most properties read and write the controls directly. Font and colour
 * are kept in fields, and setting them also updates the sample label and the colour swatch. X and
 * Y are only stored for the caller. OK checks that the text is not empty and, unless the watermark
 * spans the whole video, that the end time comes after the start time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CourseWareFactory
{
    /// <summary>
    /// 文字水印设置
    /// </summary>
    public partial class frmTextLogoItem : Form
    {
        /// <summary>
        /// 正在编辑的水印项（新增时为null）
        /// </summary>
        public LogoItem logoItem = null;

        /// <summary>
        /// The constructor applies these defaults to the sample label and swatch, and the font and
        /// colour dialogs open on the current values.
        /// </summary>
        private Font logoFont = new Font("宋体", 12F);
        private Color logoColor = Color.Red;

        public frmTextLogoItem()
        {
            InitializeComponent();
            lblFontSample.Font = logoFont;
            lblFontSample.ForeColor = logoColor;
            pnlColor.BackColor = logoColor;
        }

        /// <summary>
        /// 水印在视频区的位置（用鼠标拖动水印来调整）
        /// </summary>
        public int X { get; set; }
        public int Y { get; set; }

        public string LogoText
        {
            get { return txtLogoText.Text; }
            set { txtLogoText.Text = value; }
        }

        public Font LogoFont
        {
            get { return logoFont; }
            set
            {
                logoFont = value;
                lblFontSample.Font = value;
            }
        }

        public Color LogoColor
        {
            get { return logoColor; }
            set
            {
                logoColor = value;
                lblFontSample.ForeColor = value;
                pnlColor.BackColor = value;
            }
        }

        /// <summary>
        /// 透明度（0-100）
        /// </summary>
        public int Transparency
        {
            // The control has no decimal places, so the cast loses nothing. Setting a value
            // outside 0-100 makes NumericUpDown throw ArgumentOutOfRangeException.
            get { return (int)nudTransparency.Value; }
            set { nudTransparency.Value = value; }
        }

        /// <summary>
        /// 开始时间（毫秒）
        /// </summary>
        public int BeginTime
        {
            // Seconds with three decimals become milliseconds: 2.345 s gives 2345. The setter
            // divides by 1000m, so 2345 shows as 2.345. Negative values or values above 86400
            // seconds throw when set.
            get { return (int)(nudBeginTime.Value * 1000); }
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
            // Returns null when nothing is selected, which is the designer's starting state.
            get { return cmbInHeadPosition.SelectedItem as string; }
            set { cmbInHeadPosition.SelectedItem = value; }
        }

        private void frmTextLogoItem_Load(object sender, EventArgs e)
        {
            // This handles the default state: when both boxes stay unchecked, CheckedChanged never
            // fires, and without this line the position list would stay enabled.
            nudBeginTime.Enabled = !chkFullVideo.Checked;
            nudEndTime.Enabled = !chkFullVideo.Checked;
            cmbInHeadPosition.Enabled = chkShowInHeadVideo.Checked;
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            fontDialog.Font = logoFont;
            if (fontDialog.ShowDialog(this) == DialogResult.OK)
            {
                LogoFont = fontDialog.Font;
            }
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            colorDialog.Color = logoColor;
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
            {
                LogoColor = colorDialog.Color;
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
            // Each failed check returns early, so the dialog stays open with the offending control
            // focused.
            if (string.IsNullOrEmpty(txtLogoText.Text))
            {
                MessageBox.Show("水印文字不能为空！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtLogoText.Focus();
                return;
            }
            // Times are compared in milliseconds, so equal values such as 5.000 and 5.000 are
            // rejected. When the full-video box is checked, the times are not checked at all.
            if (!chkFullVideo.Checked && EndTime <= BeginTime)
            {
                MessageBox.Show("结束时间必须大于开始时间！  ", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                nudEndTime.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
