/*
 * Picks and builds the Actuator subclass for a decoded actuator. It filters that actuator's torque
 * table again, then branches on double or single acting and on whether the type is DAPS (scotch
 * yoke) or anything else (rack and pinion). It reads the torque columns named by the pressure key
 * and exposes the result through the Actuator property. If no row matches, a plain Actuator with
 * zero torques is used, and its ActuatorPoints stays null.
 */
using System.Data;

namespace TalveVex
{
    /// <summary>
    /// One actuator object is generated. Depending on the parameter types, double acting - single acting, constructing, the suitable subclass attribut is generated.
    /// </summary>
    public class ActuatorKonstruktor
    {
        private Actuator act;


        public ActuatorKonstruktor(ActuatorDecoder antrDec, ITechnicalData tecDataTmp, string pressKey)
        {
            SetActuator(antrDec, tecDataTmp, pressKey);
        }


        public Actuator Actuator
        {
            get { return act; }
        }


        private void SetActuator(ActuatorDecoder antrDec, ITechnicalData tecDataTmp, string pressureKey)
        {
            var torqueDataView = new DataView(tecDataTmp.GetTorqueListForActuators(antrDec.ActorTableRowName));
            // The decoder's SetBaTorque set this filter. Only row 0 is read below, so when several
            // rows match, the first one is used.
            torqueDataView.RowFilter = antrDec.RowFilter;
            if (torqueDataView.Count != 0)
            {
                // Doppelt wirkender Antrieb
                if (antrDec.IsDoubleActing)
                {
                    // Scotch Yoke
                    if (antrDec.ActorType == "DAPS")
                    {
                        // Column names are the pressure key plus a suffix, e.g. key P reads
                        // P_zero_degree. The arguments go in the order 0, 90, 50, matching this
                        // constructor.
                        act = new ActuatorDoubleActingScotchYoke(System.Convert.ToDouble(torqueDataView[0][pressureKey + "_zero_degree"]), System.Convert.ToDouble(torqueDataView[0][pressureKey + "_ninety_degree"]), System.Convert.ToDouble(torqueDataView[0][pressureKey + "_fifty_degree"]));
                    }
                    //Rack and Pinion
                    else
                    {
                        // Here the view is not read; the decoder's nominal torque, which came from
                        // its 0-degree column, is used instead.
                        act = new ActuatorDoubleActingRAndP(antrDec.NominalTorque);
                    }
                }
                //Einfach wirkender Antrieb
                else
                {
                    // Scotch Yoke
                    if (antrDec.ActorType == "DAPS")
                    {
                        // The arguments go in the order 0, 50, 90 for pressure torque, then 0, 50,
                        // 90 for spring torque. The double-acting scotch yoke takes 0, 90, 50
                        // instead.
                        act = new ActuatorSingleActingScotchYoke(System.Convert.ToDouble(torqueDataView[0][pressureKey + "_zero_degree"]), System.Convert.ToDouble(torqueDataView[0][pressureKey + "_fifty_degree"]),
                            System.Convert.ToDouble(torqueDataView[0][pressureKey + "_ninety_degree"]), System.Convert.ToDouble(torqueDataView[0]["Spring_zero_degree"]),
                            System.Convert.ToDouble(torqueDataView[0]["Spring_fifty_degree"]), System.Convert.ToDouble(torqueDataView[0]["Spring_ninety_degree"]));
                    }
                    //Rack and Pinion
                    else
                    {
                        act = new ActuatorSingleActingRAndP(System.Convert.ToDouble(torqueDataView[0][pressureKey + "_zero_degree"]), System.Convert.ToDouble(torqueDataView[0][pressureKey + "_ninety_degree"]),
                             System.Convert.ToDouble(torqueDataView[0]["Spring_zero_degree"]), System.Convert.ToDouble(torqueDataView[0]["Spring_ninety_degree"]));
                    }
                }
            }
            else
            {
                act = new Actuator(0, 0);
            }
        }

    }
}
