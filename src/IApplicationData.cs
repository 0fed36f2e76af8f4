namespace TalveVex
{
    public interface IApplicationData
    {
        /// <summary>
        /// [Nm] from Technical data
        /// </summary>
        double BreakawayTorque { get; set; }

        /// <summary>
        /// Chooses single or double acting drive; false means single acting.
        /// </summary>
        bool IsDoubleActing { get; set; }

        bool IsNormallyClosed { get; set; }

        bool IsBallValve { get; set; }
    }
}
