/*
 * Plain data record for one hazardous substance, holding its identifiers, its current
 * classification and labelling fields, and a parallel set of older values with their own list flag
 * and label image.
 */
namespace welneNia.GHS
{
    public class GHSSubstance 
    {
        public string IndexNo { get; set; }
        public string NameInt { get; set; }
        public string NameDe { get; set; }
        public string ECNo { get; set; }
        public string CASNo { get; set; }
        public string Classification { get; set; }
        public string HCode { get; set; }
        public string LabellingPicto { get; set; }
        public string LabellingHCode { get; set; }
        public string LabellingSHCode { get; set; }
        public string Concentration { get; set; }
        public string Notes { get; set; }
        public bool InGHSList { get; set; }
        /// <summary>
        /// Raw label image bytes; InGHSList and InOldList each say on their own whether the
        /// substance appears in the current list and in the older list.
        /// </summary>
        public byte[] ImageLabel { get; set; }

        public string ClassificationOld { get; set; }
        public string LabellingOld { get; set; }
        public string ConcentrationOld { get; set; }
        public string NotesOld { get; set; }
        public bool InOldList { get; set; }
        public byte[] ImageLabelOld { get; set; }
    }
}
