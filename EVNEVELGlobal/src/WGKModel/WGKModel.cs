/*
 * One entry of the substance catalogue that WGKService reads from JSON and the WGK lookup filters:
 * name, synonym, CAS and EINECS numbers, the catalogue's Kenn-Nr. and the substance's hazard class.
 */
using EVNEVELGlobal.Enums;

namespace EVNEVELGlobal.WGKModel
{
    public class WGKModel
    {
        public string Term { get; set; }
        public string Synonym { get; set; }
        public string Cas { get; set; }
        public string Einecs { get; set; }
        public string KennNr { get; set; }
        public WGK TheWGK { get; set; }
    }
}
