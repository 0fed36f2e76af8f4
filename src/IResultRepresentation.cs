namespace TalveVex
{
    /// <summary>
    /// Contract for the Results Page: the overview, the accessory list, the actuator picture and
    /// its hyperlinks.
    /// </summary>
    public interface IResultRepresentation
    {
        /// <summary>
        /// Gets the results and generates the overview portion of the Results Page.
        /// </summary>
        /// <param name="calc"> ResultData object contains required input values and calculated values</param>
        /// /// <param name="tecData"> Technical data object contains actuator, valve and accessory's decoder lists.</param>
        void DesignResultList(ICalculation calc, ITechnicalData tecData);

        /// <summary>
        /// Gets the results and generates the accessory need portion of the Results Page.
        /// </summary>
        /// <param name="resComb">Actuator and Additional Part Combination object , contains product hashtable and fc factor string</param>
        /// <param name="driveUnitFound">Calculated drive unit can be found or not?</param>
        /// <param name="driveUnit">Actuator or combination of actuators with lever or gearbox needed to valve drive.</param>
        /// <param name="tecData">Technical data object contains actuator, valve and accessory's decoder lists.</param>
        void DesignAdditionalParts(ResultCombination resComb, bool driveUnitFound, string driveUnit, ITechnicalData tecData);

        /// <summary>
        /// Creates hyperlinks depend on chosen actuator's link informations. 
        /// </summary>
        /// <param name="dec"> Chosen actuator decoder. </param>
        void CreateHyperLinksForActuator(IProduct dec);

        /// <summary>
        /// Shows the picture that belongs to the given product decoder.
        /// </summary>
        void ChangePicture(IProduct dec);
        /// <summary>
        /// Marks as chosen the actuator held in the given calculation result.
        /// </summary>
        void SetSelectedActuator(ICalculation resultData);
    }
}
