using System.Collections.Generic;

namespace TalveVex
{
    /// <summary>
    /// Current selection state, passed as appDataActiv to ICalculation.SeekForAdditionalParts.
    /// </summary>
    public interface IActiveApplicationData
    {
        /// <summary>
        /// Float, the same type as the pressure parameter of ICalculation.CreateActuatorListString.
        /// </summary>
        float Pressure { get; set; }

        /// <summary>
        /// Flange code key
        /// </summary>
        string FlangeKey { get; set; }

        /// <summary>
        /// Von dem Ventil, nicht das der Welle
        /// </summary>
         
        int WidthAcrossFlats { get; set; }

        /// <summary>
        /// Additional parts for position sensing
        /// </summary>
        bool HasAdditionalPart { get; }

        /// <summary>
        /// Mechanical accessories for Actuator (Valve, Actuator)
        /// </summary>
        IList<Accessories> Accessories { get; }

        string SelectedActuatorIdentCode { get; set; }

        /// <summary>
        /// Read-only through this interface, unlike SelectedActuatorIdentCode.
        /// </summary>
        string SelectedZalleviaValve { get; }
    }
}
