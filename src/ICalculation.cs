/*
 * Declares a calculation that builds actuator results from technical data, acting mode, pressure
 * and valve, and a search for additional parts.
 */
using System.Collections.Generic;

namespace TalveVex
{
    public interface ICalculation
    {
        /// <summary>
        /// SortedList keeps results ordered by their string key and rejects duplicate keys.
        /// </summary>
        SortedList<string, ResultCombination> ResultListWithAdditionalParts { get; }

        void CreateActuatorListString(ITechnicalData tecData, bool isDoubleActing, float pressure, IValve valvet);

        /// <summary>
        /// Takes the whole active application data instead of a single pressure value.
        /// </summary>
        void SeekForAdditionalParts(ITechnicalData tecData, bool isDoubleActing, IActiveApplicationData appDataActiv, IValve valvet);
    }
}
