/*
 * Base for single-acting actuators. It adds spring torques at 0 and 90 degrees and a spring curve
 * array to the pressure torques.
 */
namespace TalveVex
{
    public class ActuatorSingleActing : Actuator
    {

        private double springZero;
        private double springNinety;

        private double[] springPoints;


        /// <summary>
        /// WritePoints is not called here; the subclasses fill SpringP and ActuatorPoints.
        /// </summary>
        public ActuatorSingleActing(double nullDegreeT, double ninetyDegreeT, double springZeroT, double springNinetyT)
            : base(nullDegreeT, ninetyDegreeT)
        {

            this.springZero = springZeroT;
            this.springNinety = springNinetyT;
        }


        public double Spring0
        {
            get { return springZero; }
        }

        public double Spring90
        {
            get { return springNinety; }
        }

        public double[] SpringP
        {
            get { return springPoints; }
            set { springPoints = value; }
        }

    }
}
