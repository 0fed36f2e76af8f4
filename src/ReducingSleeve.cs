/*
 * Describes a reducing sleeve part with two wrench sizes, taken from given values or from a
 * dash-separated type code.
 */
using System;

namespace TalveVex
{
    public class ReducingSleeve : AdditionalPart
    {
        public ReducingSleeve(string typeC)
            : base(typeC)
        {

        }

        public ReducingSleeve(int swLarge, int swSmall) : base(String.Empty)
        {
            WrenchSizeActuator= swLarge;
            WrenchSizeValve = swSmall;
            this.TranslationKey = "gen_DARQ_R";
        }
        protected override void WriteParameters(string typeCode)
        {
            string[] parts = typeCode.Split('-');
            // For "DARQ-R-x-F05S14-F07S11", the key becomes "gen_DARQ_R" and the sizes become 14
            // and 11.
            this.TranslationKey = string.Format("gen_{0}_{1}", parts[0], parts[1]);
            WrenchSizeActuator = Convert.ToInt16(parts[3].Split('S')[1]);
            WrenchSizeValve = Convert.ToInt16(parts[4].Split('S')[1]);
        }
    }
}
