/*
 * Double-acting rack-and-pinion actuator whose curve is flat: one torque serves as both the 0 and
 * 90 degree value.
 */
namespace TalveVex
{
    public class ActuatorDoubleActingRAndP : Actuator
    {

        public ActuatorDoubleActingRAndP(double torque)
            : base(torque, torque)
        {
            WritePoints();
        }

        public override void WritePoints()
        {
            // Ten points, all equal to that single torque.
            ActuatorPoints = new double[10];
            for (int i = 0; i < 10; i++)
            {
                ActuatorPoints[i] = NullDegree;
            }
        }
    }
}
