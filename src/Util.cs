using System.Drawing;
using System.Drawing.Drawing2D;

namespace TalveVex
{
    /// <summary>
    /// Helpers for the pictures of drives, valves and parts.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// Gets the bitmap of that name from the resources.
        /// </summary>
        /// <param name="pictureKey">The picture key.</param>
        /// <returns>The picture, or null for an empty or unknown key.</returns>
        public static Image GetImage(string pictureKey)
        {
            if (string.IsNullOrEmpty(pictureKey))
            {
                return null;
            }
            return Properties.Resources.ResourceManager.GetObject(pictureKey) as Image;
        }

        /// <summary>
        /// Scales the image to the given height, keeping its proportions.
        /// </summary>
        /// <param name="image">The image; null gives null.</param>
        /// <param name="height">The height in pixels.</param>
        /// <returns>A new bitmap of that height.</returns>
        public static Image ScaleImage(Image image, int height)
        {
            if (image == null)
            {
                return null;
            }
            int width = (int)System.Math.Round((double)image.Width * height / image.Height);
            Bitmap scaled = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(scaled))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, width, height);
            }
            return scaled;
        }
    }
}
