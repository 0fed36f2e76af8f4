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

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // 2 pixels wide, as ColoredBorderPanel at its border width of 1.
            using (Pen backPen = new Pen(BorderColor, 2))
            {
                e.Graphics.DrawRectangle(backPen, this.ClientRectangle);
            }
        }
    }
}
