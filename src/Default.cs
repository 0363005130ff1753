/*
 * Holds the design criteria stored as defaults for new designs: the steel code, the combinations
 * code and twelve neglect-eccentricity options, all kept as plain public strings.
 */
using System;

namespace Steel
{
    /// <summary>
    /// The design criteria saved as the defaults for new designs (SaveInitial, ReadInitial).
    /// </summary>
    [Serializable]
    public class Default
    {
        /// <summary>
        /// Each neglect field pairs with the CriteriaVariables option of the same name, where "y"
        /// makes CalculationsService treat that bolt or weld group as concentric.
        /// </summary>
        public string neglectBoltsEccSupportSingleAngle;
        public string neglectBoltsEccBeamSingleAngle;
        public string neglectBoltsEccSupportDoubleAngle;
        public string neglectBoltsEccBeamDoubleAngle;
        public string neglectBoltsEccBeamSinglePlate;
        public string neglectBoltsEccBeamTee;
        public string neglectWeldEccSupportSingleAngle;
        public string neglectWeldEccBeamSingleAngle;
        public string neglectWeldEccSupportDoubleAngle;
        public string neglectWeldEccBeamDoubleAngle;
        public string neglectWeldEccBeamSinglePlate;
        public string neglectWeldEccBeamTee;
        public string steelCode;
        public string combinationsCode;
    }
}
