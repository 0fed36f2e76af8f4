/*
 * Exposes a fixed palette of named colors through static properties, each building a new Color
 * from its RGB values on every read.
 */
using System.Drawing;

namespace TalveVex
{
    abstract class ZalleviaColor
    {
        public static Color Caerul { get { return Color.FromArgb(0, 145, 220); } }
        public static Color Sucaerul { get { return Color.FromArgb(220, 235, 246); } }
        public static Color Canul { get { return Color.FromArgb(216, 220, 225); } }
        public static Color Sucanul { get { return Color.FromArgb(246, 246, 246); } }
        public static Color Aterul { get { return Color.FromArgb(0, 0, 0); } }
    }
}
