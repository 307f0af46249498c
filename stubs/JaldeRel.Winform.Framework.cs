// Stand-in for the JaldeRel.Winform.Framework control library (namespace
// JaldeRel.Winform.Framework.Controls): the image button ExtButton and the line-spaced CustomLabel,
// with the members the program's forms set and call.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JaldeRel.Winform.Framework.Controls
{
    /// <summary>
    /// A button whose background is DefaultImage, MouseEnterImange while the pointer is over it
    /// and MouseDownImange while it is pressed. An image left unset keeps the current background.
    /// </summary>
    public class ExtButton : Button
    {
        private Image defaultImage;

        public Image DefaultImage
        {
            get { return defaultImage; }
            set
            {
                defaultImage = value;
                ShowImage(value);
            }
        }

        public Image MouseEnterImange { get; set; }

        public Image MouseDownImange { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            ShowImage(MouseEnterImange);
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            ShowImage(DefaultImage);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ShowImage(MouseDownImange);
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            ShowImage(ClientRectangle.Contains(e.Location) ? MouseEnterImange : DefaultImage);
            base.OnMouseUp(e);
        }

        private void ShowImage(Image image)
        {
            if (image != null)
            {
                BackgroundImage = image;
            }
        }
    }

    /// <summary>A label that wraps its text to its width and leaves LineDistance pixels between lines.</summary>
    public class CustomLabel : Label
    {
        private int lineDistance;

        public CustomLabel()
        {
        }

        public CustomLabel(IContainer container)
        {
            container.Add(this);
        }

        public int LineDistance
        {
            get { return lineDistance; }
            set
            {
                lineDistance = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextFormatFlags flags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix;
            int y = 0;
            string line = string.Empty;
            string text = Text ?? string.Empty;
            for (int i = 0; i <= text.Length; i++)
            {
                bool end = i == text.Length;
                char c = end ? '\n' : text[i];
                if (c == '\r')
                {
                    continue;
                }
                if (c != '\n')
                {
                    string longer = line + c;
                    if (line.Length == 0 || TextRenderer.MeasureText(e.Graphics, longer, Font, Size.Empty, flags).Width <= ClientSize.Width)
                    {
                        line = longer;
                        continue;
                    }
                }
                TextRenderer.DrawText(e.Graphics, line, Font, new Point(0, y), ForeColor, flags);
                y += Font.Height + lineDistance;
                line = c == '\n' ? string.Empty : c.ToString();
            }
        }
    }
}
