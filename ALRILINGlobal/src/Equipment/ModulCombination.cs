/*
 * Represents one conformity-assessment module combination as a pair of single modules plus a
 * hazard category, all derived from one combination enum value. Assigning TheCombination, directly
 * or through the one-argument constructor, runs setSingleModules, which replaces both modules and
 * sets theCat in one step. The name properties are computed on every read by joining Module1's
 * name and, when Module2 is not ModuleEnum.none, Module2's name with " + ". Module1, Module2 and
 * theCat can also be assigned on their own, and then they no longer follow TheCombination.
 */
using ALRILINGlobal.Enums;

namespace ALRILINGlobal.Equipment
{
    public class ModulCombination
    {
        /// <summary>
        /// Starts as A, with module A and no second module, which matches what setSingleModules
        /// gives for A. theCat is not set here, so the parameterless constructor leaves it at the
        /// Kategorie type's default value.
        /// </summary>
        private ModuleCombinationsEnum theCombination = ModuleCombinationsEnum.A;
        private SingleModule module1 = new SingleModule(ModuleEnum.A);
        private SingleModule module2 = new SingleModule(ModuleEnum.none);

        /// <summary>
        /// Keeps the field defaults and never calls setSingleModules, so theCat is not derived from
        /// the combination; assign TheCombination afterwards to get a matching category.
        /// </summary>
        public ModulCombination()
        {

        }

        /// <summary>
        /// Goes through the property setter rather than the field, so the modules and the category
        /// are rebuilt from the given value.
        /// </summary>
        public ModulCombination(ModuleCombinationsEnum _theCombination)
        {
            this.TheCombination = _theCombination;
        }


        public ModuleCombinationsEnum TheCombination
        {
            get => theCombination;
            // Every assignment, even of the current value, drops the existing Module1 and Module2
            // instances and creates new ones.
            set
            {
                theCombination = value;
                this.setSingleModules();
            }
        }

        /// <summary>
        /// Assigning this directly changes the names that are returned but not TheCombination or
        /// theCat.
        /// </summary>
        public SingleModule Module1
        {
            get => module1;
            set => module1 = value;
        }

        public SingleModule Module2
        {
            get => module2;
            set => module2 = value;
        }

        /// <summary>
        /// Written by setSingleModules, e.g. BDesignType_F gives Kategorie.III. Assigning it does
        /// not change TheCombination or the modules.
        /// </summary>
        public Kategorie theCat { get; set; }

        /// <summary>
        /// Recomputed on each read, so it follows later changes to Module1 or Module2; ToString
        /// returns this value.
        /// </summary>
        public string CombinationName => this.getCombinationName();

        public string CombinationNameDE => this.getCombinationNameDE();

        public string CombinationNameEN => this.getCombinationNameEN();

        public string CombinationNameFR => this.getCombinationNameFR();

        public string CombinationNameIT => this.getCombinationNameIT();

        /// <summary>
        /// Example: for BProductionType_E the result is Module1's name, then " + ", then Module2's
        /// name; for A, Module2 is none, so only Module1's name is returned. The other language
        /// getters below follow the same pattern with their own name property.
        /// </summary>
        private string getCombinationName()
        {
            string theName = this.Module1.ModuleName;
            if (this.Module2.TheModule != ModuleEnum.none)
            {
                theName += " + " + this.Module2.ModuleName;
            }

            return theName;
        }

        private string getCombinationNameDE()
        {
            string theName = this.Module1.ModuleNameDE;
            if (this.Module2.TheModule != ModuleEnum.none)
            {
                theName += " + " + this.Module2.ModuleNameDE;
            }

            return theName;
        }

        private string getCombinationNameEN()
        {
            string theName = this.Module1.ModuleNameEN;
            if (this.Module2.TheModule != ModuleEnum.none)
            {
                theName += " + " + this.Module2.ModuleNameEN;
            }

            return theName;
        }

        private string getCombinationNameFR()
        {
            string theName = this.Module1.ModuleNameFR;
            if (this.Module2.TheModule != ModuleEnum.none)
            {
                theName += " + " + this.Module2.ModuleNameFR;
            }

            return theName;
        }

        private string getCombinationNameIT()
        {
            string theName = this.Module1.ModuleNameIT;
            if (this.Module2.TheModule != ModuleEnum.none)
            {
                theName += " + " + this.Module2.ModuleNameIT;
            }

            return theName;
        }

        /// <summary>
        /// Long forms exist only in the default, DE and EN variants; there are no FR or IT long
        /// names.
        /// </summary>
        public string CombinationNameLong => this.getCombinationNameLong();

        public string CombinationNameLongDE => this.getCombinationNameLongDE();

        public string CombinationNameLongEN => this.getCombinationNameLongEN();

        private string getCombinationNameLong()
        {
            string theName = this.Module1.ModuleNameLong;
            if (this.Module2.TheModule != ModuleEnum.none)
            {
                theName += " + " + this.Module2.ModuleNameLong;
            }

            return theName;
        }

        private string getCombinationNameLongEN()
        {
            string theName = this.Module1.ModuleNameLongEN;
            if (this.Module2.TheModule != ModuleEnum.none)
            {
                theName += " + " + this.Module2.ModuleNameLongEN;
            }

            return theName;
        }

        private string getCombinationNameLongDE()
        {
            string theName = this.Module1.ModuleNameLongDE;
            if (this.Module2.TheModule != ModuleEnum.none)
            {
                theName += " + " + this.Module2.ModuleNameLongDE;
            }

            return theName;
        }

        /// <summary>
        /// Gives the modules for each combination. Single-module combinations pair with
        /// ModuleEnum.none, and the B combinations pair a B design or production module with D, F,
        /// E or C2. A value with no case leaves the previous modules and theCat unchanged.
        /// </summary>
        private void setSingleModules()
        {
            switch (this.theCombination)
            {
                // none clears both modules but still sets Kategorie.IV.
                case ModuleCombinationsEnum.none:
                    this.module1 = new SingleModule(ModuleEnum.none);
                    this.module2 = new SingleModule(ModuleEnum.none);
                    this.theCat = Kategorie.IV;
                    break;

                // Categories rise through the table: A is I; A2, D1 and E1 are II; the B design or
                // production types with D, F, E or C2, and H, are III; B production with D or F, G
                // and H1 are IV.
                case ModuleCombinationsEnum.A:
                    this.module1 = new SingleModule(ModuleEnum.A);
                    this.module2 = new SingleModule(ModuleEnum.none);
                    this.theCat = Kategorie.I;
                    break;

                case ModuleCombinationsEnum.A2:
                    this.module1 = new SingleModule(ModuleEnum.A2);
                    this.module2 = new SingleModule(ModuleEnum.none);
                    this.theCat = Kategorie.II;
                    break;

                case ModuleCombinationsEnum.D1:
                    this.module1 = new SingleModule(ModuleEnum.D1);
                    this.module2 = new SingleModule(ModuleEnum.none);
                    this.theCat = Kategorie.II;
                    break;

                case ModuleCombinationsEnum.E1:
                    this.module1 = new SingleModule(ModuleEnum.E1);
                    this.module2 = new SingleModule(ModuleEnum.none);
                    this.theCat = Kategorie.II;
                    break;

                case ModuleCombinationsEnum.BDesignType_D:
                    this.module1 = new SingleModule(ModuleEnum.BDesignType);
                    this.module2 = new SingleModule(ModuleEnum.D);
                    this.theCat = Kategorie.III;
                    break;

                case ModuleCombinationsEnum.BDesignType_F:
                    this.module1 = new SingleModule(ModuleEnum.BDesignType);
                    this.module2 = new SingleModule(ModuleEnum.F);
                    this.theCat = Kategorie.III;
                    break;

                case ModuleCombinationsEnum.BProductionType_E:
                    this.module1 = new SingleModule(ModuleEnum.BProductionType);
                    this.module2 = new SingleModule(ModuleEnum.E);
                    this.theCat = Kategorie.III;
                    break;

                case ModuleCombinationsEnum.BProductionType_C2:
                    this.module1 = new SingleModule(ModuleEnum.BProductionType);
                    this.module2 = new SingleModule(ModuleEnum.C2);
                    this.theCat = Kategorie.III;
                    break;

                case ModuleCombinationsEnum.H:
                    this.module1 = new SingleModule(ModuleEnum.H);
                    this.module2 = new SingleModule(ModuleEnum.none);
                    this.theCat = Kategorie.III;
                    break;

                case ModuleCombinationsEnum.BProductionType_D:
                    this.module1 = new SingleModule(ModuleEnum.BProductionType);
                    this.module2 = new SingleModule(ModuleEnum.D);
                    this.theCat = Kategorie.IV;
                    break;

                case ModuleCombinationsEnum.BProductionType_F:
                    this.module1 = new SingleModule(ModuleEnum.BProductionType);
                    this.module2 = new SingleModule(ModuleEnum.F);
                    this.theCat = Kategorie.IV;
                    break;

                case ModuleCombinationsEnum.G:
                    this.module1 = new SingleModule(ModuleEnum.G);
                    this.module2 = new SingleModule(ModuleEnum.none);
                    this.theCat = Kategorie.IV;
                    break;

                case ModuleCombinationsEnum.H1:
                    this.module1 = new SingleModule(ModuleEnum.H1);
                    this.module2 = new SingleModule(ModuleEnum.none);
                    this.theCat = Kategorie.IV;
                    break;
            }
        }

        /// <summary>
        /// Uses the default-language combination name, so a list of these objects shows only
        /// Module1's name for single-module combinations.
        /// </summary>
        public override string ToString()
            => this.CombinationName;
    }
}
