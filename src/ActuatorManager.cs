using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

namespace TalveVex
{
    /// <summary>
    /// Class that manages the actuators.
    /// </summary>
    public class ActuatorManager : ICalculation
    {
        const int MAXDAPS = 3; //stands for maximum number of DAPS actuators that will be displayed
        const int MAXDFPD = 3; //stands for maximum number of DFPD actuators that will be displayed
        SortedList<string, ResultCombination> additionalPartsResultsList;
        SortedList<string, int> sizeActuatorListDA; //stands for the List that contain the sizes of the double acting actuators sort by the size
        SortedList<string, int> sizeActuatorListSA; //stands for the List that contain the sizes of the single acting actuators sort by the size
        List<ResultCombination> resCombList;
        List<string> sizesList; //stands for the list of all possible actuators, sort by the size
        /// <summary>
        /// Contains the Result List of the actuators and there impact on the selection.
        /// </summary>
        public SortedList<string, ResultCombination> ResultListWithAdditionalParts
        {
            get
            {
                // Returns the list after SeekForAdditionalParts has run. The constructor already
                // creates an empty list, so this is not null after construction.
                if (additionalPartsResultsList != null)
                {
                    return additionalPartsResultsList;
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Constructs a new ActuatorManager Object with given TechnicalData.
        /// </summary>
        /// <param name="tecData"></param>
        public ActuatorManager(ITechnicalData tecData)
        {
            // Each size list maps a type code to its numeric SizeKey. Convert.ToInt16 throws if a
            // SizeKey is not numeric or does not fit in a short. A duplicate key also throws.
            additionalPartsResultsList = new SortedList<string, ResultCombination>();
            sizeActuatorListDA = new SortedList<string, int>();
            sizeActuatorListSA = new SortedList<string, int>();
            //generate a special list of Actuator sizes. (For easy find the actuator with the smallest size).
            foreach (KeyValuePair<string, ActuatorDecoder> elementADecoDA in tecData.DoubleActingActuatorDecoders)
            {
                sizeActuatorListDA.Add(elementADecoDA.Key, Convert.ToInt16(elementADecoDA.Value.SizeKey));
            }

            //generate a special list of Actuator sizes. (For easy find the actuator with the smallest size).
            foreach (KeyValuePair<string, ActuatorDecoder> elementADecoSA in tecData.SingleActingActuatorDecoders)
            {
                sizeActuatorListSA.Add(elementADecoSA.Key, Convert.ToInt16(elementADecoSA.Value.SizeKey));
            }
        }

        /// <summary>
        /// Method that creates a list of all compatible actuators. It uses the pva tool database and the getted valve type code (TypeCodeFromActuator)
        /// to find the fitting actuators. The retourned list is in the sizesList.
        /// </summary>
        /// <param name="tecData"></param> 
        /// <param name="isDoubleActing"></param>
        /// <param name="pressure">Needed for create Actuatorobjects.</param>
        /// <param name="valvet">Important to test if the torque match.</param>
        public void CreateActuatorListString(ITechnicalData tecData, bool isDoubleActing, float pressure, IValve valvet)
        {
            sizesList = new List<string>();
            int sumDAPS = 0;
            int sumDFPD = 0;
            if (isDoubleActing)//if actuator double acting
            {
                // Candidates are walked by ascending size value, so the smallest fitting actuators
                // are found first. At most MAXDAPS DAPS and MAXDFPD DFPD sizes are counted; keys
                // holding neither text are never added.
                var sortedActuatorList = from kvp in sizeActuatorListDA orderby kvp.Value ascending select kvp;
                foreach (KeyValuePair<string, int> actuator in sortedActuatorList)
                {
                    bool isAddingToSizeList = false;
                    //Test ob ausreichend Antriebe vorhanden sind.
                    if (actuator.Key.Contains("DAPS") && sumDAPS < MAXDAPS)
                    {
                        isAddingToSizeList = true;
                    }
                    else if (actuator.Key.Contains("DFPD")  && sumDFPD < MAXDFPD)
                    {
                        isAddingToSizeList = true;
                    }
                    else
                    {
                        isAddingToSizeList = false;
                    }
                    //If the list contains more than the max number, the actuator that should be added, will not be added.
                    if (isAddingToSizeList && !sizesList.Contains(actuator.Key))
                    {
                            //Creating the Actuatorobject.
                            ActuatorKonstruktor akon = new ActuatorKonstruktor(tecData.DoubleActingActuatorDecoders[actuator.Key], tecData, tecData.GetPressureKeyOfValue(pressure));
                            if (TestActuatorsWithValve(valvet, akon.Actuator))
                            {
                               List<string> punkteList = new List<string>();
                                // Same-family actuators with the same size value are added without
                                // their own torque test. This relies on them sharing the size, and
                                // the loop stops at the first larger size.
                                foreach (KeyValuePair<string, int> actuatorCheck in sortedActuatorList)
                                {
                                    //Adding the actuators with the same size into an extra list.
                                    if (actuatorCheck.Key != actuator.Key && actuatorCheck.Key.Substring(0, 4) == actuator.Key.Substring(0, 4))
                                    {
                                        if (actuatorCheck.Value == actuator.Value)
                                        {
                                            punkteList.Add(actuatorCheck.Key);
                                        }else if(actuatorCheck.Value > actuator.Value)
                                        {
                                            break;
                                        }
                                    }
                                }
                                foreach (string sizeKey in punkteList)
                                    {
                                        sizesList.Add(sizeKey);
                                    }
                                    // The variants go in before the actuator that passed, and only
                                    // this one raises the DAPS or DFPD count. So a whole size
                                    // group takes up a single display slot.
                                    sizesList.Add(actuator.Key);
                                //summation so we don't add mor than the actuators than we hawe space for.
                                if (tecData.DoubleActingActuatorDecoders[actuator.Key].ActorType == "DAPS")
                                {
                                    sumDAPS++;
                                }
                                else if (tecData.DoubleActingActuatorDecoders[actuator.Key].ActorType == "DFPD")
                                {
                                    sumDFPD++;
                                }
                            }
                    }
                }
            }
            else
            {
                var sortedActuatorList = from kvp in sizeActuatorListSA orderby kvp.Value ascending select kvp;
                foreach (KeyValuePair<string, int> actuator in sortedActuatorList)
                {
                    //Test of number of possible actuators.
                    if ((actuator.Key.Contains("DAPS") && sumDAPS < MAXDAPS) || (actuator.Key.Contains("DFPD") && sumDFPD < MAXDFPD))
                    {
                        if (!sizesList.Contains(actuator.Key))
                        {
                            //create actuatorobject
                            ActuatorKonstruktor akon = new ActuatorKonstruktor(tecData.SingleActingActuatorDecoders[actuator.Key], tecData, tecData.GetPressureKeyOfValue(pressure));
                            if (TestActuatorsWithValve(valvet, akon.Actuator))
                            {
                                sizesList.Add(actuator.Key);
                                //summation so we don't add mor than the actuators than we hawe space for.
                                if (tecData.SingleActingActuatorDecoders[actuator.Key].ActorType == "DAPS")
                                {
                                    sumDAPS++;
                                }
                                else if (tecData.SingleActingActuatorDecoders[actuator.Key].ActorType == "DFPD")
                                {
                                    sumDFPD++;
                                }
                                //adding other actuators with same size into list.
                                List<string> punkteList = new List<string>();
                                // Unlike the double acting branch, each single acting variant of
                                // the same size is torque tested on its own, because springs
                                // differ. The scan does not stop at larger sizes.
                                foreach (KeyValuePair<string, int> actuatorCheck in sortedActuatorList)
                                {
                                    if (actuatorCheck.Key != actuator.Key && actuatorCheck.Key.Substring(0, 4) == actuator.Key.Substring(0, 4) && actuatorCheck.Value == actuator.Value)
                                    {
                                        ActuatorKonstruktor akon2 = new ActuatorKonstruktor(tecData.SingleActingActuatorDecoders[actuatorCheck.Key], tecData, tecData.GetPressureKeyOfValue(pressure));
                                        if (TestActuatorsWithValve(valvet, akon2.Actuator))
                                        {
                                            punkteList.Add(actuatorCheck.Key);
                                        }
                                    }
                                }
                                foreach (string sizeKey in punkteList)
                                {
                                    sizesList.Add(sizeKey);
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Adds results to the ResultCombinations List, so we don't just know that the actuator/valve should work or not.
        /// The important method that creates all important results.
        /// </summary>
        /// <param name="tecData"></param>
        /// <param name="isDoubleActing"></param>
        /// <param name="appDataActiv"></param>
        /// <param name="valvet"></param>
        public void SeekForAdditionalParts(ITechnicalData tecData, bool isDoubleActing, IActiveApplicationData appDataActiv, IValve valvet)
        {
            // Both lists are rebuilt on each call. CreateActuatorListString has to run first so
            // that sizesList is set.
            additionalPartsResultsList = new SortedList<string, ResultCombination>();
            resCombList = new List<ResultCombination>();
            //looking for the best fitting adittionalparts.
            foreach (string str in sizesList)
            {
                // Without additional parts, each listed actuator gets a typekey 0 result with an
                // empty parts list. DFPD single acting actuators with the wrong spring code get
                // none.
                if (!appDataActiv.HasAdditionalPart)//if the user doesn't want any additionalparts
                {
                    //create the optimal combination.
                    ResultCombination actualRes = null;
                    if (isDoubleActing)
                    {
                        actualRes = new ResultCombination(0, tecData.DoubleActingActuatorDecoders[str], valvet, tecData, tecData.GetPressureKeyOfValue(appDataActiv.Pressure), new List<AdditionalPartsDecoder>());
                    }
                    else
                    {
                        ActuatorDecoder antrDecT = tecData.SingleActingActuatorDecoders[str];
                        string springCode;
                        // Spring code comes from the pressure times ten, capped at "60". For
                        // example, 4 bar gives "40" and 7 bar gives "60". A fractional pressure
                        // such as 5.5 gives "55". Only DFPD actuators are filtered by this code;
                        // other types always pass.
                        if (appDataActiv.Pressure >= 6)//get the right springsize from the currently selected pressure.
                        {
                            springCode = "60";
                        }
                        else
                        {
                            springCode = (appDataActiv.Pressure * 10).ToString();
                        }
                        // Non-short-circuit & and | are used, so both sides are always evaluated.
                        // That is harmless here, since the operands are plain comparisons.
                        if ((antrDecT.ActorType == "DFPD" & antrDecT.SpringSize == springCode) | antrDecT.ActorType != "DFPD")
                        {
                            actualRes = new ResultCombination(0, tecData.SingleActingActuatorDecoders[str], valvet, tecData, tecData.GetPressureKeyOfValue(appDataActiv.Pressure), new List<AdditionalPartsDecoder>());
                        }
                    }
                    if (actualRes != null)
                    {
                        resCombList.Add(actualRes);
                    }
                }//if the user whants additional parts.
                else if (isDoubleActing)
                {
                    FindAdditionalParts(valvet, tecData.DoubleActingActuatorDecoders[str], tecData, tecData.GetPressureKeyOfValue(appDataActiv.Pressure));
                }
                else if (!isDoubleActing)
                {
                    ActuatorDecoder antrDecT = tecData.SingleActingActuatorDecoders[str];
                    string springCode;
                    // Same spring code rule as in the branch without additional parts; both places
                    // have to stay in step.
                    if (appDataActiv.Pressure >= 6)//get the right springsize from the currently selected pressure.
                    {
                        springCode = "60";
                    }
                    else
                    {
                        springCode = (appDataActiv.Pressure * 10).ToString();
                    }
                    if ((antrDecT.ActorType == "DFPD" & antrDecT.SpringSize == springCode) | antrDecT.ActorType != "DFPD")
                    {
                        FindAdditionalParts(valvet, tecData.SingleActingActuatorDecoders[str], tecData, tecData.GetPressureKeyOfValue(appDataActiv.Pressure));
                    }
                }
            }
            //Sorting out some of the results.
            List<string> hilfeListe = new List<string>();
            foreach (ResultCombination actuator in resCombList)
            {
                //-----------------------------------------------------------------
                //Here we need to do some sorting.
                //1. remove actuators that are oversized --> and save this data in list.
                //2. Remove objects from the list that we already analyzed.
                if (!hilfeListe.Contains(actuator.ActuatorTypeCode) && !additionalPartsResultsList.ContainsKey(actuator.ActuatorTypeCode))
                {
                    List<string> punkteList = new List<string>();
                    if (isDoubleActing)
                    {
                        foreach (string sizeActorKey in sizesList)
                        {
                            if (sizeActorKey != actuator.ActuatorTypeCode)
                            {
                                // The first four characters of the type code tell the actuator
                                // family. A different family with a larger size value ends the
                                // scan, which relies on sizesList being in ascending size order.
                                if (sizeActorKey.Substring(0, 4) == actuator.ActuatorTypeCode.Substring(0, 4))//same size
                                {
                                    if (sizeActuatorListDA[sizeActorKey] == sizeActuatorListDA[actuator.ActuatorTypeCode])
                                    {
                                        punkteList.Add(sizeActorKey);
                                    }
                                }                                    
                                else if (sizeActuatorListDA[sizeActorKey] > sizeActuatorListDA[actuator.ActuatorTypeCode])//different size --> size bigger
                                {
                                   break;
                                }           
                            }
                        }
                        // Without additional parts the current actuator always wins and every
                        // other same-size variant is dropped. Since resCombList follows sizesList
                        // order, the first variant of a size seen here is the one that is kept.
                        if (!appDataActiv.HasAdditionalPart)//if the actuator just needs to be as small as possible and hasnt additional parts. --> add all sizes to a list that should not be read.
                        {
                            //add punkteList to list.
                            foreach(string tmpstr in punkteList)
                            {
                                hilfeListe.Add(tmpstr);
                            }                                                  
                        }
                        else//if additional parts are needed and can be mounted.
                        {
                            foreach(string punkteStr in punkteList)
                            {
                                foreach(ResultCombination TmpResCom in resCombList)
                                {
                                    if(TmpResCom.ActuatorTypeCode == punkteStr)
                                    {
                                        // Double acting with additional parts: when the current
                                        // actuator's mounting parts cost the same or less, the
                                        // same-size variant goes into hilfeListe, otherwise the
                                        // current actuator does. Because of the break, only the
                                        // first result with that type code is compared.
                                        if (actuator.AdditionalPartsValue <= TmpResCom.AdditionalPartsValue)//actuator with additional parts value cheaper or equal --> preferd selected actuator.
                                        {
                                            hilfeListe.Add(punkteStr);
                                            break;
                                        }
                                        else//the same-size variant is cheaper --> this actuator goes into hilfeListe.
                                        {
                                            hilfeListe.Add(actuator.ActuatorTypeCode);
                                            break;
                                         }                                                     
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        foreach (string sizeActorKey in sizesList)
                        {
                            if (sizeActorKey != actuator.ActuatorTypeCode)
                            {
                                if (sizeActorKey.Substring(0, 4) == actuator.ActuatorTypeCode.Substring(0, 4))//same size
                                {
                                    if (sizeActuatorListSA[sizeActorKey] == sizeActuatorListSA[actuator.ActuatorTypeCode])
                                    {
                                        punkteList.Add(sizeActorKey);
                                    }
                                }
                                else if (sizeActuatorListSA[sizeActorKey] > sizeActuatorListSA[actuator.ActuatorTypeCode])//different size --> size bigger
                                {
                                    break;
                                }
                            }
                        }
                        foreach (string sizeActorKey in punkteList)
                        {
                            foreach (ResultCombination TmpResCom in resCombList)
                            {
                                if (TmpResCom.ActuatorTypeCode == sizeActorKey)
                                {
                                    // Single acting: of two same-size actuators, the one with the
                                    // lower or equal SymmetricFactorActuator is kept and the other
                                    // goes to hilfeListe. Because of the break, only the first
                                    // matching result in resCombList is compared.
                                    if (actuator.SymmetricFactorActuator <= TmpResCom.SymmetricFactorActuator)//symetricfactorsmaller or equal --> preferd actuator
                                    {
                                        hilfeListe.Add(sizeActorKey);
                                        break;
                                    }
                                    else//---> if additionalparts should not be calculated --> then preferd selected actuator.
                                    {
                                        hilfeListe.Add(actuator.ActuatorTypeCode);
                                        break;
                                    }                                    
                                }
                            }
                        }
                        // Only when additional parts were asked for and the current actuator
                        // survived the symmetric factor check do the mounting part costs decide
                        // further. A same-size variant with an equal or higher AdditionalPartsValue
                        // is then dropped as well.
                        if (appDataActiv.HasAdditionalPart && !hilfeListe.Contains(actuator.ActuatorTypeCode))
                        {
                            foreach (string sizeStr in punkteList)
                            {
                                if (!hilfeListe.Contains(sizeStr))
                                {
                                    foreach (ResultCombination TmpResCom in resCombList)
                                    {
                                        if (TmpResCom.ActuatorTypeCode == sizeStr)
                                        {
                                            if (actuator.AdditionalPartsValue <= TmpResCom.AdditionalPartsValue)//actuator with additional parts value cheaper or equal --> preferd selected actuator.
                                            {
                                                hilfeListe.Add(sizeStr);
                                                break;
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            //only adding the necessary results to the list, so we don't show users actuator results that are oversized.
            foreach (ResultCombination actuator in resCombList)
            {
                // Whatever is not in hilfeListe is published, keyed by type code. SortedList.Add
                // throws on a duplicate key, so each type code may appear only once in
                // resCombList.
                if (!hilfeListe.Contains(actuator.ActuatorTypeCode))
                {
                    additionalPartsResultsList.Add(actuator.ActuatorTypeCode, actuator);
                }
            }
            //-----------------------------------------------------------------
        }

        /// <summary>
        /// Method derermines if torque of actuator fits the torque of torquepoints of valve.
        /// </summary>
        /// <param name="valvet"></param>
        /// <param name="act"></param>
        /// <returns></returns>
        private bool TestActuatorsWithValve(IValve valvet, Actuator act)
        {
            // Walks exactly ten torque points, so both valvet.SafetyPoints and act.ActuatorPoints
            // need at least ten entries or the indexer throws. The first point where the valve
            // needs more torque than the actuator gives rejects the actuator at once.
            for (int index = 0; index < 10; index++)
            {
                if(valvet.SafetyPoints[index] > act.ActuatorPoints[index])
                {
                    return false;
                }
                if(act is ActuatorSingleActing)
                {
                    // For single acting actuators the spring has to cover the valve too. A reset
                    // torque point is used only when ResetTorqueFactor is non-zero and the point
                    // itself is non-zero. Otherwise the spring is held to the same safety point as
                    // the air stroke.
                    if(valvet.ResetTorqueFactor != 0 && valvet.ResetTorquePoints[index] != 0)
                    {
                        if ((valvet.ResetTorquePoints[index] > (act as ActuatorSingleActing).SpringP[index]))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (valvet.SafetyPoints[index] > (act as ActuatorSingleActing).SpringP[index])
                        {
                            return false;
                        }
                    }
                }
            }
            // Reached only when all ten points pass the air check and, for single acting
            // actuators, the spring check as well.
            return true;
        }

        private void FindAdditionalParts(IValve valvet, ActuatorDecoder antrDec, ITechnicalData tecDataTmp, string pressureKey)
        {
            //creating new list.
            List<AdditionalPartsDecoder> listOfRequiredAdditionalParts = new List<AdditionalPartsDecoder>();
            //creates valveflange and actuatorflange based on its keys in the database.
            Flange valveFlange = new Flange(valvet.FlangeKey, tecDataTmp);
            Flange actuatorFlange = new Flange(antrDec.FlangeSign, tecDataTmp);
            //typekey is used for adding points for the result class, which characterize the situation.
            int typekey = 0;
            //test if flanges can be combined.
            if (actuatorFlange.IsCombinationCompatible(valveFlange))
            {
                //if flanges can be combined and context key is the same, then everything is fine, no array needs to be added
                //else we need a bridge or a reducing sleeve.
                if (valvet.WidthAcrossFlats == antrDec.WrenchSize)//if sizes fit together.
                {
                    typekey = 1;
                }
                else if (valvet.WidthAcrossFlats < antrDec.WrenchSize)//looking for a reducing sleeve
                {
                    bool isCombi = false;
                    AdditionalPartsDecoder antrBauTDec = FindReducingSleeve(tecDataTmp.AdditionalPartDecoders, antrDec.WrenchSize, valvet.WidthAcrossFlats, ref isCombi);
                    if (antrBauTDec.IsInCatalog)//if reducing sleeve in catalog und isCombi is false --> everything fits.
                    {
                        // isCombi set means the catalog sleeve found does not reach the valve size
                        // alone. A second sleeve is then searched from its valve side down to the
                        // valve. If it is in the catalog too, both sleeves are listed, drive side
                        // first (typekey 2); else a generated bush is used (typekey 6).
                        if (!isCombi)
                        {
                            typekey = 2;
                            listOfRequiredAdditionalParts.Add(antrBauTDec);
                        }
                        else//looking for second reducing busch, that fits into the first one.
                        {
                            AdditionalPartsDecoder valveAntrBauTDec = FindReducingSleeve(tecDataTmp.AdditionalPartDecoders, antrBauTDec.Additional_part.WrenchSizeValve, valvet.WidthAcrossFlats, ref isCombi);
                            if (!valveAntrBauTDec.IsInCatalog || isCombi)//we need additional reducing bushes.
                            {
                                typekey = 6;
                                ReducingSleeve reducingBush = new ReducingSleeve(antrBauTDec.Additional_part.WrenchSizeActuator, valveAntrBauTDec.Additional_part.WrenchSizeValve);
                                listOfRequiredAdditionalParts.Add(new AdditionalPartsDecoder(reducingBush, "gen_red_bush"));
                            }
                            else
                            {
                                typekey = 2;
                                listOfRequiredAdditionalParts.Add(antrBauTDec);
                                listOfRequiredAdditionalParts.Add(valveAntrBauTDec);
                            }
                        }
                    }
                    else
                    {
                        // No sleeve in the catalog, so the generated sleeve returned by
                        // FindReducingSleeve is listed (typekey 6).
                        typekey = 6;
                        listOfRequiredAdditionalParts.Add(antrBauTDec);
                    }
                }
                else//looking for a bridge
                {
                    // Valve wrench size is larger than the actuator's, so a generated bridge is
                    // listed (typekey 7).
                    typekey = 7;
                    MountingKit bridge = new MountingKit(antrDec.FlangeSign, valvet.FlangeKey, antrDec.WrenchSize, valvet.WidthAcrossFlats);
                    listOfRequiredAdditionalParts.Add(new AdditionalPartsDecoder(bridge, "gen_bridge"));
                }
            }
            else//now we need a bridge or a combination of reducing sleeve and bridge.
            {
                bool bridgeIsCombi = false;
                // Flanges do not match, so some bridge is always needed. A larger valve wrench
                // size gets a generated bridge directly.
                if (valvet.WidthAcrossFlats > antrDec.WrenchSize)//looking for a bridge
                {
                    typekey = 7;
                    MountingKit bridge = new MountingKit(antrDec.FlangeSign, valvet.FlangeKey, antrDec.WrenchSize, valvet.WidthAcrossFlats);
                    listOfRequiredAdditionalParts.Add(new AdditionalPartsDecoder(bridge, "gen_bridge"));
                }
                else//looking for a combination of reducing sleeve and bridge.
                {
                    //first we need to find out if there exists a bridge that is matching our valveflange and our actuatorflange.
                    //if this bridge exists we need to look for the smallest reducing sleeve, that fits too.
                    //looking for bridge
                    AdditionalPartsDecoder bridge = FindBridge(tecDataTmp, valvet, antrDec, ref bridgeIsCombi, valveFlange, actuatorFlange);
                    if (bridge.IsInCatalog)//if we found the bridge
                    {
                        if (!bridgeIsCombi)//bridge without reducing sleeve are required. fits matching flanges and wrench sizes.
                        {
                            typekey = 3;
                            listOfRequiredAdditionalParts.Add(bridge);
                        }
                        else//here I need to find a reducing sleeve
                        {
                            AdditionalPartsDecoder valveAntrBauTDec = FindReducingSleeve(tecDataTmp.AdditionalPartDecoders, bridge.Additional_part.WrenchSizeValve, valvet.WidthAcrossFlats, ref bridgeIsCombi);
                            // A catalog bridge combined with a catalog sleeve (typekey 5). Part
                            // number and type code are then set to "-" on copies of both decoders,
                            // so the catalogue's own parts stay unchanged.
                            if (valveAntrBauTDec.IsInCatalog && !bridgeIsCombi)//we found a reducing sleeve that fits into our wrench sizes from valve to bridge.
                            {
                                typekey = 5;
                                bridge = new AdditionalPartsDecoder(bridge.TypeCode, bridge.PartNumber, bridge.PictureKey, bridge.Price_factor);
                                valveAntrBauTDec = new AdditionalPartsDecoder(valveAntrBauTDec.TypeCode, valveAntrBauTDec.PartNumber, valveAntrBauTDec.PictureKey, valveAntrBauTDec.Price_factor);
                                listOfRequiredAdditionalParts.Add(bridge);
                                listOfRequiredAdditionalParts.Add(valveAntrBauTDec);
                                valveAntrBauTDec.PartNumber = "-";
                                valveAntrBauTDec.TypeCode = "-";
                                bridge.PartNumber = "-";
                                bridge.TypeCode = "-";
                            }
                            else//we didnt find a reducing sleeve, so we need to check if there is another bridge which fits.
                            {
                                // No sleeve fits behind the catalog bridge. A generated bridge is
                                // built from the catalog bridge's flanges, from the drive's wrench
                                // size to the valve's.
                                typekey = 7; //if we arrive here, we cant sort the actuator into list --> will not be selected --> then atleast one result must fit on first tab
                                MountingKit generatedBridge = new MountingKit((bridge.Additional_part as MountingKit).FlangeKeyLarge, (bridge.Additional_part as MountingKit).FlangeKeySmall, antrDec.WrenchSize, valveAntrBauTDec.Additional_part.WrenchSizeValve);
                                listOfRequiredAdditionalParts.Add(new AdditionalPartsDecoder(generatedBridge, "gen_bridge"));
                            }
                        }
                    }
                    else
                    {
                        typekey = 7;
                        listOfRequiredAdditionalParts.Add(bridge);
                    }
                }
            }
            //adds all Actuatorvalvecombinations to the returnlist.
            resCombList.Add(new ResultCombination(typekey, antrDec, valvet, tecDataTmp, pressureKey, listOfRequiredAdditionalParts));
        }

        /// <summary>
        /// This method is often needed and tries to find a bridge with the our actuator and valve flange.
        /// </summary>
        /// <param name="tecData"></param> 
        /// <param name="valvet"></param>
        /// <param name="antrDecT"></param>
        /// <param name="combi"></param>
        /// <param name="valveFl"></param> Flange needed for the actual valve.
        /// <param name="actuatorFl"></param> Flange needed for the actual actuator.
        /// <returns></returns>  
        private AdditionalPartsDecoder FindBridge(ITechnicalData tecData, IValve valvet, ActuatorDecoder antrDecT, ref bool combi, Flange valveFl, Flange actuatorFl)
        {

            // Fallback bridge, returned when no catalog bridge matches.
            AdditionalPart newBridge = new MountingKit(antrDecT.FlangeSign, valvet.FlangeKey, antrDecT.WrenchSize, valvet.WidthAcrossFlats);
            bool done = false;
            combi = false;
            //search for needed bridge
            foreach (KeyValuePair<string, AdditionalPartsDecoder> elem in tecData.AdditionalPartDecoders)
            {
                if (elem.Value.Additional_part is MountingKit)
                {
                    Flange largeFlange = new Flange((elem.Value.Additional_part as MountingKit).FlangeKeyLarge, tecData);
                    Flange smallFlange = new Flange((elem.Value.Additional_part as MountingKit).FlangeKeySmall, tecData);
                    //test flanges
                    if ((largeFlange.IsCombinationCompatible(actuatorFl) && smallFlange.IsCombinationCompatible(valveFl)) || (smallFlange.IsCombinationCompatible(actuatorFl) && largeFlange.IsCombinationCompatible(valveFl)))//if flanges can be combined
                    {
                        // An exact wrench size match is returned at once. A bridge whose drive end
                        // fits and whose valve side wrench size is larger is also taken at once and
                        // marked combi, so the first such entry in key order wins.
                        if (valvet.WidthAcrossFlats == elem.Value.Additional_part.WrenchSizeValve && antrDecT.WrenchSize == elem.Value.Additional_part.WrenchSizeActuator)
                        {
                            done = true; //everything fits, perfection
                            return elem.Value;
                        }
                        else if (elem.Value.Additional_part.WrenchSizeValve > valvet.WidthAcrossFlats && antrDecT.WrenchSize == elem.Value.Additional_part.WrenchSizeActuator)
                        {
                            combi = true; //we need a reducing sleeve and a bridge
                            done = true;
                            return elem.Value;
                        }
                    }
                }
            }
            // done is true only on paths that have already returned, so this always returns the
            // generated bridge.
            if (!done) //there is no bridge in the catalog
            {
                return new AdditionalPartsDecoder(newBridge, "gen_bridge");
            }
            else
            {
                return null;
            }
        }

        private AdditionalPartsDecoder FindReducingSleeve(SortedList<string, AdditionalPartsDecoder> additionalPartDecoders, int swLarge, int swSmall, ref bool isCombi)
        {
            // swLarge is the actuator side and swSmall the valve side of the wanted sleeve.
            ReducingSleeve reducingBush = new ReducingSleeve(swLarge, swSmall);
            bool done = false;
            foreach (KeyValuePair<string, AdditionalPartsDecoder> elem in additionalPartDecoders)//search for the needed reducing sleeve
            {
                if (elem.Value.Additional_part is ReducingSleeve)
                {
                    if (elem.Value.Additional_part.WrenchSizeActuator == reducingBush.WrenchSizeActuator && elem.Value.Additional_part.WrenchSizeValve == reducingBush.WrenchSizeValve)//if fits perfectly
                    {
                        done = true;
                        isCombi = false;
                        return elem.Value;
                    }
                    else if (elem.Value.Additional_part.WrenchSizeActuator == reducingBush.WrenchSizeActuator && elem.Value.Additional_part.WrenchSizeValve > reducingBush.WrenchSizeValve && !isCombi)//if not fits perfectly but labeled as !isCombi
                    {
                        foreach (KeyValuePair<string, AdditionalPartsDecoder> eleKey in additionalPartDecoders)
                        {
                            if (eleKey.Value.Additional_part is ReducingSleeve)
                            {
                                if (eleKey.Value.Additional_part.WrenchSizeActuator == reducingBush.WrenchSizeActuator && eleKey.Value.Additional_part.WrenchSizeValve == reducingBush.WrenchSizeValve)
                                {
                                    done = true;
                                    isCombi = false;
                                    return eleKey.Value;
                                }
                                else if (eleKey.Value.Additional_part.WrenchSizeActuator == elem.Value.Additional_part.WrenchSizeValve && eleKey.Value.Additional_part.WrenchSizeValve == reducingBush.WrenchSizeValve)
                                {
                                    done = true;
                                    isCombi = true;
                                    return elem.Value;
                                }
                            }
                        }
                    }
                }
            }
            // done is never true here, so the result is always a generated sleeve with isCombi
            // reset to false.
            if (!done)
            {
                isCombi = false;
                return new AdditionalPartsDecoder(reducingBush, "gen_red_bush");
            }
            else
            {
                return null;
            }
        }
    }
}
