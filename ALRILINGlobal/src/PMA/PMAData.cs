/*
 * Collects one material approval record: identification and scope strings, chemical composition
 * held in two separate forms, numeric strength and toughness values, and a list of
 * MechanicalProperties rows. Unlike the row type it holds, this class raises no change
 * notifications, so a bound view sees new values only when it reads the object again. The
 * constructor and resetData both fill all twelve Chem slots, so code that reads Chemicals can
 * index 0 to 11 without null checks. resetData returns a reused instance to a blank state in place
 * instead of a new object being created.
 */
using System;
using System.Collections.Generic;


namespace ALRILINGlobal.PMA
{
    /// <summary>
    /// Field-based serialization captures the private backing fields, so the fields below, not the
    /// property names, define the serialized shape.
    /// </summary>
    [Serializable]
    public class PMAData
    {
        private String manufacturer;

        public String Manufacturer
        {
            get { return manufacturer; }
            set
            {
                // Only this setter skips an equal value. No event is raised here, so the check
                // only avoids a redundant assignment.
                if (manufacturer == value) return;
                manufacturer = value;
            }
        }

        private String refNo;

        public String RefNo
        {
            get { return refNo; }
            set { refNo = value; }
        }

        private String revision;
        public String Revision
        {
            get { return revision; }
            set { revision = value; }
        }

        private String materialGroup;
        public String MaterialGroup
        {
            get { return materialGroup; }
            set { materialGroup = value; }
        }

        private String materialSpecification;
        public String MaterialSpecification
        {
            get { return materialSpecification; }
            set { materialSpecification = value; }
        }

        private String grade;
        public String Grade
        {
            get { return grade; }
            set { grade = value; }
        }

        private String deliveryCondition;
        public String DeliveryCondition
        {
            get { return deliveryCondition; }
            set { deliveryCondition = value; }
        }

        private String applicat;
        public String Applicat
        {
            get { return applicat; }
            set { applicat = value; }
        }

        private String productForm;
        public String ProductForm
        {
            get { return productForm; }
            set { productForm = value; }
        }

        private String applicationDesignCode;

        public String ApplicationDesignCode
        {
            get { return applicationDesignCode; }
            set { applicationDesignCode = value; }
        }
        private String dimensionRange;
        public String DimensionRange
        {
            get { return dimensionRange; }
            set { dimensionRange = value; }
        }

        private String maxTemp;
        public String MaxTemp
        {
            get { return maxTemp; }
            set { maxTemp = value; }
        }

        private String minTemp;
        public String MinTemp
        {
            get { return minTemp; }
            set { minTemp = value; }
        }

        /// <summary>
        /// ChemComp and Chemicals are independent holders. resetData swaps ChemComp for a new
        /// object but refills the existing Chemicals array slot by slot.
        /// </summary>
        private Chemicals chemComp = new Chemicals();
        public Chemicals ChemComp
        {
            get { return chemComp; }
            set { chemComp = value; }
        }

        /// <summary>
        /// Fixed at twelve slots, and the constructor fills each slot with its own Chem. The setter
        /// accepts any array, including null or a shorter one.
        /// </summary>
        private Chem[] chemicals = new Chem[12];
        public Chem[] Chemicals
        {
            get { return chemicals; }
            set { chemicals = value; }
        }


        private String chemRemark;
        public String ChemRemark
        {
            get { return chemRemark; }
            set { chemRemark = value; }
        }


       

        /// <summary>
        /// Numeric values start at 0 and resetData sets them back to 0, so a stored zero cannot be
        /// told apart from an unset value. The string fields start as null but become empty strings
        /// after a reset.
        /// </summary>
        private Double rp02;
        public Double Rp02
        {
            get { return rp02; }
            set { rp02 = value; }
        }

       

        private Double rp10;
        public Double Rp10
        {
            get { return rp10; }
            set { rp10 = value; }
        }

       

        private Double rm;
        public Double Rm
        {
            get { return rm; }
            set { rm = value; }
        }

        private String rp02Header;
        public String Rp02Header
        {
            get { return rp02Header; }
            set { rp02Header = value; }
        }

        private String rp10Header;
        public String Rp10Header
        {
            get { return rp10Header; }
            set { rp10Header = value; }
        }

        private String appropriateProperties;
        public String AppropriateProperties
        {
            get { return appropriateProperties; }
            set { appropriateProperties = value; }
        }

        private Double a_long;
        public Double A_long
        {
            get { return a_long; }
            set { a_long = value; }
        }

        private Double a_trans;
        public Double A_trans
        {
            get { return a_trans; }
            set { a_trans = value; }
        }

        private String hardness;
        public String Hardness
        {
            get { return hardness; }
            set { hardness = value; }
        }

        private String ductility;
        public String Ductility
        {
            get { return ductility; }
            set { ductility = value; }
        }

        private Double kv;
        public Double Kv
        {
            get { return kv; }
            set { kv = value; }
        }

        private Double kvmin;
        public Double Kvmin
        {
            get { return kvmin; }
            set { kvmin = value; }
        }

        private Double kvminTemp;
        public Double KvminTemp
        {
            get { return kvminTemp; }
            set { kvminTemp = value; }
        }

        private String toughness;
        public String Toughness
        {
            get { return toughness; }
            set { toughness = value; }
        }

        private Double alzuN;
        public Double AlzuN
        {
            get { return alzuN; }
            set { alzuN = value; }
        }

        private String aging;
        public String Aging
        {
            get { return aging; }
            set { aging = value; }
        }

        private Double a_min;
        public Double A_min
        {
            get { return a_min; }
            set { a_min = value; }
        }

        private String restrictions;
        public String Restrictions
        {
            get { return restrictions; }
            set { restrictions = value; }
        }

        private String signed;
        public String Signed
        {
            get { return signed; }
            set { signed = value; }
        }

        /// <summary>
        /// Defaults to DateTime.MinValue until it is assigned. resetData sets it to the current
        /// local time instead.
        /// </summary>
        private DateTime pMADate;

        public DateTime PMADate
        {
            get { return pMADate; }
            set { pMADate = value; }
        }

        private String testProgramme;
        public String TestProgramme
        {
            get { return testProgramme; }
            set { testProgramme = value; }
        }

        /// <summary>
        /// Created once together with the object. resetData clears this list in place rather than
        /// replacing it, so anyone holding a reference to MechanicalProps sees it empty after a
        /// reset.
        /// </summary>
        private List<MechanicalProperties> mechanicalProps = new List<MechanicalProperties>();
        public List<MechanicalProperties> MechanicalProps
        {
            get { return mechanicalProps; }
            set { mechanicalProps = value; }
        }

        private String logopath;
        public String Logopath
        {
            get { return logopath; }
            set { logopath = value; }
        }
        /// <summary>
        /// A new Chem[12] holds only null references, so each slot gets its own instance. As a
        /// result, Chemicals[i] is never null right after construction.
        /// </summary>
        public PMAData()
        {
            for (int i = 0; i <= 11; i++)
            {
                chemicals[i] = new Chem();
            }
        }
        /// <summary>
        /// Sets identification and text values to empty strings and numbers to 0, empties the row
        /// list, replaces ChemComp and every Chem slot with new instances, and stamps PMADate with
        /// DateTime.Now. aging and testProgramme are written through their fields, which has the
        /// same effect as their setters because those setters contain no logic.
        /// </summary>
        public void resetData()
        {           
            this.RefNo = "";
            this.Manufacturer = "";
            this.Revision = "";
            this.MaterialGroup = "";
            this.MaterialSpecification = "";
            this.Grade = "";
            this.DeliveryCondition = "";
            this.Applicat = "";
            this.ApplicationDesignCode = "";
            this.DimensionRange = "";
            this.ProductForm = "";
            this.MaxTemp = "";
            this.MinTemp = "";
            this.Rp02 = 0;
            this.Rp10 = 0;
            this.Rm = 0;
            this.Rp02Header = "";
            this.Rp10Header = "";
            this.A_long = 0;
            this.A_trans = 0;            
            this.Ductility = "";
            this.Hardness = "";
            this.Kv = 0;
            this.Kvmin = 0;          
            this.KvminTemp = 0;
            this.Toughness = "";
            this.A_min = 0;
            this.mechanicalProps.Clear();
            this.Restrictions = "";            
            this.ChemComp = new Chemicals();
            this.ChemRemark = "";
            this.Signed = "";
            // A reset record therefore carries the current time, while a freshly constructed one
            // holds DateTime.MinValue.
            this.PMADate = DateTime.Now;
            this.AlzuN = 0;
            this.aging = "";
            this.AppropriateProperties = "";
            this.testProgramme = "";
            // Writes indices 0 to 11 into whatever array Chemicals currently holds. An array
            // assigned through the setter with fewer than twelve elements makes this loop throw
            // IndexOutOfRangeException, and a null array makes it throw NullReferenceException.
            for (int i = 0; i <= 11; i++)
            {
                chemicals[i] = new Chem();
            }
            this.Logopath = "";
        }

    }


}
