/*
 * Draws a solid border around a panel's client area in a configurable color and width. The control
 * paints itself with double buffering and repaints on resize, so the border follows the panel's
 * edges. Changing either property forces an immediate repaint, but only when the value actually
 * differs.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TalveVex
{
    public class ColoredBorderPanel : Panel
    {
        private Color borderColor = ZalleviaColor.Canul;
        private Int32 borderWidth = 1;

        #region Public Metohds

        public ColoredBorderPanel()
        {
            // UserPaint with AllPaintingInWmPaint and DoubleBuffer routes all drawing through
            // OnPaint into an off-screen buffer to avoid flicker, and ResizeRedraw invalidates the
            // whole control on resize.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        public Color BorderColor
        {
            get { return borderColor; }
            set
            {
                if (borderColor != value)
                {
                    borderColor = value;
                    this.Refresh();
                }
            }
        }

        public Int32 BorderWidth
        {
            get { return borderWidth; }
            set
            {
                if (borderWidth != value)
                {
                    borderWidth = value;
                    this.Refresh();
                }
            }
        }
        #endregion Public Metohds
        #region Protected Methods
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            using (SolidBrush backBrush = new SolidBrush(BorderColor))
            using (Pen backPen = new Pen(backBrush, BorderWidth + 1))
            {
                // The pen is centered on the rectangle's outline, so part of its BorderWidth + 1
                // width falls outside the client area and is clipped.
                e.Graphics.DrawRectangle(backPen, this.ClientRectangle);
            }
        }
        #endregion Protected Methods
    }
}
