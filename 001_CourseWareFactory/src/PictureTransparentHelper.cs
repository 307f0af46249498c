/*
 * Builds a clipping region from an image so that a control shows only the image's non-background
 * pixels. The colour of the top-left pixel is taken as the background. Each row is scanned for
 * runs of other colours, and each run becomes a one-pixel-high rectangle in a GraphicsPath.
 * ControlTrans turns that path into the control's Region and then disposes the path.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace CourseWareFactory
{
    public class PictureTransparentHelper
    {

        #region 用于生成具体的有透明区域的控件，调用控件时设置其背景色与控件原背景色相同
        static private GraphicsPath subGraphicsPath(Image img)
        {
            if (img == null)

                return null;
            GraphicsPath g = new GraphicsPath(FillMode.Alternate);

            Bitmap bitmap1 = new Bitmap(img); //生成位图对象
            int width = bitmap1.Width;
            int height = bitmap1.Height;
            // Locking as 24bpp gives 3 bytes per pixel in blue, green, red order, which every
            // pixel comparison below relies on.
            BitmapData bitmapdata1 = bitmap1.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadWrite, PixelFormat.Format24bppRgb);
            IntPtr pPixel = bitmapdata1.Scan0;
            unsafe
            {
                byte* pix = (byte*)(void*)pPixel;
                // Rows can be padded past width*3 bytes, e.g. width 5 gives 15 pixel bytes and a
                // stride of 16, so 1 byte is skipped after each row.
                int rowPadding = bitmapdata1.Stride - (width * 3);
                int bgBlue = *pix;
                int bgGreen = *(pix + 1);
                int bgRed = *(pix + 2);
                int runStart = -1;

                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        if (runStart == -1 && (*pix != bgBlue || *(pix + 1) != bgGreen || *(pix + 2) != bgRed))
                        {
                            runStart = x;
                        }

                        else if (runStart > -1 && (*pix == bgBlue && *(pix + 1) == bgGreen && *(pix + 2) == bgRed))
                        {
                            // The current pixel is background, so the run's width is x - runStart and
                            // excludes it.
                            g.AddRectangle(new Rectangle(runStart, y, x - runStart, 1));
                            runStart = -1;
                        }

                        // A run that reaches the last column is closed here with the current pixel
                        // included, e.g. runStart 3 at x 9 gives width 7. Resetting runStart stops
                        // a run from spanning two rows.
                        if (x == width - 1 && runStart > -1)
                        {
                            g.AddRectangle(new Rectangle(runStart, y, (x - runStart) + 1, 1));
                            runStart = -1;
                        }
                        pix = pix + 3;
                    }//end for x
                    pix = pix + rowPadding;
                }//end for y

            }

            bitmap1.UnlockBits(bitmapdata1);
            bitmap1.Dispose();
            return g;
        }

        /// <summary>
        /// 根据指定的背景图片来设置窗口背景透明效果。
        /// </summary>
        /// <param name="control"></param>
        /// <param name="img">背景图片</param>
        public static void ControlTrans(Control control, Image img)
        {
            GraphicsPath g = subGraphicsPath(img);
            // A null image leaves the control's region unchanged.
            if (g == null) return;
            control.Region = new Region(g);
            g.Dispose();
        }

        #endregion
    }
}
