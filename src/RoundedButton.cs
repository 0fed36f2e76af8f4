using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TalveVex
{
    /// <summary>
    /// A flat button whose hover and pressed colours equal the back colour, clipped to a rounded
    /// region.
    /// </summary>
    public class RoundedButton : Button
    {
        [DllImport("Gdi32.dll")]
        private static extern IntPtr CreateRoundRectRgn
            (int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

        [DllImport("Gdi32.dll")]
        private static extern bool DeleteObject(IntPtr hObject);

        public RoundedButton()
        {
            Cursor = Cursors.Hand;
            FlatStyle = FlatStyle.Flat;
            UseVisualStyleBackColor = true;

            // This goes through the override below, so the flat-appearance colours and the region
            // are set at construction.
            BackColor = ZalleviaColor.Caerul;
            ForeColor = Color.White;
        }

        public override Color BackColor
        {
            get => base.BackColor;
            set
            {
                base.BackColor = value;
                // Keeping these equal to BackColor stops the flat style from changing the colour
                // on hover, press or check.
                FlatAppearance.CheckedBackColor = value;
                FlatAppearance.MouseDownBackColor = value;
                FlatAppearance.MouseOverBackColor = value;
                Redraw();
            }
        }

        public void Redraw()
        {
            // The region is inset 4 px on the left and 2 px on the other sides, with 4 px corner
            // ellipses. It is rebuilt from the current size each time, so it follows resizing.
            // Region.FromHrgn copies the native region, which is then deleted, as is the old Region.
            IntPtr hrgn = CreateRoundRectRgn(4, 2, Width - 2, Height - 2, 4, 4);
            Region oldRegion = Region;
            Region = Region.FromHrgn(hrgn);
            DeleteObject(hrgn);
            oldRegion?.Dispose();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // A new size needs a new region at once; a paint is not always coming first.
            Redraw();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            // The region is recreated on every paint so it always matches the current Width and
            // Height.
            Redraw();
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
            Redraw();
        }
    }
}
