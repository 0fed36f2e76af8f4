/*
 * Builds the two ten-point curves of a single-acting rack-and-pinion actuator, spring torque and
 * pressure torque, each a straight line from 0 to 90 degrees.
 */
namespace TalveVex
{
    public class ActuatorSingleActingRAndP : ActuatorSingleActing
    {
        public ActuatorSingleActingRAndP(double zeroDegT, double ninetyDegT, double spring0T, double spring90T)
            : base(zeroDegT, ninetyDegT, spring0T, spring90T)
        {
            // Runs after the base constructor has stored all four torques, so both curves can be
            // computed in one call.
            WritePoints();
        }

        public override void WritePoints()
        {
            SpringP = new double[10];
            //Linie in 0-90 Grad zeichnen
            SpringP[0] = Spring0;        //0°
            // Each step is one ninth of the change, so index i stands for 10·i degrees; e.g.
            // spring 0°=50 and 90°=32 give 48, 46, … 34, 32.
            SpringP[1] = Spring0 + (Spring90 - Spring0) / 9; //10°
            SpringP[2] = Spring0 + (Spring90 - Spring0) / 9 * 2;
            SpringP[3] = Spring0 + (Spring90 - Spring0) / 9 * 3;
            SpringP[4] = Spring0 + (Spring90 - Spring0) / 9 * 4;
            SpringP[5] = Spring0 + (Spring90 - Spring0) / 9 * 5;
            SpringP[6] = Spring0 + (Spring90 - Spring0) / 9 * 6;
            SpringP[7] = Spring0 + (Spring90 - Spring0) / 9 * 7;
            SpringP[8] = Spring0 + (Spring90 - Spring0) / 9 * 8;
            SpringP[9] = Spring90;        //90°

            ActuatorPoints = new double[10];
            //Linie in 0-90 Grad zeichnen
            ActuatorPoints[0] = NullDegree;        //0°
            // The pressure curve uses the same equal ninths; e.g. 0°=90 and 90°=72 give 88 at
            // index 1 and 74 at index 8.
            ActuatorPoints[1] = NullDegree + (NinetyDegree - NullDegree) / 9; //10°
            ActuatorPoints[2] = NullDegree + (NinetyDegree - NullDegree) / 9 * 2;
            ActuatorPoints[3] = NullDegree + (NinetyDegree - NullDegree) / 9 * 3;
            ActuatorPoints[4] = NullDegree + (NinetyDegree - NullDegree) / 9 * 4;
            ActuatorPoints[5] = NullDegree + (NinetyDegree - NullDegree) / 9 * 5;
            ActuatorPoints[6] = NullDegree + (NinetyDegree - NullDegree) / 9 * 6;
            ActuatorPoints[7] = NullDegree + (NinetyDegree - NullDegree) / 9 * 7;
            ActuatorPoints[8] = NullDegree + (NinetyDegree - NullDegree) / 9 * 8;
            ActuatorPoints[9] = NinetyDegree;        //90°
        }
    }
}
