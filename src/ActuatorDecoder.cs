using System;
using System.Data;
using System.Linq;

namespace TalveVex
{
    /// <summary>
    /// Read the string which describes the actuator and writes the atributs of the object
    /// </summary>
    public class ActuatorDecoder : Product
    {

        /// <summary>
        /// Zero when SetBaTorque finds no row or more than one.
        /// </summary>
        private double nominalTorque;
        /*
         The follwing data is all read out of the string that identifies the actuator. After that
         these infos are used to do the calculation.
         */
        private string sizeKey;
        /// <summary>
        /// Stays null for double acting actuators and when no drive matches the type code.
        /// </summary>
        private string springSize;
        /// <summary>
        /// False when no drive matches the type code, so an unknown code takes the single acting
        /// path.
        /// </summary>
        private bool isDoubleActing;

        private string actorTableRowName;
        private string actorType;
        private string flangeSign;

        //factor from architecture editor, which declares the price
        private float priceFactor;
        private int wrenchSize;

        //row filter of the actuator table
        private string rowFilter;


        /// <summary>
        /// pressureString is used as the prefix of the torque column names, not as a number.
        /// </summary>
        public ActuatorDecoder(string antriebsTypeCode, string partNumber, string pressureString, int tSw, string pictureKey, float pFactor, ITechnicalData tecData)
            : base(partNumber, antriebsTypeCode, pictureKey)
        {
            wrenchSize = tSw;

            priceFactor = pFactor;

            // isDoubleActing, actorType, sizeKey and springSize are read here, so WriteParameters
            // must have set them before this point.
            if (isDoubleActing)
            { //For double acting the only parameters of interest is the size
                // Example: type "DAPS" and size "20" give "DAPS_DA_Size_20"; single acting with
                // spring "10" gives "DAPS_SA_Size_20_10".
                actorTableRowName = actorType + "_DA_Size_" + sizeKey;
            }
            else
            {
                //For single acting the size and the spring variation are of interest. The spring power
                //is read out of the name in the XY-coordinates of the points along the torque line 
                actorTableRowName = actorType + "_SA_Size_" + sizeKey + "_" + springSize;
            }

            //Depending of the size, the spring power, and the type of the actuator the torque will be looked up
            SetBaTorque(pressureString, tecData.GetTorqueListForActuators(actorTableRowName));
        }

        /// <summary>
        /// Nominal torque at 0 degree, valid for all kind of actuators
        /// </summary>
        public double NominalTorque
        {
            get { return nominalTorque; }
        }

        /// <summary>
        /// The size of the actuator in a string as appears in the typeCode
        /// </summary>
        public string SizeKey
        {
            get { return sizeKey; }
        }

        /// <summary>
        /// The spring size in a string as appears in the typeCode
        /// </summary>
        public string SpringSize
        {
            get { return springSize; }
        }

        /// <summary>
        /// Returns true if the actuator is double acting
        /// </summary>
        public bool IsDoubleActing
        {
            get { return isDoubleActing; }
        }

        /// <summary>
        /// The name that can be found in the actuator table as it appears in the typeCode
        /// </summary>
        public string ActorTableRowName
        {
            get { return actorTableRowName; }
        }

        /// <summary>
        /// The type of the actuator as it appears in the typeCode e.g. DARP or DAPS
        /// </summary>
        public string ActorType
        {
            get { return actorType; }
        }

        /// <summary>
        /// The flange diameter for the mounting flange at the lower part of the actuator
        /// </summary>
        public string FlangeSign
        {
            get { return flangeSign; }
        }

        public float PriceFactor
        {
            get { return priceFactor; }
        }
        public int WrenchSize
        {
            get { return wrenchSize; }
        }

        public string RowFilter
        {
            get { return rowFilter; }
        }

        /// <summary>
        /// Search the actuator-torque-data-row and sets the nominal torque attribute.
        /// </summary>
        /// <param name="pressureKey">Is in fact the torque column in the data, which belongs to the selected actuator type</param>
        /// <param name="torqueTable">Table which contains the torque as a function of the angle for all actuator types</param>
        public void SetBaTorque(string pressureKey, DataTable torqueTable)
        {   //find the act, which equals the payas act_name (e.g.DA_Size_70_10 ->DA_Size_70_10)
            // The filter is kept so that ActuatorKonstruktor selects the same row later.
            rowFilter = string.Format("act_name ='{0}'", actorTableRowName);
            var dv = new DataView(torqueTable);
            dv.RowFilter = rowFilter;
            // No match and duplicate matches both end in zero torque, without an exception.
            if (dv.Count == 1) // Check that exactly one item has bee found, otherwise something went wrong
            {
                //Take the torque at 0 degree as the nominal torque - values + 90 degree are not used
                nominalTorque = Convert.ToDouble(dv[0][pressureKey + "_zero_degree"]);
            }
            //Exactly one item hasn't been found, something went wrong.
            else
            {   //It this case no torque is selected - with zero a division is not possible, so no speed can be calculated.
                nominalTorque = 0;
            }
        }

        /// <summary>
        /// Read the string which describes the actuator and writes the atributs of the object
        /// </summary>
        protected override void WriteParameters()
        {
            // The code is split on '-': first part is the type, second the size, last the flange
            // sign. A code without '-' makes sizeSpring[1] throw.
            string[] sizeSpring = TypeCode.Split('-');
            // Type: e.g. DAPS, DARP
            actorType = sizeSpring[0];

            //Size: for scotch yoke: 20-100, for TQ: 52-210
            sizeKey = sizeSpring[1];
            
            //Flange sign
            flangeSign = sizeSpring[sizeSpring.Length - 1];
            //Actuator row, which belongs to the type code: IsDoubleActing, springSize
            var singleActuator = Data.GetData.Drives.Where(f => f.TypeCode == TypeCode).FirstOrDefault();
            // Only the first drive with exactly this type code is used. If none matches,
            // isDoubleActing and springSize keep their current values, false and null on a new
            // object.
            if (singleActuator != null)
            {
                isDoubleActing = singleActuator.IsDoubleActing;
                if (!isDoubleActing)//for single acting the spring has a different size
                {
                    springSize = singleActuator.SingleActingKey;
                }
            }
            
            // Every actuator gets the same translation key, whatever its type.
            TranslationKey = "result_certificate_actuator_title";
        }
    }
}
