namespace TalveVex
{
    /// <summary>
    /// A ball valve: its torque is highest at the seat and drops to a low plateau while the ball turns.
    /// </summary>
    public class BallValve : Valve
    {
        /// <summary>
        /// Torque at 0°, 10° … 90° as a fraction of the break away torque, seat at 0°.
        /// Static, so it is already there when the base constructor calls WritePoints.
        /// </summary>
        private static readonly double[] profile = { 1.0, 0.6, 0.45, 0.4, 0.4, 0.4, 0.4, 0.45, 0.5, 0.6 };

        /// <summary>
        /// Initializes a new instance of the <see cref="BallValve"/> class.
        /// </summary>
        /// <param name="normallyClosed">True if the valve is normally closed (seat at 0°).</param>
        /// <param name="breakAwayTorque">The break away torque of the valve.</param>
        /// <param name="safetyFactor">The safety factor of the valve.</param>
        /// <param name="resetTorqueFactor">The reset torque factor (0.3 for 30 %).</param>
        /// <param name="flangeKey">The key of the flange on the valve.</param>
        /// <param name="widthAcrossFlats">The width across the flats of the valve.</param>
        public BallValve(bool normallyClosed, double breakAwayTorque, float safetyFactor, float resetTorqueFactor, string flangeKey, int widthAcrossFlats)
            : base(normallyClosed, breakAwayTorque, safetyFactor, resetTorqueFactor, flangeKey, widthAcrossFlats, "gen_ballvalve")
        {
            // The base constructor wrote the points before the torque and the normal position
            // were set, so they are written again now.
            this.WritePoints();
            this.IsNormallyClosedChanged += this.WritePoints;
        }

        /// <summary>
        /// Writes the points from this valve type's profile.
        /// </summary>
        protected override void WritePoints()
        {
            this.WritePoints(profile);
        }
    }
}
