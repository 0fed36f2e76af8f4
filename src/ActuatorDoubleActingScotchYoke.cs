/*
 * Builds a double-acting scotch-yoke actuator's ten-point torque curve as two segments, 0–50 and
 * 50–90 degrees, meeting at the 50-degree torque.
 */
namespace TalveVex
{
    public class ActuatorDoubleActingScotchYoke : Actuator
    {
        private double fiftyDegree;

        public ActuatorDoubleActingScotchYoke(double zeroDegT, double ninetyDegT, double fiftyDegT)
            : base(zeroDegT, ninetyDegT)
        {
            this.fiftyDegree = fiftyDegT;
            // Runs after fiftyDegree is set, because WritePoints reads it.
            WritePoints();
        }

        public override void WritePoints()
        {
            ActuatorPoints = new double[10];
            //Linie in 0-50-90 Grad zeichnen
            ActuatorPoints[0] = NullDegree;                                 //0°
            // Indexes 1–4 take 1/3, 3/5, 4/5 and 0.95 of the 0-to-50 change; e.g. 0°=100 and
            // 50°=60 give 86.67, 76, 68 and 62.
            ActuatorPoints[1] = NullDegree + (fiftyDegree - NullDegree) / 3;   //15 - grad
            ActuatorPoints[2] = NullDegree + (fiftyDegree - NullDegree) / 5 * 3;   //30
            ActuatorPoints[3] = NullDegree + (fiftyDegree - NullDegree) / 5 * 4;   //30
            ActuatorPoints[4] = NullDegree + (fiftyDegree - NullDegree) / 5 * 4.75; //40
            ActuatorPoints[5] = fiftyDegree;                                 //50°  

            // Indexes 6–8 take 1/16, 1/4 and 0.5625 of the 50-to-90 change; with 50°=60 and 90°=80
            // that gives 61.25, 65 and 71.25.
            ActuatorPoints[6] = fiftyDegree + (NinetyDegree - fiftyDegree) / 4 * 0.25;
            ActuatorPoints[7] = fiftyDegree + (NinetyDegree - fiftyDegree) / 4;
            ActuatorPoints[8] = fiftyDegree + (NinetyDegree - fiftyDegree) / 4 * 3 * 0.75;
            ActuatorPoints[9] = NinetyDegree;                                //90
        }
    
    }
}
