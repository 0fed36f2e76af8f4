/*
 * Describes read access to technical data: decoder lists sorted by string key, and lookups for
 * torque tables, flange diameters and pressure keys.
 */
using System.Collections.Generic;
using System.Data;

namespace TalveVex
{
    public interface ITechnicalData
    {
        SortedList<string, ActuatorDecoder> DoubleActingActuatorDecoders { get; }

        SortedList<string, ActuatorDecoder> SingleActingActuatorDecoders { get; }

        SortedList<string, ValveCombinationDecoder> ValveCombinations { get; }

        SortedList<string, AdditionalPartsDecoder> AdditionalPartDecoders { get; }

        DataTable GetTorqueListForActuators(string tableRowName);

        float GetDiameterForFlangeKey(string flangeKey);

        string GetPressureKeyOfValue(float pressureValue);

        /// <summary>
        /// Takes a raw pressure value, which GetPressureKeyOfValue maps to a string key.
        /// </summary>
        void ReloadActuatorDecoderLists(float pressure);
    }
}
