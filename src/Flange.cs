using System.Collections.Generic;

namespace TalveVex
{
    /// <summary>
    /// The hole patterns of a flange key ("F05" one pattern, "F0507" the patterns F05 and F07)
    /// with the diameters of their hole circles.
    /// </summary>
    public class Flange
    {
        /// <summary>
        /// Hole circle diameters in mm; patterns the data does not know (diameter 0) are left out.
        /// </summary>
        private List<float> diameters = new List<float>();

        /// <summary>
        /// Initializes a new instance of the <see cref="Flange"/> class.
        /// </summary>
        /// <param name="flangeKey">The flange key, e.g. F05 or F0507; null or empty has no pattern.</param>
        /// <param name="tecData">The technical data giving the diameters.</param>
        public Flange(string flangeKey, ITechnicalData tecData)
        {
            if (!string.IsNullOrEmpty(flangeKey))
            {
                // After the "F" every two digits name one pattern.
                for (int i = 1; i + 2 <= flangeKey.Length; i += 2)
                {
                    float diameter = tecData.GetDiameterForFlangeKey("F" + flangeKey.Substring(i, 2));
                    if (diameter != 0)
                    {
                        diameters.Add(diameter);
                    }
                }
            }
        }

        /// <summary>
        /// Determines whether the two flanges share a hole pattern and so can be mounted on each other.
        /// </summary>
        /// <param name="other">The other flange.</param>
        /// <returns><c>true</c> if both have a hole circle of the same diameter.</returns>
        public bool IsCombinationCompatible(Flange other)
        {
            foreach (float diameter in diameters)
            {
                if (other.diameters.Contains(diameter))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
