using System.Collections.Generic;
using System.Linq;

namespace TalveVex
{
    /// <summary>
    /// The facts of a catalogue valve (material, connection, nominal diameter …) as translated
    /// label and value pairs, in the order the valve selection shows its columns.
    /// </summary>
    public class ValveFacts
    {
        private List<KeyValuePair<string, string>> facts = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ValveFacts"/> class.
        /// </summary>
        /// <param name="typeCode">The type of the catalogue valve.</param>
        /// <param name="isBallValve">True for a ball valve, false for a butterfly valve.</param>
        public ValveFacts(string typeCode, bool isBallValve)
        {
            // An unknown type gives no facts.
            if (isBallValve)
            {
                DataSetSchwenkantriebe.ZalleviaBallValveRow row = Data.GetData.ZalleviaBallValves.Where(f => f.Type == typeCode).FirstOrDefault();
                if (row != null)
                {
                    Add("valve_zallevia_material", row.HousingMaterial, true);
                    Add("valve_zallevia_connection_title", row.ValveConnection, true);
                    Add("valve_zallevia_nennweite_title", row.NominalDiameter, false);
                    Add("valve_zallevia_funktion_title", row.ValveFunction, true);
                    Add("SealingMaterial", row.SealingMaterial, false);
                    Add("nominalpressure", row.NominalPressure, false);
                }
            }
            else
            {
                DataSetSchwenkantriebe.ZalleviaButterflyValveRow row = Data.GetData.ZalleviaButterflyValve.Where(f => f.Type == typeCode).FirstOrDefault();
                if (row != null)
                {
                    Add("valve_zallevia_TypeOfValve", row.TypeOfValve, true);
                    Add("valve_zallevia_ConnectionStandard", row.ConnectionStandard, false);
                    Add("valve_zallevia_nennweite_title", row.NominalDiameter, false);
                    Add("valve_zallevia_SealingMaterial", row.SealingMaterial, false);
                    Add("nominalPressure2", row.NominalPressure, false);
                    Add("shutOfMaterial", row.ShutOfMaterial, false);
                }
            }
        }

        /// <summary>
        /// Gets the label and value pairs of the valve.
        /// </summary>
        public List<KeyValuePair<string, string>> Facts
        {
            get { return facts; }
        }

        /// <summary>
        /// Adds one fact; a value without a translation is shown as it is, like the filters do.
        /// </summary>
        private void Add(string labelKey, string value, bool translateValue)
        {
            if (translateValue && !string.IsNullOrEmpty(value) && Translation.GetTranslation.GetText(value) != string.Empty)
            {
                value = Translation.GetTranslation.GetText(value);
            }
            facts.Add(new KeyValuePair<string, string>(Translation.GetTranslation.GetText(labelKey), value ?? string.Empty));
        }
    }
}
