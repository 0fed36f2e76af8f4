using System.Collections.Generic;
using System.Reflection;

namespace TalveVex.Tests
{
    /// <summary>
    /// Inputs of the main window as DataSource and the calculation read them: 6 bar, 25 Nm, no
    /// catalogue valve.
    /// </summary>
    internal class Inputs : IActiveApplicationData, IApplicationData
    {
        public float Pressure { get; set; } = 6f;
        public string FlangeKey { get; set; }
        public int WidthAcrossFlats { get; set; }
        public bool HasAdditionalPart { get; set; }
        public IList<Accessories> Accessories { get; } = new List<Accessories>();
        public string SelectedActuatorIdentCode { get; set; }
        public string SelectedZalleviaValve { get; set; } = string.Empty;
        public double BreakawayTorque { get; set; } = 25;
        public bool IsDoubleActing { get; set; }
        public bool IsNormallyClosed { get; set; }
        public bool IsBallValve { get; set; }
    }

    internal static class TestSupport
    {
        /// <summary>A private field of a window, such as one of its controls.</summary>
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }
    }
}
