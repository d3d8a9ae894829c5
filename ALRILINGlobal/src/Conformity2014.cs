/*
 * Describes a nested record set. A DG holds scalar text fields plus three lists: each GU owns a
 * list of AG entries, each SM owns a list of M entries, and BG entries stand alone. All members
 * are auto-properties with empty constructors, so nothing is validated and every list is null
 * until a caller assigns one. Many text properties appear twice, once with an E suffix, and the
 * classes keep both independent, so each has to be set on its own.
 */
using System;
using System.Collections.Generic;


namespace ALRILINGlobal
{
    [Serializable()]
    public class DG
    {
        public DG()
        {
        }
        public string Anschrift { set; get; }
        public string DN { set; get; }
        public string Druckgeräteleistung { set; get; }
        public string Gruppe { set; get; }
        public int ID { set; get; }
        public string Kategorie { set; get; }
        public string Medium { set; get; }
        public string Name { set; get; }
        public string NamedesHerstellers { set; get; }
        public string Bearbeiter { set; get; }
        public string Nummer { set; get; }
        public string Ps { set; get; }
        public string Ts { set; get; }
        public string Typ { set; get; }
        public string V { set; get; }
        /// <summary>
        /// The three lists start as null on a new DG. Callers must assign a list before adding
        /// entries or iterating.
        /// </summary>
        public List<GU> DGGU { set; get; }
        public List<SM> DGSM { set; get; }
        public List<BG> DGBG { set; get; }
    }

    public class BG
    {
        public BG()
        {
        }
        public int Anzahl { get; set; }
        public string Druckgeraet { get; set; }
        public string Hersteller { get; set; }
        public int ID { get; set; }
        public string Konformitaetsbewertung { get; set; }
        public string Zeichnungsnummer { get; set; }
    }

    public class GU
    {
        public GU()
        {
        }
        public bool Baugruppe { get; set; }
        public string Beschreibung { get; set; }
        public string BeschreibungE { get; set; }
        public int BildID { get; set; }
        public string Gefahrenursache { get; set; }
        public string GefahrenursacheE { get; set; }
        public int ID { get; set; }
        /// <summary>
        /// Sortierung is short here and in SM but int in AG and M. Copying a value from the lower
        /// level up needs an explicit cast, and the cast can overflow for values above 32767.
        /// </summary>
        public short Sortierung { get; set; }
        public List<AG> GUAG { get; set; }
    }

    public class AG
    {
        public AG()
        {
        }
        public bool ausgewaehlt { get; set; }
        public string Beschreibung { get; set; }
        public string BeschreibungE { get; set; }
        public string Einheit { get; set; }
        /// <summary>
        /// Groesse, Einheit and Wert are strings, so no numeric parsing or unit check happens on
        /// these entries.
        /// </summary>
        public string Groesse { get; set; }
        public string GroesseE { get; set; }
        public int ID { get; set; }
        public string Kurzbezeichnung { get; set; }
        public string KurzbezeichnungE { get; set; }
        public int Sortierung { get; set; }
        public string Wert { get; set; }
    }

    public class SM
    {
        public bool Baugruppe { get; set; }
        public int Bildindex { get; set; }
        public int ID { get; set; }
        public string Name { get; set; }
        public string NameE { get; set; }
        public string Schutz { get; set; }
        public string SchutzE { get; set; }
        public short Sortierung { get; set; }
        /// <summary>
        /// Null on a new SM until assigned, like the list on GU.
        /// </summary>
        public List<M> SMM { get; set;}
        public SM()
        {
        }
    }

    public class M
    {
        public string Angaben { get; set; }
        public string AngabenE { get; set; }
        public bool ausgewaehlt { get; set; }
        public string Betriebshandbuch { get; set; }
        public string BetriebshandbuchE { get; set; }
        public string Detail { get; set; }
        public string Hilfe { get; set; }
        public string HilfeE { get; set; }
        public int ID { get; set; }
        public string Link { get; set; }
        public string LinkE { get; set; }
        public string LinkText { get; set; }
        public string LinkTextE { get; set; }
        public int Sortierung { get; set; }
        public M()
        {
        }
    }
}
