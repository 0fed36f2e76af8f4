using System.Collections.Generic;

namespace TalveVex
{
    /// <summary>
    /// The texts of the program in the current language, read once from the translation table of
    /// the data; GetTranslation is the one shared instance.
    /// </summary>
    public sealed class Translation
    {
        private static readonly Translation instance = new Translation();

        /// <summary>
        /// Texts by language key, then by text key.
        /// </summary>
        private readonly Dictionary<string, Dictionary<string, string>> texts = new Dictionary<string, Dictionary<string, string>>();
        private Dictionary<string, string> currentTexts = new Dictionary<string, string>();
        private string language;

        private Translation()
        {
            foreach (DataSetSchwenkantriebe.Translation_tableRow row in Data.GetData.Translation)
            {
                Dictionary<string, string> languageTexts;
                if (!texts.TryGetValue(row.Language, out languageTexts))
                {
                    languageTexts = new Dictionary<string, string>();
                    texts.Add(row.Language, languageTexts);
                }
                languageTexts[row.Text_key] = row.Text;
            }
        }

        /// <summary>
        /// The one instance.
        /// </summary>
        public static Translation GetTranslation
        {
            get { return instance; }
        }

        /// <summary>
        /// The Language_key of the texts GetText returns (e.g. "en", "de").
        /// </summary>
        public string Language
        {
            get { return language; }
            set
            {
                language = value;
                if (value == null || !texts.TryGetValue(value, out currentTexts))
                {
                    currentTexts = new Dictionary<string, string>();
                }
            }
        }

        /// <summary>
        /// Returns the text of the key in the current language, string.Empty when there is none.
        /// </summary>
        public string GetText(string key)
        {
            string text;
            if (key != null && currentTexts.TryGetValue(key, out text) && text != null)
            {
                return text;
            }
            return string.Empty;
        }
    }
}
