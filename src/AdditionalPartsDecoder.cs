namespace TalveVex
{
    /// <summary>
    /// Summarizes infos of the additioanl part, reducing sleeve or Namur-mounting kit
    /// </summary>
    public class AdditionalPartsDecoder : Product
    {

        private AdditionalPart part;
        private float priceFactor;

        public AdditionalPartsDecoder(string typeCode, string partNumber, string picKey, float pFactor)
            : base(partNumber, typeCode, picKey)
        {
            // Only the "DARQ-K" and "DARQ-R" prefixes are recognised. Any other code leaves part
            // null and sets no translation key here, and a null typeCode throws at StartsWith.
            if (typeCode.StartsWith("DARQ-K"))
            {//Mounting-kit
                part = new MountingKit(typeCode);
                TranslationKey = "gen_bridge";
            }
            else if (typeCode.StartsWith("DARQ-R"))
            {//Reducing-sleeve
                part = new ReducingSleeve(typeCode);
                TranslationKey = "gen_reducing_bush";
            }
            priceFactor = pFactor;
        }

        /// <summary>
        /// For parts outside the catalogue, "-" is used as both part number and type code, which
        /// IsInCatalog checks. The price factor is fixed at 8.
        /// </summary>
        public AdditionalPartsDecoder(AdditionalPart addPart, string picKey)
            : base("-", "-", picKey)
        {
            priceFactor = 8;
            // Anything that is not a MountingKit, null included, gets the reducing sleeve key.
            if (addPart is MountingKit)
            {
                TranslationKey = "ResCombBridgeOnlyZallevia";
            }
            else
            {
                TranslationKey = "ResCombBushOnlyZallevia";
            }
            part = addPart;

        }

        /// <summary>
        /// The part-object is either a mounting kit or a reducing sleeve
        /// </summary>
        public AdditionalPart Additional_part
        {
            get
            {
                // Returns part when it is a reducing sleeve or a mounting kit; any other subclass
                // comes back as null.
                if (part is ReducingSleeve)
                {
                    return part;
                }
                else if (part is MountingKit)
                {
                    return part;
                }
                else { return null; }
            }
        }

        /// <summary>
        /// Parts like Namur-mounting-kits are not included in part catalog, so they have no typeCode and no part number
        /// </summary>
        public bool IsInCatalog
        {
            get { return TypeCode != "-"; }
        }
        public float Price_factor
        {
            get { return priceFactor; }
        }

        /// <summary>
        /// Same prefix check as the first constructor, but the translation key is not set.
        /// </summary>
        protected override void WriteParameters()
        {
            if (TypeCode.StartsWith("DARQ-K"))
            {//Mounting-kit
                part = new MountingKit(TypeCode);
            }
            else if (TypeCode.StartsWith("DARQ-R"))
            {//Reducing-sleeve
                part = new ReducingSleeve(TypeCode);
            }
        }
    }
}
