using System;
using System.Windows.Forms;
using System.Drawing;

namespace TalveVex
{
    /// <summary>
    /// A label with a coloured border, drawn like the border of <see cref="ColoredBorderPanel"/>.
    /// The main window uses two of them as the page bars below the navigation texts.
    /// </summary>
    public class ColoredBorderLabel : Label
    {
        private Color borderColor = ZalleviaColor.Canul;
        private Int32 borderWidth = 1;

        public ColoredBorderLabel()
        {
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

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            using (SolidBrush backBrush = new SolidBrush(BorderColor))
            using (Pen backPen = new Pen(backBrush, BorderWidth + 1))
            {
                e.Graphics.DrawRectangle(backPen, this.ClientRectangle);
            }
        }
    }
}
