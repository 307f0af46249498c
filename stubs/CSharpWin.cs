// Stand-in for CSharpWin.CaptureImageTool, the screen-area picker: a full-screen borderless window
// showing a picture of the desktop, on which the user drags the area. Releasing the mouse closes it
// with DialogResult.OK and the area (screen coordinates) in SelectRect; Esc closes it with Cancel.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CSharpWin
{
    public class CaptureImageTool : Form
    {
        private readonly Bitmap screenImage;
        private Point startPoint;
        private Rectangle dragRect;
        private bool dragging;

        public CaptureImageTool()
        {
            Rectangle bounds = SystemInformation.VirtualScreen;
            screenImage = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(screenImage))
            {
                g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
            }
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Bounds = bounds;
            ShowInTaskbar = false;
            TopMost = true;
            KeyPreview = true;
            DoubleBuffered = true;
            SelectCursor = Cursors.Default;
            DrawCursor = Cursors.Cross;
        }

        /// <summary>Cursor while no area is being drawn.</summary>
        public Cursor SelectCursor { get; set; }

        /// <summary>Cursor while the area is being drawn.</summary>
        public Cursor DrawCursor { get; set; }

        /// <summary>The chosen area in screen coordinates; empty until the mouse is released.</summary>
        public Rectangle SelectRect { get; private set; }

        protected override void OnShown(EventArgs e)
        {
            Cursor = SelectCursor;
            base.OnShown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
            }
            base.OnKeyDown(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                dragging = true;
                startPoint = e.Location;
                dragRect = Rectangle.Empty;
                Cursor = DrawCursor;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (dragging)
            {
                dragRect = Rectangle.FromLTRB(Math.Min(startPoint.X, e.X), Math.Min(startPoint.Y, e.Y),
                    Math.Max(startPoint.X, e.X), Math.Max(startPoint.Y, e.Y));
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (dragging && e.Button == MouseButtons.Left)
            {
                dragging = false;
                Rectangle rect = dragRect;
                rect.Offset(Location);
                SelectRect = rect;
                DialogResult = DialogResult.OK;
            }
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The desktop dimmed, the dragged area at full brightness with a frame round it.
            e.Graphics.DrawImage(screenImage, 0, 0);
            using (Brush shade = new SolidBrush(Color.FromArgb(120, Color.Black)))
            {
                e.Graphics.FillRectangle(shade, ClientRectangle);
            }
            if (dragRect.Width > 0 && dragRect.Height > 0)
            {
                e.Graphics.DrawImage(screenImage, dragRect, dragRect, GraphicsUnit.Pixel);
                e.Graphics.DrawRectangle(Pens.Red, dragRect.X, dragRect.Y, dragRect.Width - 1, dragRect.Height - 1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                screenImage.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
