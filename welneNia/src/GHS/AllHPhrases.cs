/*
 * Holds a fixed, process-wide table of hazard statements, each pairing a code string with a German
 * and an English text, all built once in a static field and read by callers. Nothing here searches
 * or filters the table, so callers walk or query the list themselves, typically matching on Code
 * and then picking Description_de or Description_en by language. The entries are plain HPhrase
 * objects filled through object initializers, so the table holds no logic beyond the data and its
 * order.
 */
using System.Collections.Generic;

namespace welneNia.GHS
{
	/// <summary>
	/// Being static, the class has no instances, and its only state is the shared list below. That
	/// list is built by the type's static initialization before its first use, so every caller in
	/// the process sees the same list object.
	/// </summary>
	public static class AllHPhrases
	{
		/// <summary>
		/// Readonly only fixes which List object the field points to. The list itself stays
		/// mutable, so an Add, Remove or edit of an entry's settable properties by any caller
		/// changes the catalog for everyone, and the List is not synchronised for concurrent
		/// writes. Entries run EUH codes first, then H codes in rising order, with a combined code
		/// such as "H300+H310" placed right after its first member. Codes are free-form strings
		/// compared as written, so "H360Df", "H360FD" and "H361fd" are distinct keys differing only
		/// by letter case. Slash and plus forms like "EUH201/201A" are single keys, not several.
		/// Some texts keep angle-bracket placeholders, such as "&lt;name of sensitising
		/// substance&gt;", which callers must fill in or show as is. The List does not enforce
		/// unique codes, so a repeated code would simply be a second entry, and a first-match
		/// lookup would return the earlier one.
		/// </summary>
		public static readonly List<HPhrase> HPhrases =
		[
			new HPhrase { Code = "EUH001",   Description_de = "In trockenem Zustand explosionsgefährlich.", Description_en = "Explosive when dry." },
			new HPhrase { Code = "EUH006", Description_de = "Mit und ohne Luft explosionsfähig.", Description_en = "Explosive with or without contact with air." },
			new HPhrase { Code = "EUH014", Description_de = "Reagiert heftig mit Wasser.", Description_en = "Reacts violently with water." },
			new HPhrase { Code = "EUH018", Description_de = "Kann bei Verwendung explosionsfähige/entzündbare Dampf/Luft-Gemische bilden.", Description_en = "In use may form flammable/explosive vapour-air mixture." },
			new HPhrase { Code = "EUH019", Description_de = "Kann explosionsfähige Peroxide bilden.", Description_en = "May form explosive peroxides." },
			new HPhrase { Code = "EUH029", Description_de = "Entwickelt bei Berührung mit Wasser giftige Gase.", Description_en = "Contact with water liberates toxic gas." },
			new HPhrase { Code = "EUH031", Description_de = "Entwickelt bei Berührung mit Säure giftige Gase.", Description_en = "Contact with acids liberates toxic gas." },
			new HPhrase { Code = "EUH032", Description_de = "Entwickelt bei Berührung mit Säure sehr giftige Gase.", Description_en = "Contact with acids liberates very toxic gas." },
			new HPhrase { Code = "EUH044", Description_de = "Explosionsgefahr bei Erhitzen unter Einschluss.", Description_en = "Risk of explosion if heated under confinement." },
			new HPhrase { Code = "EUH059", Description_de = "Die Ozonschicht schädigend.", Description_en = "Hazardous to the ozone layer." },
			new HPhrase { Code = "EUH066", Description_de = "Wiederholter Kontakt kann zu spröder oder rissiger Haut führen.", Description_en = "Repeated exposure may cause skin dryness or cracking." },
			new HPhrase { Code = "EUH070", Description_de = "Giftig bei Berührung mit den Augen.", Description_en = "Toxic by eye contact." },
			new HPhrase { Code = "EUH071", Description_de = "Wirkt ätzend auf die Atemwege.", Description_en = "Corrosive to the respiratory tract." },
			new HPhrase { Code = "EUH201/201A", Description_de = "Enthält Blei. Nicht für den Anstrich von Gegenständen verwenden, die von Kindern gekaut oder gelutscht werden könnten. Achtung! Enthält Blei.", Description_en = "Contains lead. Should not be used on surfaces liable to be chewed or sucked by children. Warning! Contains lead." },
			new HPhrase { Code = "EUH202", Description_de = "Cyanacrylat. Gefahr. Klebt innerhalb von Sekunden Haut und Augenlider zusammen. Darf nicht in die Hände von Kindern gelangen.", Description_en = "Cyanoacrylate. Danger. Bonds skin and eyes in seconds. Keep out of the reach of children." },
			new HPhrase { Code = "EUH203", Description_de = "Enthält Chrom (VI). Kann allergische Reaktionen hervorrufen.", Description_en = "Contains chromium (VI). May produce an allergic reaction." },
			new HPhrase { Code = "EUH204", Description_de = "Enthält Isocyanate. Kann allergische Reaktionen hervorrufen.", Description_en = "Contains isocyanates. May produce an allergic reaction." },
			new HPhrase { Code = "EUH205", Description_de = "Enthält epoxidhaltige Verbindungen. Kann allergische Reaktionen hervorrufen.", Description_en = "Contains epoxy constituents. May produce an allergic reaction." },
			new HPhrase { Code = "EUH206", Description_de = "Achtung! Nicht zusammen mit anderen Produkten verwenden, da gefährliche Gase (Chlor) freigesetzt werden können.", Description_en = "Warning! Do not use together with other products. May release dangerous gases (chlorine)." },
			new HPhrase { Code = "EUH207", Description_de = "Achtung! Enthält Cadmium. Bei der Verwendung entstehen gefährliche Dämpfe. Hinweise des Herstellers beachten. Sicherheitsanweisungen einhalten.", Description_en = "Warning! Contains cadmium. Dangerous fumes are formed during use. See information supplied by the manufacturer. Comply with the safety instructions." },
			new HPhrase { Code = "EUH208", Description_de = "Enthält <Name des sensibilisierenden Stoffes>. Kann allergische Reaktionen hervorrufen.", Description_en = "Contains <name of sensitising substance>. May produce an allergic reaction." },
			new HPhrase { Code = "EUH209/209A", Description_de = "Kann bei Verwendung leicht entzündbar werden. Kann bei Verwendung entzündbar werden.", Description_en = "Can become highly flammable in use. Can become flammable in use." },
			new HPhrase { Code = "EUH210", Description_de = "Sicherheitsdatenblatt auf Anfrage erhältlich.", Description_en = "Safety data sheet available on request." },
			new HPhrase { Code = "EUH401", Description_de = "Zur Vermeidung von Risiken für Mensch und Umwelt die Gebrauchsanleitung einhalten.", Description_en = "To avoid risks to human health and the environment, comply with the instructions for use." },


			new HPhrase { Code = "H200", Description_de = "Instabil, explosiv.", Description_en = "Unstable explosives." },
			new HPhrase { Code = "H201", Description_de = "Explosiv, Gefahr der Massenexplosion.", Description_en = "Explosive; mass explosion hazard." },
			new HPhrase { Code = "H202", Description_de = "Explosiv; große Gefahr durch Splitter, Spreng- und Wurfstücke.", Description_en = "Explosive, severe projection hazard." },
			new HPhrase { Code = "H203", Description_de = "Explosiv; Gefahr durch Feuer, Luftdruck oder Splitter, Spreng- und Wurfstücke.", Description_en = "Explosive; fire, blast or projection hazard." },
			new HPhrase { Code = "H204", Description_de = "Gefahr durch Feuer oder Splitter, Spreng- und Wurfstücke.", Description_en = "Fire or projection hazard." },
			new HPhrase { Code = "H205", Description_de = "Gefahr der Massenexplosion bei Feuer.", Description_en = "May mass explode in fire." },
			new HPhrase { Code = "H220", Description_de = "Extrem entzündbares Gas.", Description_en = "Extremely flammable gas." },
			new HPhrase { Code = "H221", Description_de = "Entzündbares Gas.", Description_en = "Flammable gas." },
			new HPhrase { Code = "H222", Description_de = "Extrem entzündbares Aerosol.", Description_en = "Extremely flammable aerosol." },
			new HPhrase { Code = "H223", Description_de = "Entzündbares Aerosol.", Description_en = "Flammable aerosol." },
			new HPhrase { Code = "H224", Description_de = "Flüssigkeit und Dampf extrem entzündbar.", Description_en = "Extremely flammable liquid and vapour." },
			new HPhrase { Code = "H225", Description_de = "Flüssigkeit und Dampf leicht entzündbar.", Description_en = "Highly flammable liquid and vapour." },
			new HPhrase { Code = "H226", Description_de = "Flüssigkeit und Dampf entzündbar.", Description_en = "Flammable liquid and vapour." },
			new HPhrase { Code = "H228", Description_de = "Entzündbarer Feststoff.", Description_en = "Flammable solid." },
			new HPhrase { Code = "H229", Description_de = "Behälter steht unter Druck: kann bei Erwärmung bersten", Description_en = "Pressurised container: May burst if heated." },
			new HPhrase { Code = "H230", Description_de = "Kann auch in Abwesenheit von Luft explosionsartig reagieren", Description_en = "May react explosively even in the absence of air." },
			new HPhrase { Code = "H231", Description_de = "Kann auch in Abwesenheit von Luft bei erhöhtem Druck und/oder erhöhter Temperatur explosionsartig reagieren.", Description_en = "May react explosively even in the absence of air at elevated pressure and/or temperature." },
			new HPhrase { Code = "H240", Description_de = "Erwärmung kann Explosion verursachen.", Description_en = "Heating may cause an explosion." },
			new HPhrase { Code = "H241", Description_de = "Erwärmung kann Brand oder Explosion verursachen.", Description_en = "Heating may cause a fire or explosion." },
			new HPhrase { Code = "H242", Description_de = "Erwärmung kann Brand verursachen.", Description_en = "Heating may cause a fire." },
			new HPhrase { Code = "H250", Description_de = "Entzündet sich in Berührung mit Luft von selbst.", Description_en = "Catches fire spontaneously if exposed to air." },
			new HPhrase { Code = "H251", Description_de = "Selbsterhitzungsfähig; kann in Brand geraten.", Description_en = "Self-heating: may catch fire." },
			new HPhrase { Code = "H252", Description_de = "In großen Mengen selbsterhitzungsfähig; kann in Brand geraten.", Description_en = "Self-heating in large quantities; may catch fire." },
			new HPhrase { Code = "H260", Description_de = "In Berührung mit Wasser entstehen entzündbare Gase, die sich spontan entzünden können.", Description_en = "In contact with water releases flammable gases which may ignite spontaneously." },
			new HPhrase { Code = "H261", Description_de = "In Berührung mit Wasser entstehen entzündbare Gase.", Description_en = "In contact with water releases flammable gases." },
			new HPhrase { Code = "H270", Description_de = "Kann Brand verursachen oder verstärken; Oxidationsmittel.", Description_en = "May cause or intensify fire; oxidiser." },
			new HPhrase { Code = "H271", Description_de = "Kann Brand oder Explosion verursachen; starkes Oxidationsmittel.", Description_en = "May cause fire or explosion; strong oxidiser." },
			new HPhrase { Code = "H272", Description_de = "Kann Brand verstärken; Oxidationsmittel.", Description_en = "May intensify fire; oxidiser." },
			new HPhrase { Code = "H280", Description_de = "Enthält Gas unter Druck; kann bei Erwärmung explodieren.", Description_en = "Contains gas under pressure; may explode if heated." },
			new HPhrase { Code = "H281", Description_de = "Enthält tiefkaltes Gas; kann Kälteverbrennungen oder -Verletzungen verursachen.", Description_en = "Contains refrigerated gas; may cause cryogenic burns or injury." },
			new HPhrase { Code = "H290", Description_de = "Kann gegenüber Metallen korrosiv sein.", Description_en = "May be corrosive to metals." },
			new HPhrase { Code = "H300", Description_de = "Lebensgefahr bei Verschlucken.", Description_en = "Fatal if swallowed." },
			new HPhrase { Code = "H300+H310", Description_de = "Lebensgefahr bei Verschlucken oder Hautkontakt", Description_en = "Fatal if swallowed or in contact with skin" },
			new HPhrase { Code = "H300+H310+H330", Description_de = "Lebensgefahr bei Verschlucken, Hautkontakt oder Einatmen", Description_en = "Fatal if swallowed, in contact with skin or if inhaled" },
			new HPhrase { Code = "H300+H330", Description_de = "Lebensgefahr bei Verschlucken oder Einatmen", Description_en = "Fatal if swallowed or if inhaled" },
			new HPhrase { Code = "H301", Description_de = "Giftig bei Verschlucken.", Description_en = "Toxic if swallowed." },
			new HPhrase { Code = "H301+H311", Description_de = "Giftig bei Verschlucken oder Hautkontakt", Description_en = "Toxic if swallowed or in contact with skin" },
			new HPhrase { Code = "H301+H311+H331", Description_de = "Giftig bei Verschlucken, Hautkontakt oder Einatmen", Description_en = "Toxic if swallowed, in contact with skin or if inhaled" },
			new HPhrase { Code = "H301+H331", Description_de = "Giftig bei Verschlucken oder Einatmen", Description_en = "Toxic if swallowed or if inhaled" },
			new HPhrase { Code = "H302", Description_de = "Gesundheitsschädlich bei Verschlucken.", Description_en = "Harmful if swallowed." },
			new HPhrase { Code = "H302+H312", Description_de = "Gesundheitsschädlich bei Verschlucken oder Hautkontakt", Description_en = "Harmful if swallowed or in contact with skin" },
			new HPhrase { Code = "H302+H312+H332", Description_de = "Gesundheitsschädlich bei Verschlucken, Hautkontakt oder Einatmen", Description_en = "Harmful if swallowed, in contact with skin or if inhaled" },
			new HPhrase { Code = "H302+H332", Description_de = "Gesundheitsschädlich bei Verschlucken oder Einatmen", Description_en = "Harmful if swallowed or if inhaled" },
			new HPhrase { Code = "H304", Description_de = "Kann bei Verschlucken und Eindringen in die Atemwege tödlich sein.", Description_en = "May be fatal if swallowed and enters airways." },
			new HPhrase { Code = "H310", Description_de = "Lebensgefahr bei Hautkontakt.", Description_en = "Fatal in contact with skin." },
			new HPhrase { Code = "H310+H330", Description_de = "Lebensgefahr bei Hautkontakt oder Einatmen", Description_en = "Fatal in contact with skin or if inhaled" },
			new HPhrase { Code = "H311", Description_de = "Giftig bei Hautkontakt.", Description_en = "Toxic in contact with skin." },
			new HPhrase { Code = "H311+H331", Description_de = "Giftig bei Hautkontakt oder Einatmen", Description_en = "Toxic in contact with skin or if inhaled" },
			new HPhrase { Code = "H312", Description_de = "Gesundheitsschädlich bei Hautkontakt.", Description_en = "Harmful in contact with skin." },
			new HPhrase { Code = "H312+H332", Description_de = "Gesundheitsschädlich bei Hautkontakt oder Einatmen", Description_en = "Harmful in contact with skin or if inhaled" },
			new HPhrase { Code = "H314", Description_de = "Verursacht schwere Verätzungen der Haut und schwere Augenschäden.", Description_en = "Causes severe skin burns and eye damage." },
			new HPhrase { Code = "H315", Description_de = "Verursacht Hautreizungen.", Description_en = "Causes skin irritation." },
			new HPhrase { Code = "H317", Description_de = "Kann allergische Hautreaktionen verursachen.", Description_en = "May cause an allergic skin reaction." },
			new HPhrase { Code = "H318", Description_de = "Verursacht schwere Augenschäden.", Description_en = "Causes serious eye damage." },
			new HPhrase { Code = "H319", Description_de = "Verursacht schwere Augenreizung.", Description_en = "Causes serious eye irritation." },
			new HPhrase { Code = "H330", Description_de = "Lebensgefahr bei Einatmen.", Description_en = "Fatal if inhaled." },
			new HPhrase { Code = "H331", Description_de = "Giftig bei Einatmen.", Description_en = "Toxic if inhaled." },
			new HPhrase { Code = "H332", Description_de = "Gesundheitsschädlich bei Einatmen.", Description_en = "Harmful if inhaled." },
			new HPhrase { Code = "H334", Description_de = "Kann bei Einatmen Allergie, asthmaartige Symptome oder Atembeschwerden verursachen.", Description_en = "May cause allergy or asthma symptoms or breathing difficulties if inhaled." },
			new HPhrase { Code = "H335", Description_de = "Kann die Atemwege reizen.", Description_en = "May cause respiratory irritation." },
			new HPhrase { Code = "H336", Description_de = "Kann Schläfrigkeit und Benommenheit verursachen.", Description_en = "May cause drowsiness or dizziness." },
			new HPhrase { Code = "H340", Description_de = "Kann genetische Defekte verursachen <Expositionsweg angeben, sofern schlüssig belegt ist, dass diese Gefahr bei keinem anderen Expositionsweg besteht>.", Description_en = "May cause genetic defects <state route of exposure if it is conclusively proven that no other routes of exposure cause the hazard>." },
			new HPhrase { Code = "H341", Description_de = "Kann vermutlich genetische Defekte verursachen <Expositionsweg angeben, sofern schlüssig belegt ist, dass diese Gefahr bei keinem anderen Expositionsweg besteht>.", Description_en = "Suspected of causing genetic defects <state route of exposure if it is conclusively proven that no other routes of exposure cause the hazard>." },
			new HPhrase { Code = "H350", Description_de = "Kann Krebs erzeugen <Expositionsweg angeben, sofern schlüssig belegt ist, dass diese Gefahr bei keinem anderen Expositionsweg besteht>.", Description_en = "May cause cancer <state route of exposure if it is conclusively proven that no other routes of exposure cause the hazard>." },
			new HPhrase { Code = "H350i", Description_de = "Kann bei Einatmen Krebs erzeugen.", Description_en = "May cause cancer by inhalation." },
			new HPhrase { Code = "H351", Description_de = "Kann vermutlich Krebs erzeugen <Expositionsweg angeben, sofern schlüssig belegt ist, dass diese Gefahr bei keinem anderen Expositionsweg besteht>.", Description_en = "Suspected of causing cancer <state route of exposure if it is conclusively proven that no other routs of exposure cause the hazard>." },
			new HPhrase { Code = "H360", Description_de = "Kann die Fruchtbarkeit beeinträchtigen oder das Kind im Mutterleib schädigen <konkrete Wirkung angeben, sofern bekannt> <Expositionsweg angeben, sofern schlüssig belegt ist, dass die Gefahr bei keinem anderen Expositionsweg besteht>.", Description_en = "May damage fertility or the unborn child <state specific effect if known > <state route of exposure if it is conclusively proven that no other routes of exposure cause the hazard>. " },
			new HPhrase { Code = "H360D", Description_de = "Kann das Kind im Mutterleib schädigen.", Description_en = "May damage the unborn child." },
			new HPhrase { Code = "H360Df", Description_de = "Kann das Kind im Mutterleib schädigen. Kann vermutlich die Fruchtbarkeit beeinträchtigen.", Description_en = "May damage the unborn child. Suspected of damaging fertility." },
			new HPhrase { Code = "H360F", Description_de = "Kann die Fruchtbarkeit beeinträchtigen.", Description_en = "May damage fertility." },
			new HPhrase { Code = "H360FD", Description_de = "Kann die Fruchtbarkeit beeinträchtigen. Kann das Kind im Mutterleib schädigen.", Description_en = "May damage fertility. May damage the unborn child." },
			new HPhrase { Code = "H360Fd", Description_de = "Kann die Fruchtbarkeit beeinträchtigen. Kann vermutlich das Kind im Mutterleib schädigen.", Description_en = "May damage fertility. Suspected of damaging the unborn child." },
			new HPhrase { Code = "H361", Description_de = "Kann vermutlich die Fruchtbarkeit beeinträchtigen oder das Kind im Mutterleib schädigen < konkrete Wirkung angeben, sofern bekannt > <Expositionsweg angeben, sofern schlüssig belegt ist, dass die Gefahr bei keinem anderen Expositionsweg besteht>", Description_en = "Suspected of damaging fertility or the unborn child <state specific effect if known> <state route of exposure if it is conclusively proven that no other routes of exposure cause the hazard>." },
			new HPhrase { Code = "H361d", Description_de = "Kann vermutlich das Kind im Mutterleib schädigen.", Description_en = "Suspected of damaging the unborn child." },
			new HPhrase { Code = "H361f", Description_de = "Kann vermutlich die Fruchtbarkeit beeinträchtigen.", Description_en = "Suspected of damaging fertility." },
			new HPhrase { Code = "H361fd", Description_de = "Kann vermutlich die Fruchtbarkeit beeinträchtigen. Kann vermutlich das Kind im Mutterleib schädigen.", Description_en = "Suspected of damaging fertility. Suspected of damaging the unborn child." },
			new HPhrase { Code = "H362", Description_de = "Kann Säuglinge über die Muttermilch schädigen.", Description_en = "May cause harm to breast-fed children." },
			new HPhrase { Code = "H370", Description_de = "Schädigt die Organe <oder alle betroffenen Organe nennen, sofern bekannt> <Expositionsweg angeben, sofern schlüssig belegt ist, dass diese Gefahr bei keinem anderen Expositionsweg besteht>.", Description_en = "Causes damage to organs <or state all organs affected, if known> <state route of exposure if it is conclusively proven that no other routes of exposure cause the hazard>." },
			new HPhrase { Code = "H371", Description_de = "Kann die Organe schädigen <oder alle betroffenen Organe nennen, sofern bekann> <Expositionsweg angeben, sofern schlüssig belegt ist, dass diese Gefahr bei keinem anderen Expositionsweg besteht>.", Description_en = "May cause damage to organs <or state all organs affected, if known> <state route of exposure if it is conclusively proven that no other routes of exposure cause the hazard>." },
			new HPhrase { Code = "H372", Description_de = "Schädigt die Organe <alle betroffenen Organe nennen> bei längerer oder wiederholter Exposition <Expositionsweg angeben, wenn schlüssig belegt ist, dass diese Gefahr bei keinem anderen Expositionsweg besteht>.", Description_en = "Causes damage to organs <or state all organs affected, if known> through prolonged or repeated exposure <state route of exposure if it is conclusively proven that no other routes of exposure cause the hazard>." },
			new HPhrase { Code = "H373", Description_de = "Kann die Organe schädigen <alle betroffenen Organe nennen, sofern bekannt> bei längerer oder wiederholter Exposition <Expositionsweg angeben, wenn schlüssig belegt ist, dass diese Gefahr bei keinem anderen Expositionsweg besteht>.", Description_en = "May cause damage to organs <or state all organs affected, if known> through prolonged or repeated exposure <state route of exposure if it is conclusively proven that no other routes of exposure cause the hazard>." },
			new HPhrase { Code = "H400", Description_de = "Sehr giftig für Wasserorganismen.", Description_en = "Very toxic to aquatic life." },
			new HPhrase { Code = "H410", Description_de = "Sehr giftig für Wasserorganismen mit langfristiger Wirkung.", Description_en = "Very toxic to aquatic life with long lasting effects." },
			new HPhrase { Code = "H411", Description_de = "Giftig für Wasserorganismen, mit langfristiger Wirkung.", Description_en = "Toxic to aquatic life with long lasting effects." },
			new HPhrase { Code = "H412", Description_de = "Schädlich für Wasserorganismen, mit langfristiger Wirkung.", Description_en = "Harmful to aquatic life with long lasting effects." },
			new HPhrase { Code = "H413", Description_de = "Kann für Wasserorganismen schädlich sein, mit langfristiger Wirkung.", Description_en = "May cause long lasting harmful effects to aquatic life." },
			new HPhrase { Code = "H420", Description_de = "Schädigt die öffentliche Gesundheit und die Umwelt durch Ozonabbau in deräußeren Atmosphäre", Description_en = "Harms public health and the environment by destroying ozone in the upperatmosphere" },
		];
	}
}
