/*
 * Base for additional parts. It holds wrench sizes and a translation key, which subclasses fill in
 * by overriding WriteParameters.
 */
namespace TalveVex
{
    public class AdditionalPart
    {
        private int wrenchSizeValve;
        private int wrenchSizeActuator;
        private string translationKey;

        public AdditionalPart(string typeCode)
        {
            // WriteParameters runs only for a non-empty type code. Because it is called from this
            // constructor, an override runs before the subclass constructor body.
            if (!string.IsNullOrEmpty(typeCode))
            {
                WriteParameters(typeCode);
            }
        }

        public int WrenchSizeValve
        {
            get { return wrenchSizeValve; }
            protected set { wrenchSizeValve = value; }

        }
        public int WrenchSizeActuator
        {
            get { return wrenchSizeActuator; }
            protected set { wrenchSizeActuator = value; }
        }



        public string TranslationKey
        {
            get { return translationKey; }
            protected set { translationKey = value; }
        }

        protected virtual void WriteParameters(string typeCode)
        {

        }
    }
}
