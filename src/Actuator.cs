using System;

namespace TalveVex
{
    /// <summary>
    /// Base actuator class holding the torque at 0 and 90 degree. Additionally the method to get the points on the line between 0 and 90 degree
    /// </summary>
    public class Actuator
    {
        /// <summary>
        /// The 0° and 90° torques are fixed at construction; subclasses derive their curves from
        /// them.
        /// </summary>
        private double nullDegree;
        private double ninetyDegree;

        /// <summary>
        /// Stays null until a subclass WritePoints fills it. A plain Actuator, such as the
        /// zero-torque one made when no torque row matches, never fills it.
        /// </summary>
        private double[] actuatorPoints;

        public Actuator(double nullDegreeT, double ninetyDegreeT)
        {
            // Drehmoment bei 0 bei Laden des Antriebs
            this.nullDegree = nullDegreeT;
            // Drehmoment bei 90 bei Laden des Antriebs
            this.ninetyDegree = ninetyDegreeT;
        }

        /// <summary>
        /// Action torque 0 degree, valid for all actuators
        /// </summary>
        public double NullDegree
        {
            get { return nullDegree; }
        }

        /// <summary>
        /// Action torque 90 degree, valid for all actuators
        /// </summary>
        public double NinetyDegree
        {
            get { return ninetyDegree; }
        }

        /// <summary>
        /// Array with the points of the action curve
        /// </summary>
        public double[] ActuatorPoints
        {
            get { return actuatorPoints; }
            set { actuatorPoints = value; }
        }

        /// <summary>
        /// Class method overwrite in subclasses
        /// </summary>
        public virtual void WritePoints()
        {

        }

    }
}
