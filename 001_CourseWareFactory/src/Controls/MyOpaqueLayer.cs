/*
 * Paints a control-sized rectangle in the back colour over whatever lies beneath it. By default
 * the colour is semi-transparent. The constructor stores the alpha and turns on opaque painting,
 * and the extended transparent style lets underlying content show through. OnPaint builds a pen
 * and brush from BackColor, uses Alpha as the colour's alpha only when TransparentBG is true, and
 * then draws, fills and disposes them. Setting either property invalidates the control, so the
 * next paint uses the new value.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


 
namespace CourseWareFactory.Controls
{
	public class MyOpaqueLayer:System.Windows.Forms.Control
	{
        /// <summary>
        /// Chains to the alpha constructor with 74, so the layer starts about 29% opaque (74/255),
        /// then moves itself to the top of its parent's z-order.
        /// </summary>
        public MyOpaqueLayer()
            : this(74)
        {
            BringToFront();
		}

		#region Ivars

        bool    _transparentBG = true;
		private int _alpha = 74;

		#endregion

        public MyOpaqueLayer(int Alpha)
        {
            // With the Opaque style the background is not erased before OnPaint, so OnPaint alone
            // paints the whole surface.
            SetStyle(ControlStyles.Opaque, true);
            CreateControl();
            _alpha = Alpha;
        }

		private System.ComponentModel.Container components = new System.ComponentModel.Container();

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		protected override void OnPaint( PaintEventArgs e )
		{
            Pen localPen;
            SolidBrush localBrush;

            if (_transparentBG)
            {
                // Alpha must be in 0–255 or FromArgb throws here at paint time, because the Alpha
                // setter accepts any int.
                Color localColor = Color.FromArgb(_alpha, BackColor);
                localPen = new Pen(localColor, 0);
                localBrush = new SolidBrush(localColor);
            }
            else
            {
                localPen = new Pen(BackColor, 0);
                localBrush = new SolidBrush(BackColor);
            }

            base.OnPaint(e);

            float localWidth = this.Size.Width;
            float localHeight = this.Size.Height;

            e.Graphics.DrawRectangle(localPen, 0, 0, localWidth,
                localHeight);
            e.Graphics.FillRectangle(localBrush, 0, 0, localWidth,
                localHeight);
            localPen.Dispose();
            localBrush.Dispose();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 使用WS_EX_TRANSPARENT将子控件渲染成透明
                cp.ExStyle |= 0x20;
                return cp;
            }
        }

        #region Wrapped Properties

        /// <summary>
        /// 设置控件的透明度
        /// </summary>
        /// <value></value>
        [Category("MyOpaqueLayer"),
            Description("是否使用透明,默认为True")]
        public bool TransparentBG
        {
            get
            {
                return _transparentBG;
            }
            set
            {
                _transparentBG = value;
                Invalidate();
            }
        }

        [Description("设置透明度")]
        [Category("MyOpaqueLayer"), ]
        public int Alpha
        {
            get { return _alpha; }
            set { _alpha = value; Invalidate(); }
        }

        #endregion
	}
}
