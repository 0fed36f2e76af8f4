using System;
using System.Collections.Generic;
using System.Linq;

namespace TalveVex
{
    /// <summary>
    /// One result of the sizing: a drive that moves the valve, the additional parts it needs to be
    /// mounted and the key of the situation (fits directly, sleeve, bridge …).
    /// </summary>
    public class ResultCombination
    {
        private ActuatorDecoder actuatorDecoder;
        private List<AdditionalPartsDecoder> parts;
        private string translationKey;
        private double symmetricFactorActuator;

        /// <summary>
        /// Initializes a new instance of the <see cref="ResultCombination"/> class.
        /// </summary>
        /// <param name="typekey">0 no flange check, 1 fits directly, 2 sleeve, 3 bridge, 5 bridge and sleeve, 6 made-up sleeve, 7 made-up bridge.</param>
        /// <param name="antrDec">The decoder of the drive.</param>
        /// <param name="valvet">The valve the drive was sized for.</param>
        /// <param name="tecData">The technical data.</param>
        /// <param name="pressureKey">The key of the supply pressure.</param>
        /// <param name="parts">The additional parts needed between valve and drive.</param>
        public ResultCombination(int typekey, ActuatorDecoder antrDec, IValve valvet, ITechnicalData tecData, string pressureKey, List<AdditionalPartsDecoder> parts)
        {
            this.actuatorDecoder = antrDec;
            this.parts = parts;
            switch (typekey)
            {
                case 0: translationKey = "ResCombNoFlangeCheck"; break;
                case 1: translationKey = "ResCombFitsDirectly"; break;
                case 2: translationKey = "ResCombBush"; break;
                case 3: translationKey = "ResCombBridge"; break;
                case 5: translationKey = "ResCombBridgeAndBush"; break;
                case 6: translationKey = "ResCombBushOnlyZallevia"; break;
                case 7: translationKey = "ResCombBridgeOnlyZallevia"; break;
            }
            // Only a single acting drive has two strokes (air and spring) to compare.
            if (!antrDec.IsDoubleActing)
            {
                ActuatorSingleActing act = new ActuatorKonstruktor(antrDec, tecData, pressureKey).Actuator as ActuatorSingleActing;
                if (act != null)
                {
                    double airMargin = double.MaxValue;
                    double springMargin = double.MaxValue;
                    for (int i = 0; i < 10; i++)
                    {
                        airMargin = Math.Min(airMargin, act.ActuatorPoints[i] - valvet.SafetyPoints[i]);
                        springMargin = Math.Min(springMargin, act.SpringP[i] - valvet.SafetyPoints[i]);
                    }
                    // The difference of the smallest reserves, relative to the highest safety torque.
                    double safetyMax = valvet.SafetyPoints.Max();
                    symmetricFactorActuator = Math.Abs(airMargin - springMargin) / (safetyMax > 0 ? safetyMax : 1);
                }
            }
        }

        /// <summary>
        /// Gets the type code of the drive.
        /// </summary>
        public string ActuatorTypeCode
        {
            get { return actuatorDecoder.TypeCode; }
        }

        /// <summary>
        /// Gets the kind of drive: DAPS (scotch yoke) or DFPD (rack and pinion).
        /// </summary>
        public string ActuatorType
        {
            get { return actuatorDecoder.ActorType; }
        }

        /// <summary>
        /// Gets the additional parts needed to mount the drive on the valve.
        /// </summary>
        public List<AdditionalPartsDecoder> Parts
        {
            get { return parts; }
        }

        /// <summary>
        /// Gets a value indicating whether additional parts are needed.
        /// </summary>
        public bool HasAdditionalParts
        {
            get { return parts.Count > 0; }
        }

        /// <summary>
        /// Gets the translation key describing how the drive is mounted.
        /// </summary>
        public string TranslationKey
        {
            get { return translationKey; }
        }

        /// <summary>
        /// Gets a value indicating whether every additional part is a catalogue part.
        /// </summary>
        public bool IsInCatalogue
        {
            get { return parts.All(p => p.IsInCatalog); }
        }

        /// <summary>
        /// Gets the sum of the price factors of the additional parts.
        /// </summary>
        public float AdditionalPartsValue
        {
            get { return parts.Sum(p => p.Price_factor); }
        }

        /// <summary>
        /// Gets the price factor of the drive plus that of its additional parts.
        /// </summary>
        public float PriceFactorAdditionalParts
        {
            get { return actuatorDecoder.PriceFactor + AdditionalPartsValue; }
        }

        /// <summary>
        /// Gets how unevenly the air and the spring stroke of a single acting drive exceed the
        /// safety curve of the valve; lower is better, 0 for a double acting drive.
        /// </summary>
        public double SymmetricFactorActuator
        {
            get { return symmetricFactorActuator; }
        }
    }
}
