/*
 * Holds an accessory's part number, type and a translation key; the designation text is not stored
 * but looked up through the translation service on every read.
 */
using static TalveVex.Translation;

namespace TalveVex
{
    /// <summary>
    /// Stores the properties of the accessory.
    /// </summary>
    public class Accessories
    {
        private string designationKey;

        public Accessories() { }

        public Accessories(string partNo, string type, string designationKey)
        {
            this.PartNo = partNo;
            this.Type = type;
            this.designationKey = designationKey;
        }
        public Accessories(string partNo, string type, string designationKey, bool isNamur)
        {
            this.PartNo = partNo;
            this.Type = type;
            this.designationKey = designationKey;
            this.IsNamur = isNamur;
        }

        public string PartNo { get; set; }



        public string Type { get; set; }


        public string Designation
        {
            get { return GetTranslation.GetText(designationKey); }
        }

        /// <summary>
        /// Get-only, so only the four-argument constructor can set it; the other constructors leave
        /// it false.
        /// </summary>
        public bool IsNamur
        {
            get;
        }
    }
}
