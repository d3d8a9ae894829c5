/*
 * Builds lists of ModulCombination objects and answers lookups over the combination enum: all
 * combinations, those allowed for a hazard category, the category of one combination, and whether
 * a quality-system level permits a combination. Every list holds fresh instances built through the
 * one-argument constructor, so each one carries its derived modules and theCat. getCombinations()
 * is the common source: the category filter returns it for freiModulWahl, and getCombination
 * searches it. Some category values yield null instead of a list, so callers must check before
 * iterating.
 */
using ALRILINGlobal.Enums;

namespace ALRILINGlobal.Equipment
{
    using System;
    using System.Collections.Generic;

    public class ModuleCombinations
    {
        /// <summary>
        /// Enum.GetValues returns the values in order of their underlying numbers, so the list
        /// follows that order and also includes none, which yields a combination with no modules.
        /// </summary>
        public static List<ModulCombination> getCombinations()
        {
            List<ModulCombination> retListe = new List<ModulCombination>();
            foreach (var item in Enum.GetValues(typeof(ModuleCombinationsEnum)))
            {
                ModulCombination modu = new ModulCombination((ModuleCombinationsEnum)item);
                retListe.Add(modu);
            }

            return retListe;
        }

        /// <summary>
        /// Returns null, not an empty list, for Art3, nichtRichtlinie and any category without a
        /// case. freiModulWahl returns every combination, including none. Example: Kategorie.II
        /// gives three items, A2, D1 and E1, in that order.
        /// </summary>
        public static List<ModulCombination> getCombinations(Kategorie cat)
        {
            List<ModulCombination> retListe = new List<ModulCombination>();
            switch (cat)
            {
                case Kategorie.Art3:
                    retListe = null;
                    break;

                case Kategorie.nichtRichtlinie:
                    retListe = null;
                    break;

                case Kategorie.I:
                    retListe.Add(new ModulCombination(ModuleCombinationsEnum.A));
                    break;

                case Kategorie.II:
                    retListe.Add(new ModulCombination(ModuleCombinationsEnum.A2));
                    retListe.Add(new ModulCombination(ModuleCombinationsEnum.D1));
                    retListe.Add(new ModulCombination(ModuleCombinationsEnum.E1));
                    break;

                case Kategorie.III:
                    retListe.Add(new ModulCombination(ModuleCombinationsEnum.BDesignType_D));
                    retListe.Add(new ModulCombination(ModuleCombinationsEnum.BDesignType_F));
                    retListe.Add(new ModulCombination(ModuleCombinationsEnum.BProductionType_E));
                    retListe.Add(new ModulCombination(ModuleCombinationsEnum.BProductionType_C2));
                    retListe.Add(new ModulCombination(ModuleCombinationsEnum.H));
                    break;

                case Kategorie.IV:
                    retListe.Add(new ModulCombination(ModuleCombinationsEnum.BProductionType_D));
                    retListe.Add(new ModulCombination(ModuleCombinationsEnum.BProductionType_F));
                    retListe.Add(new ModulCombination(ModuleCombinationsEnum.G));
                    retListe.Add(new ModulCombination(ModuleCombinationsEnum.H1));
                    break;

                // Replaces the empty list created above with the full list from getCombinations().
                case Kategorie.freiModulWahl:
                    retListe = getCombinations();
                    break;

                default:
                    retListe = null;
                    break;
            }

            return retListe;
        }

        /// <summary>
        /// Gives the same categories as setSingleModules for A through H1 without building an
        /// object. none and any value with no case return nichtRichtlinie, the starting value.
        /// </summary>
        public static Kategorie getMudulCombiCat(ModuleCombinationsEnum theModulCombination)
        {
            Kategorie retCat = Kategorie.nichtRichtlinie;

            switch (theModulCombination)
            {
                case ModuleCombinationsEnum.none:
                    retCat = Kategorie.nichtRichtlinie;
                    break;

                case ModuleCombinationsEnum.A:
                    retCat = Kategorie.I;
                    break;

                case ModuleCombinationsEnum.A2:
                    retCat = Kategorie.II;
                    break;

                case ModuleCombinationsEnum.D1:
                    retCat = Kategorie.II;
                    break;

                case ModuleCombinationsEnum.E1:
                    retCat = Kategorie.II;
                    break;

                case ModuleCombinationsEnum.BDesignType_D:
                    retCat = Kategorie.III;
                    break;

                case ModuleCombinationsEnum.BDesignType_F:
                    retCat = Kategorie.III;
                    break;

                case ModuleCombinationsEnum.BProductionType_E:
                    retCat = Kategorie.III;
                    break;

                case ModuleCombinationsEnum.BProductionType_C2:
                    retCat = Kategorie.III;
                    break;

                case ModuleCombinationsEnum.H:
                    retCat = Kategorie.III;
                    break;

                case ModuleCombinationsEnum.BProductionType_D:
                    retCat = Kategorie.IV;
                    break;

                case ModuleCombinationsEnum.BProductionType_F:
                    retCat = Kategorie.IV;
                    break;

                case ModuleCombinationsEnum.G:
                    retCat = Kategorie.IV;
                    break;

                case ModuleCombinationsEnum.H1:
                    retCat = Kategorie.IV;
                    break;
            }

            return retCat;
        }

        /// <summary>
        /// Each QS level allows a fixed set of combinations and returns true on the first match.
        /// Anything unmatched breaks out of the switch and returns false. Example: QS.QSkomplett
        /// with H returns true, and with A returns false. freiModulWahl allows every combination,
        /// and a QS value with no case returns false.
        /// </summary>
        public static bool isModulCombinationAvailable(QS theQs, ModuleCombinationsEnum theModulCombination)
        {
            bool retValue = false;
            switch (theQs)
            {
                // Without a quality system, only A, A2, BDesignType_F, BProductionType_C2,
                // BProductionType_F and G pass.
                case QS.keinQs:
                    if (theModulCombination == ModuleCombinationsEnum.BDesignType_F)
                    {
                        return true;
                    }

                    if (theModulCombination == ModuleCombinationsEnum.BProductionType_C2)
                    {
                        return true;
                    }

                    if (theModulCombination == ModuleCombinationsEnum.A2)
                    {
                        return true;
                    }
                    if (theModulCombination == ModuleCombinationsEnum.A)
                    {
                        return true;
                    }

                    if (theModulCombination == ModuleCombinationsEnum.G)
                    {
                        return true;
                    }

                    if (theModulCombination == ModuleCombinationsEnum.BProductionType_F)
                    {
                        return true;
                    }

                    break;

                case QS.QSkomplett:
                    if (theModulCombination == ModuleCombinationsEnum.H1)
                    {
                        return true;
                    }

                    if (theModulCombination == ModuleCombinationsEnum.H)
                    {
                        return true;
                    }

                    break;

                // The production QS allows the D-based combinations: BProductionType_D,
                // BDesignType_D and D1.
                case QS.QSProduktion:
                    if (theModulCombination == ModuleCombinationsEnum.BProductionType_D)
                    {
                        return true;
                    }

                    if (theModulCombination == ModuleCombinationsEnum.BDesignType_D)
                    {
                        return true;
                    }

                    if (theModulCombination == ModuleCombinationsEnum.D1)
                    {
                        return true;
                    }

                    break;

                // BProductionType_F is allowed here as well as under keinQs.
                case QS.QSProdukt:
                    if (theModulCombination == ModuleCombinationsEnum.BProductionType_F)
                    {
                        return true;
                    }

                    if (theModulCombination == ModuleCombinationsEnum.BProductionType_E)
                    {
                        return true;
                    }
                    if (theModulCombination == ModuleCombinationsEnum.E1)
                    {
                        return true;
                    }
                    break;
                
                case QS.freiModulWahl:
                    return true;
            }

            return retValue;
        }

        /// <summary>
        /// Unlike the other methods this is an instance method, so it needs a ModuleCombinations
        /// object. Each call builds all combinations and returns the first whose TheCombination
        /// matches. The list covers every defined enum value, so the none fallback is returned only
        /// for a value outside the enum.
        /// </summary>
        public ModulCombination getCombination(ModuleCombinationsEnum theCombi)
        {
            List<ModulCombination> allCombinations = getCombinations();
            // Created before the search even when a match is then found; it is the result only
            // when nothing matches.
            ModulCombination retCombination = new ModulCombination(ModuleCombinationsEnum.none);
            foreach (ModulCombination theItem in allCombinations)
            {
                if (theItem.TheCombination == theCombi)
                {
                    return theItem;
                }
            }

            return retCombination;
        }
    }
}
