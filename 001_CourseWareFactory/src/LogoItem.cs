/*
 * Holds one text or picture watermark placed over video, with its position, time span,
 * transparency and optional placement in the head video, and builds the WinForms control that
 * previews it. GetLabel and GetPicture each create a new control at (X, Y) and store the item in
 * the control's Tag, so code that gets the control can reach the item it came from. [Serializable]
 * covers every field, including the Font and Color.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace CourseWareFactory
{
    [Serializable]
    public class LogoItem
    {
        /// <summary>
        /// X and Y default to 50 and become the Left and Top of the preview control.
        /// </summary>
        private int x = 50;

        public int X
        {
            get { return x; }
            set { x = value; }
        }
        private int y = 50;

        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        private string text = "";

        public string Text
        {
            get { return text; }
            set { text = value; }
        }
        private logotype logoType = 0;

        public logotype LogoType
        {
            get { return logoType; }
            set { logoType = value; }
        }

        private string picFileName = "";

        public string PicFileName
        {
            get { return picFileName; }
            set { picFileName = value; }
        }

        private int logoID = 0;

        public int LogoID
        {
            get { return logoID; }
            set { logoID = value; }
        }

        /// <summary>
        /// Null by default; GetLabel then leaves the Label's own font in place.
        /// </summary>
        private Font logoFont;

        public Font LogoFont
        {
            get { return logoFont; }
            set { logoFont = value; }
        }

        /// <summary>
        /// Defaults to Color.Empty, and GetLabel copies it to ForeColor without a check, unlike the
        /// font.
        /// </summary>
        private Color logoColor;

        public Color LogoColor
        {
            get { return logoColor; }
            set { logoColor = value; }
        }

        /// <summary>
        /// By default the item spans 0 to 5000; the class itself does not check that BeginTime is
        /// below EndTime.
        /// </summary>
        private int beginTime = 0;

        public int BeginTime
        {
            get { return beginTime; }
            set { beginTime = value; }
        }
        private int endTime = 5000;

        public int EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        private bool fullVideoFlag = false;

        public bool FullVideoFlag
        {
            get { return fullVideoFlag; }
            set { fullVideoFlag = value; }
        }

        private int transparency = 0;

        public int Transparency
        {
            get { return transparency; }
            set { transparency = value; }
        }

        /// <summary>
        /// 在导播头视频中显示
        /// </summary>
        private bool showInHeadVideo = false;

        public bool ShowInHeadVideo
        {
            get { return showInHeadVideo; }
            set { showInHeadVideo = value; }
        }
        /// <summary>
        /// 导播头视频中的x坐标
        /// </summary>
        private int headX = 0;

        public int HeadX
        {
            get { return headX; }
            set { headX = value; }
        }
        /// <summary>
        /// 导播头视频中的y坐标
        /// </summary>
        private int headY = 0;

        public int HeadY
        {
            get { return headY; }
            set { headY = value; }
        }
        /// <summary>
        /// 导播头视频中的位置
        /// Top代表顶部
        /// Bottom代表底部
        /// Right代表右侧
        /// Left代表左侧
        /// </summary>
        private string inHeadPosition;

        /// <summary>
        /// Unlike Text and PicFileName this starts null, not empty, and the class does not check it
        /// against the four names listed above.
        /// </summary>
        public string InHeadPosition
        {
            get { return inHeadPosition; }
            set { inHeadPosition = value; }
        }

        /// <summary>
        /// 得到Label
        /// </summary>
        /// <param name="tltTip"></param>
        /// <returns></returns>
        public Label GetLabel(ToolTip tltTip)
        {
            Label lblLogo = new Label();
            lblLogo.Left = this.x;
            lblLogo.Top = this.y;
            lblLogo.Text = this.text;
            lblLogo.Tag = this;
            // AutoSize makes the label grow to fit its text and font, so no size is stored in the
            // item.
            lblLogo.AutoSize = true;
            tltTip.SetToolTip(lblLogo, "双击编辑文本水印，并可以用鼠标拖动水印来调整其在视频上的位置；白色背景色在转换时不会加入到视频中");
            lblLogo.Cursor = Cursors.Hand;
            if (this.logoFont != null)
            {
                lblLogo.Font = this.LogoFont;
            }
            
            lblLogo.ForeColor = this.LogoColor;
            return lblLogo;
        }



        /// <summary>
        /// 得到Picture
        /// </summary>
        /// <returns></returns>
        public PictureBox GetPicture(ToolTip tltTip)
        {
            PictureBox pic = new PictureBox();
            // AutoSize sizes the box to the loaded image; when no image is set the box keeps its
            // default size.
            pic.SizeMode = PictureBoxSizeMode.AutoSize;
            pic.Left = this.x;
            pic.Top = this.y;
            tltTip.SetToolTip(pic, "双击编辑图片水印，并可以用鼠标拖动水印来调整其在视频上的位置");
            pic.Cursor = Cursors.Hand;
            // A missing or empty path skips loading, so a picture item without a file still gets
            // an image-less control at the same spot.
            if (File.Exists(this.picFileName))
            {
                // This throws if the file is not a readable image. The file is read through a stream
                // (which takes the project's '\' paths on Mono) and is not kept locked.
                pic.Image = CommonFun.GetImageFromFile(this.picFileName);
                
            }
            pic.Tag = this;
            return pic;
        }
    }
}
