/*
 * Describes a valve as an IProduct with settable torque, flange, factor and width values, and
 * read-only point arrays and a translation string.
 */
using System;

namespace TalveVex
{
    public interface IValve : IProduct
    {
        double BreakAwayTorque { get; set; }

        string FlangeKey { get; set; }

        float SafetyFactor { get; set; }

        float ResetTorqueFactor { get; set; }

        int WidthAcrossFlats { get; set; }

        String NormallyPositionTranslationString { get; }

        double[] ValvePoints { get; }

        double[] SafetyPoints { get; }

        double[] ResetTorquePoints { get; }
    }
}
