/*
 * Holds one project's names, numeric values, factors, material data and PT inputs as a
 * serializable object. Field initializers give a new project its starting values, while resetData
 * sets several of those to zero or empty instead, so a fresh instance and a reset one differ. PT
 * does not keep an independent value when read: its getter recomputes it from PT1 and PT2 on every
 * access.
 */
using System;


namespace ALRILINGlobal
{
    /// <summary>
    /// Runtime serializers that honour this attribute work on the private fields. Renaming a field
    /// therefore changes the stored shape, even when the property name stays the same.
    /// </summary>
    [Serializable()]
    public class PT_Project
    {
        private string projectName = "";

        public string ProjectName
        {
            get { return projectName; }
            set { projectName = value; }
        }

        private string projectDesc = "";

        public string ProjectDesc
        {
            get { return projectDesc; }
            set { projectDesc = value; }
        }

        /// <summary>
        /// Initializers such as 200, 100, 100 and 10 apply only to new instances. resetData sets
        /// td, pd, pS and t to 0 instead of these values.
        /// </summary>
        private float td = 200;

        public float Td
        {
            get { return td; }
            set { td = value; }
        }

        private float pd = 100;

        public float Pd
        {
            get { return pd; }
            set { pd = value; }
        }

        private float pS = 100;

        public float PS
        {
            get { return pS; }
            set { pS = value; }
        }

        private float value1_20;

        public float Value1_20
        {
            get { return value1_20; }
            set { value1_20 = value; }
        }

        private float value2_20;

        public float Value2_20
        {
            get { return value2_20; }
            set { value2_20 = value; }
        }

        private float fp1 = 1.43f;

        public float Fp1
        {
            get { return fp1; }
            set { fp1 = value; }
        }

        private float fp2 = 1.25f;

        public float Fp2
        {
            get { return fp2; }
            set { fp2 = value; }
        }

        private float s = 1.5f;

        public float S
        {
            get { return s; }
            set { s = value; }
        }

        private string materialName = "";

        public string MaterialName
        {
            get { return materialName; }
            set { materialName = value; }
        }

        private float t = 10;

        public float T
        {
            get { return t; }
            set { t = value; }
        }

        private float pT;

        /// <summary>
        /// Each read first overwrites pT with the larger of PT1 and PT2. A value passed to the
        /// setter lasts only until the next get. For example, PT1 = 1.5 and PT2 = 2.0 give 2.0, and
        /// equal values give PT1.
        /// </summary>
        public float PT
        {
            get { getPT(); return pT; }
            set { pT = value; }
        }

        /// <summary>
        /// Starts from PT1 and replaces it only when PT2 is strictly greater. A NaN in PT2 fails
        /// the comparison, so PT1 is kept. A NaN in PT1 is kept as well, because no comparison with
        /// NaN is true.
        /// </summary>
        private void getPT()
        {
            pT = PT1;
            if (PT2 > PT1)
                pT = PT2;
        }

        private float pT1;

        public float PT1
        {
            get { return pT1; }
            set { pT1 = value; }
        }

        private float pT2;

        public float PT2
        {
            get { return pT2; }
            set { pT2 = value; }
        }

        private int testingGroup = 1;

        public int TestingGroup
        {
            get { return testingGroup; }
            set { testingGroup = value; }
        }


        private SteelDesignation materialType = SteelDesignation.NonAustenitic;

        public SteelDesignation MaterialType
        {
            get { return materialType; }
            set { materialType = value; }
        }

        private float value1;

        public float Value1
        {
            get { return value1; }
            set { value1 = value; }
        }

        private float value2;

        public float Value2
        {
            get { return value2; }
            set { value2 = value; }
        }

        private float fTd;

        public float FTd
        {
            get { return fTd; }
            set { fTd = value; }
        }

        private float factorc = 1;

        public float Factorc
        {
            get { return factorc; }
            set { factorc = value; }
        }

        /// <summary>
        /// Kept as a string such as "1.1", so comparisons are textual, not numeric.
        /// MaterialSubGroup is a separate int.
        /// </summary>
        private string materialGroup = "1.1";

        public string MaterialGroup
        {
            get { return materialGroup; }
            set { materialGroup = value; }
        }

        private int materialSubGroup = 1;

        public int MaterialSubGroup
        {
            get { return materialSubGroup; }
            set { materialSubGroup = value; }
        }

        /// <summary>
        /// Writes the fields directly, bypassing the PT getter. Zeroes td, pd, pS and t where the
        /// initializers used 200, 100, 100 and 10. Restores fp1, fp2, s, factorc, testingGroup,
        /// materialGroup and materialSubGroup to their initializer values.
        /// </summary>
        public void resetData()
        {
            projectName = "";
            projectDesc = "";
            td = 0;
            pd = 0;
            pS = 0;
            fp1 = 1.43f;
            fp2 = 1.25f;
            s = 1.5f;
            materialName = "";
            t = 0;
            pT = 0;
            pT1 = 0;
            pT2 = 0;
            materialType = SteelDesignation.NonAustenitic;
            value1 = 0;
            value2 = 0;
            value1_20 = 0;
            value2_20 = 0;
            fTd = 0;
            factorc = 1;
            testingGroup = 1;
            materialGroup = "1.1";
            materialSubGroup = 1;
        }
    }
}
