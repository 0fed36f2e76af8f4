/*
 * Describes a mounting kit part with two wrench sizes and two flange keys. It is built either from
 * a dash-separated type code parsed in WriteParameters, or directly from given keys and sizes.
 */
using System;
using System.Diagnostics;

namespace TalveVex
{
    public class MountingKit : AdditionalPart
    {
    
        public MountingKit(string typeCode) : base(typeCode) { }
         /// <summary>
         /// Passes an empty type code to the base and sets the translation key itself.
         /// </summary>
         public MountingKit(string flangeGross, string flangeKlein, int swAct, int swValve) : base(String.Empty)
        {
            WrenchSizeActuator = swAct;
            WrenchSizeValve = swValve;

            flangeKeySmall = flangeKlein;
            flangeKeyLarge = flangeGross;
            this.TranslationKey = "gen_DARQ";
        }

        string flangeKeySmall;
        public string FlangeKeySmall { get { return flangeKeySmall; } }

        string flangeKeyLarge;
        public string FlangeKeyLarge { get { return flangeKeyLarge; } }

        protected override void WriteParameters(string typeCode)
        {
            // The first segment forms the translation key and the second chooses the layout. For
            // "A-K-F05S14-F07S17", the key becomes "gen_A", the sizes become 14 and 17 (the text
            // after the 'S'), and the flange keys become "F05" and "F07". Missing segments throw
            // IndexOutOfRangeException, and non-numeric sizes throw FormatException.
            string[] parts = typeCode.Split('-');
            this.TranslationKey = "gen_" + parts[0];
            if (parts[1] == "K")
            {
                WrenchSizeActuator = Convert.ToInt16(parts[2].Split('S')[1]);
                WrenchSizeValve = Convert.ToInt16(parts[3].Split('S')[1]);
                flangeKeyLarge = parts[2].Substring(0, 3);
                flangeKeySmall = parts[3].Substring(0, 3); 
            }
            else if (parts[1] == "R")
            {
                 // In the "R" layout, the sizes come from segments 3 and 4, and both flange keys
                 // are emptied.
                 WrenchSizeActuator = Convert.ToInt16(parts[3].Split('S')[1]);
                WrenchSizeValve = Convert.ToInt16(parts[4].Split('S')[1]);
                flangeKeyLarge = string.Empty;
                flangeKeySmall = string.Empty;
                
            }
            else
            {
                // Any other kind code leaves the sizes and flange keys unset; only a debugger
                // attached stops here.
                if (Debugger.IsAttached)
                    Debugger.Break();
            }
           
        }
    }
}
