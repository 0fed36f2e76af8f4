/*
 * Builds the spring and pressure torque curves of a single-acting scotch-yoke actuator, ten points
 * each, from torques at 0, 50 and 90 degrees. Both curves share the same two-segment shape, with
 * the segments meeting at their 50-degree value.
 */
namespace TalveVex
{
    public class ActuatorSingleActingScotchYoke : ActuatorSingleActing
    {
        private double springFifty;
        private double fiftyDegree;

        public ActuatorSingleActingScotchYoke(double zeroDegT, double fiftyDegT,
            double ninetyDegT, double spring0T, double spring50T, double spring90T)
            : base(zeroDegT, ninetyDegT, spring0T, spring90T)
        {
            // Both 50-degree values are stored before WritePoints, which reads them; the base
            // constructor has already stored the 0 and 90 degree values.
            this.springFifty = spring50T;
            this.fiftyDegree = fiftyDegT;
            WritePoints();
        }

        public override void WritePoints()
        {
            SpringP = new double[10];

            //Linie in 0-50-90 Grad zeichnen
            SpringP[0] = Spring0;        //0°
            // Indexes 1–4 take 1/3, 3/5, 4/5 and 0.95 of the 0-to-50 change; e.g. spring 0°=30 and
            // 50°=60 give 40, 48, 54 and 58.5.
            SpringP[1] = Spring0 + (springFifty - Spring0) / 3;   //15 - grad 
            SpringP[2] = Spring0 + (springFifty - Spring0) / 5 * 3;   //30
            SpringP[3] = Spring0 + (springFifty - Spring0) / 5 * 4;   //
            SpringP[4] = Spring0 + (springFifty - Spring0) / 5 * 4.75; //40
            SpringP[5] = springFifty;        //50°
            // Indexes 6–8 take 1/16, 1/4 and 0.5625 of the 50-to-90 change; e.g. 50°=60 and 90°=76
            // give 61, 64 and 69.
            SpringP[6] = springFifty + (Spring90 - springFifty) / 4 * 0.25;
            SpringP[7] = springFifty + (Spring90 - springFifty) / 4 * 2 * 0.5;
            SpringP[8] = springFifty + (Spring90 - springFifty) / 4 * 3 * 0.75;
            SpringP[9] = Spring90;       //90

            ActuatorPoints = new double[10];
            //Linie in 0-50-90 Grad zeichnen
            ActuatorPoints[0] = NullDegree;                                 //0°
            ActuatorPoints[1] = NullDegree + (fiftyDegree - NullDegree) / 3;   //15 - grad
            ActuatorPoints[2] = NullDegree + (fiftyDegree - NullDegree) / 5 * 3;   //30
            ActuatorPoints[3] = NullDegree + (fiftyDegree - NullDegree) / 5 * 4;   //
            ActuatorPoints[4] = NullDegree + (fiftyDegree - NullDegree) / 5 * 4.75; //40
            ActuatorPoints[5] = fiftyDegree;                                 //50°  

            // The pressure curve uses the same fractions as the spring curve above.
            ActuatorPoints[6] = fiftyDegree + (NinetyDegree - fiftyDegree) / 4 * 0.25;
            ActuatorPoints[7] = fiftyDegree + (NinetyDegree - fiftyDegree) / 4;
            ActuatorPoints[8] = fiftyDegree + (NinetyDegree - fiftyDegree) / 4 * 3 * 0.75;
            ActuatorPoints[9] = NinetyDegree;                                //90
        }


    }
}
