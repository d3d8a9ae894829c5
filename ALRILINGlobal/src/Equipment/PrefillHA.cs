/*
 * Creates new in-memory catalogue objects on every call. fill_Hazards returns Hazard entries, each
 * with its own DesignCriteria, and fillProtctionMeasures returns ProtectionMeasure entries, each
 * with its MeasureDetail items. Every display string is picked by comparing lang with "de", and
 * any other value, null included, gives the English text. Annex link fields are different: they
 * always hold both languages. Sortierung and the Baugruppe flag keep single-device and assembly
 * entries apart. The private cyber helpers add further entries to a collection the caller passes
 * in instead of returning one, and since the class holds no fields, calls may come in any order.
 */
using System.Linq;

namespace ALRILINGlobal.Equipment
{
    /// <summary>
    /// Holds no fields, so each method builds its entries from scratch and two calls never share an
    /// object. Changing an entry returned by one call cannot change the result of another call, and
    /// the methods need no setup or call order.
    /// </summary>
    public static class PrefillHA
    {
        public static void prefillPersonalM() { }
        public static void prefillText() { }
        public static void prefillPersonalAG() { }
    
        public static void fill_M()
        {

        }
        /// <summary>
        /// Returns fifteen hazards in insertion order. The first seven are single-device hazards
        /// (Baugruppe false, Sortierung 1 to 7) and the last eight are assembly hazards (Baugruppe
        /// true, Sortierung 10 to 17). Each Gefahrenursache and each criterion's Groesse comes from
        /// the lang test, while units and symbols are fixed strings. Example: fill_Hazards("en")
        /// starts with "Pressure" holding seven criteria, the first being "Internal pressure" in
        /// bar with symbol PS. fill_Hazards("de") gives "Druck" and "Innendruck" in the same
        /// places. The cyber hazards built further down are not part of this result.
        /// </summary>
        public static welneNia.Base.TrulyObservableCollection<Hazard> fill_Hazards(string lang)
        {
            // Starts empty and is filled only by the Add calls below, so the order of those calls
            // is the order a caller sees until it sorts by Sortierung.
            welneNia.Base.TrulyObservableCollection<Hazard> hazards = new welneNia.Base.TrulyObservableCollection<Hazard>();
            // First single-device hazard. BildID 0 appears again on the assembly hazard for
            // exceeding PS, so BildID is not unique across the list; Baugruppe and Sortierung are
            // what tell such entries apart.
            var Hazards_1 = new Hazard()
            {
                Baugruppe = false,
                BildID = 0,
                Sortierung = 1
            };
            // Only the exact, case-sensitive string "de" selects German. "DE", "de-DE" or null
            // fall through to English, because string == compares content ordinally and null is
            // unequal to any literal.
            if (lang == "de") Hazards_1.Gefahrenursache = "Druck";
            else Hazards_1.Gefahrenursache = "Pressure";
            // The hazard joins the collection before its criteria exist. The criteria are then
            // attached through the same Hazards_1 variable into its DesignCriteriaList. The
            // initializer does not create that list, so Hazard must provide one from construction
            // or the first Add below throws.
            hazards.Add(Hazards_1);
            // Each criterion has a unit (Einheit) and a symbol (Kurzbezeichnung) that are the same
            // in both languages. Only the quantity name Groesse is switched by lang in the next
            // statement.
            var  Hazards_DesignCriteria_1 = new DesignCriteria()
                {
                    Einheit = "bar", Kurzbezeichnung = "PS", Sortierung = 1
                };
            
            if (lang == "de") Hazards_DesignCriteria_1.Groesse = "Innendruck";
            else Hazards_DesignCriteria_1.Groesse = "Internal pressure";
            // Each criterion object is created here and attached to this one hazard. No criterion
            // instance is reused under another hazard, so editing one entry never changes a
            // second.
            Hazards_1.DesignCriteriaList.Add(Hazards_DesignCriteria_1);
            // External pressure, Sortierung 2. Symbol PSa separates it from the internal-pressure
            // PS above.
            var Hazards_DesignCriteria_2 = new DesignCriteria()
                {
                    Einheit = "bar", Kurzbezeichnung = "PSa", Sortierung = 2
            };
            if (lang == "de") Hazards_DesignCriteria_2.Groesse = "Aussendruck max.";
            else Hazards_DesignCriteria_2.Groesse = "Max. external pressure";
            Hazards_1.DesignCriteriaList.Add(Hazards_DesignCriteria_2);
            // Static pressure in bar, Sortierung 3.
            var Hazards_DesignCriteria_3 = new DesignCriteria()
                {
                    Einheit = "bar", Kurzbezeichnung = "Pst", Sortierung = 3
            };
            if (lang == "de") Hazards_DesignCriteria_3.Groesse = "Statischer Druck";
            else Hazards_DesignCriteria_3.Groesse = "Static pressure";
            Hazards_1.DesignCriteriaList.Add(Hazards_DesignCriteria_3);
            // Water hammer is labelled Pdelta. The same symbol returns under the operating-mode
            // hazard for fluctuating service, so Kurzbezeichnung is not a key across hazards.
            var  Hazards_DesignCriteria_4 = new DesignCriteria()
                {
                    Einheit = "bar", Kurzbezeichnung = "Pdelta", Sortierung = 4
            };
            if (lang == "de") Hazards_DesignCriteria_4.Groesse = "Druckstoß";
            else Hazards_DesignCriteria_4.Groesse = "Water hammer";
            Hazards_1.DesignCriteriaList.Add(Hazards_DesignCriteria_4);
            // Differential pressure gets Sortierung 6. No criterion of this hazard uses 5, so a
            // new pressure criterion could take 5 without renumbering the others.
            var  Hazards_DesignCriteria_6 = new DesignCriteria()
                {
                    Einheit = "bar", Kurzbezeichnung = "Pd", Sortierung = 6
            };
            if (lang == "de") Hazards_DesignCriteria_6.Groesse = "Differenzdruck";
            else Hazards_DesignCriteria_6.Groesse = "Differential pressure";
                Hazards_1.DesignCriteriaList.Add(Hazards_DesignCriteria_6);

            // Explosion pressure, Sortierung 7, still in bar like every criterion of this hazard.
            var  Hazards_DesignCriteria_7 = new DesignCriteria()
            {
                Einheit = "bar",
                Kurzbezeichnung = "Pex",
                Sortierung = 7
            };
            if (lang == "de") Hazards_DesignCriteria_7.Groesse = "Explosionsdruck";
            else Hazards_DesignCriteria_7.Groesse = "Explosion pressure";
            Hazards_1.DesignCriteriaList.Add(Hazards_DesignCriteria_7);
            // Vacuum reuses symbol PS and unit bar from internal pressure. Only Groesse and
            // Sortierung 8 distinguish the two, which matters to any lookup by symbol within the
            // hazard.
            var  Hazards_DesignCriteria_8 = new DesignCriteria()
                {
                    Einheit = "bar",
                    Kurzbezeichnung = "PS",
                    Sortierung = 8
            };
            if (lang == "de") Hazards_DesignCriteria_8.Groesse = "Vakuum";
            else Hazards_DesignCriteria_8.Groesse = "Vacuum";
            Hazards_1.DesignCriteriaList.Add(Hazards_DesignCriteria_8);
            // Temperature hazard, Sortierung 2. Its criteria mix °C for limit temperatures, K for
            // temperature differences and h for time, so values entered against them are not
            // interchangeable.
            var Hazards_2 = new Hazard()
            {
                Baugruppe = false,
                BildID = 1,
                Sortierung = 2
            };
            if (lang == "de") Hazards_2.Gefahrenursache = "Temperatur";
            else Hazards_2.Gefahrenursache = "Temperature";
            hazards.Add(Hazards_2);
            // TSmin and TSmax (Sortierung 1 and 2) bound the wall or ambient temperature as two
            // separate criteria rather than one range value.
            var Hazards_DesignCriteria_9 = new DesignCriteria()
            {
                Einheit = "°C",
                Kurzbezeichnung = "TSmin",
                Sortierung = 1
            };
            if (lang == "de") Hazards_DesignCriteria_9.Groesse = "Wandungs-/Umgebungstemperatur min.";
            else Hazards_DesignCriteria_9.Groesse = "Shell / ambient temperature min.";
            Hazards_2.DesignCriteriaList.Add(Hazards_DesignCriteria_9);
            // Upper temperature limit in °C. It pairs with TSmin above, and both share the same
            // Groesse text apart from the min./max. suffix.
            var Hazards_DesignCriteria_10 = new DesignCriteria()
            {
                Einheit = "°C",
                Kurzbezeichnung = "TSmax",
                Sortierung = 2
            };
            if (lang == "de") Hazards_DesignCriteria_10.Groesse = "Wandungs-/Umgebungstemperatur max.";
            else Hazards_DesignCriteria_10.Groesse = "Shell / ambient temperature max.";
            Hazards_2.DesignCriteriaList.Add(Hazards_DesignCriteria_10);
            // The gradient is in kelvin because it is a difference. A change from 20 °C to 120 °C
            // is entered as 100 K.
            var Hazards_DesignCriteria_11 = new DesignCriteria()
            {
                Einheit = "K",
                Kurzbezeichnung = "Tdelta",
                Sortierung = 3
            };
            if (lang == "de") Hazards_DesignCriteria_11.Groesse = "Temperaturgradient";
            else Hazards_DesignCriteria_11.Groesse = "Temperature gradient";
            Hazards_2.DesignCriteriaList.Add(Hazards_DesignCriteria_11);
            // Thermal expansion is also given in K, with symbol Te and Sortierung 4.
            var Hazards_DesignCriteria_12 = new DesignCriteria()
            {
                Einheit = "K",
                Kurzbezeichnung = "Te",
                Sortierung = 4
            };
            if (lang == "de") Hazards_DesignCriteria_12.Groesse = "Thermische Expansion";
            else Hazards_DesignCriteria_12.Groesse = "Thermal expansion";
            Hazards_2.DesignCriteriaList.Add(Hazards_DesignCriteria_12);
            // Creep criterion in hours. Unlike the others, its initializer leaves Kurzbezeichnung
            // unset, because the symbol is chosen inside the language branch below.
            var Hazards_DesignCriteria_13 = new DesignCriteria()
            {
                Einheit = "h",
                Sortierung = 5
            };
            // The symbol depends on the language here: German gets "Ts" and English gets "h". Code
            // that matches criteria by Kurzbezeichnung therefore sees different values per
            // language for this entry only.
            if (lang == "de") { Hazards_DesignCriteria_13.Groesse = "Zeitstandbereich"; Hazards_DesignCriteria_13.Kurzbezeichnung = "Ts"; }
            else { Hazards_DesignCriteria_13.Groesse = "Creeping"; Hazards_DesignCriteria_13.Kurzbezeichnung = "h"; }
            Hazards_2.DesignCriteriaList.Add(Hazards_DesignCriteria_13);
            // Operating-mode hazard, Sortierung 3. Its three criteria describe how the load varies
            // over time rather than a single design value.
            var Hazards_3 = new Hazard()
            {
                Baugruppe = false,
                BildID = 2,
                Sortierung = 3
            };
            if (lang == "de") Hazards_3.Gefahrenursache = "Betriebsart";
            else Hazards_3.Gefahrenursache = "Operating mode";
            hazards.Add(Hazards_3);
            // Static operation has neither unit nor symbol, so both keep whatever default
            // DesignCriteria assigns. That differs from the cyber criteria below, which set both
            // fields to empty strings explicitly.
            var Hazards_DesignCriteria_14 = new DesignCriteria()
            {
                Sortierung = 1
            };
            if (lang == "de") Hazards_DesignCriteria_14.Groesse = "Statischer Betrieb";
            else Hazards_DesignCriteria_14.Groesse = "Static operation";
            Hazards_3.DesignCriteriaList.Add(Hazards_DesignCriteria_14);
            // Fluctuating pressure service reuses Pdelta in bar, the same symbol as water hammer
            // under the pressure hazard.
            var Hazards_DesignCriteria_15 = new DesignCriteria()
            {
                Einheit = "bar",
                Kurzbezeichnung = "Pdelta",
                Sortierung = 2
            };
            if (lang == "de") Hazards_DesignCriteria_15.Groesse = "Schwellende Beanspruchung";
            else Hazards_DesignCriteria_15.Groesse = "Fluctuating pressure service";
            Hazards_3.DesignCriteriaList.Add(Hazards_DesignCriteria_15);
            // The number of load cycles N is a plain count, so Einheit is left unset.
            var Hazards_DesignCriteria_16 = new DesignCriteria()
            {
                Kurzbezeichnung = "N",
                Sortierung = 3
            };
            if (lang == "de") Hazards_DesignCriteria_16.Groesse = "Anzahl der Lastwechsel";
            else Hazards_DesignCriteria_16.Groesse = "Number of cycles";
            Hazards_3.DesignCriteriaList.Add(Hazards_DesignCriteria_16);
            // External-loads hazard, Sortierung 4. It has the longest criterion list: nine entries
            // with Sortierung 1 to 6 and 8 to 10, and no criterion takes 7.
            var Hazards_4 = new Hazard()
            {
                Baugruppe = false,
                BildID = 3,
                Sortierung = 4
            };
            if (lang == "de") Hazards_4.Gefahrenursache = "Externe Lasten";
            else Hazards_4.Gefahrenursache = "External loads";
            hazards.Add(Hazards_4);
            // Forces are one criterion covering all three axes, with the components listed in the
            // symbol text "Fx, Fz, Fy". Criterion 25 below writes them as "Fx/Fy/Fz", so the two
            // symbols are not equal strings.
            var Hazards_DesignCriteria_17 = new DesignCriteria()
            {
                Einheit = "kN",
                Kurzbezeichnung = "Fx, Fz, Fy",
                Sortierung = 1
            };
            if (lang == "de") Hazards_DesignCriteria_17.Groesse = "Reaktionskräfte aus Tragelemente, Rohrleitungen ...";
            else Hazards_DesignCriteria_17.Groesse = "Reaction forces";
            Hazards_4.DesignCriteriaList.Add(Hazards_DesignCriteria_17);
            // Moments follow the same pattern in Nm, with all three axes in one criterion and
            // Sortierung 2.
            var Hazards_DesignCriteria_18 = new DesignCriteria()
            {
                Einheit = "Nm",
                Kurzbezeichnung = "Mx, Mz, My",
                Sortierung = 2
            };
            if (lang == "de") Hazards_DesignCriteria_18.Groesse = "Reaktionsmomente aus Tragelemente, Rohrleitungen ...";
            else Hazards_DesignCriteria_18.Groesse = "Reaction moments";
            Hazards_4.DesignCriteriaList.Add(Hazards_DesignCriteria_18);
            // Earthquake load is stated as an acceleration, so unit and symbol are both m/s².
            var Hazards_DesignCriteria_19 = new DesignCriteria()
            {
                Einheit = "m/s²",
                Kurzbezeichnung = "m/s²",
                Sortierung = 3
            };
            if (lang == "de") Hazards_DesignCriteria_19.Groesse = "Erdbeben";
            else Hazards_DesignCriteria_19.Groesse = "Earthquake";
            Hazards_4.DesignCriteriaList.Add(Hazards_DesignCriteria_19);
            // Wind, snow and traffic loads all use unit kN/m² and symbol q. Only Groesse and
            // Sortierung 4, 5 and 6 tell the three apart.
            var Hazards_DesignCriteria_20 = new DesignCriteria()
            {
                Einheit = "kN/m²",
                Kurzbezeichnung = "q",
                Sortierung = 4
            };
            if (lang == "de") Hazards_DesignCriteria_20.Groesse = "Windlast";
            else Hazards_DesignCriteria_20.Groesse = "Wind load";
            Hazards_4.DesignCriteriaList.Add(Hazards_DesignCriteria_20);
            var Hazards_DesignCriteria_21 = new DesignCriteria()
            {
                Einheit = "kN/m²",
                Kurzbezeichnung = "q",
                Sortierung = 5
            };
            if (lang == "de") Hazards_DesignCriteria_21.Groesse = "Schneelast";
            else Hazards_DesignCriteria_21.Groesse = "Snow load";
            Hazards_4.DesignCriteriaList.Add(Hazards_DesignCriteria_21);
            var Hazards_DesignCriteria_22 = new DesignCriteria()
            {
                Einheit = "kN/m²",
                Kurzbezeichnung = "q",
                Sortierung = 6
            };
            if (lang == "de") Hazards_DesignCriteria_22.Groesse = "Verkehrslast";
            else Hazards_DesignCriteria_22.Groesse = "Traffic load";
            Hazards_4.DesignCriteriaList.Add(Hazards_DesignCriteria_22);
            // Load combinations and vibrations (next) carry only a name and a Sortierung, with no
            // unit or symbol.
            var Hazards_DesignCriteria_23 = new DesignCriteria()
            {
                Sortierung = 8
            };
            if (lang == "de") Hazards_DesignCriteria_23.Groesse = "Lastkombinationen";
            else Hazards_DesignCriteria_23.Groesse = "Combinations of loads";
            Hazards_4.DesignCriteriaList.Add(Hazards_DesignCriteria_23);
            var Hazards_DesignCriteria_24 = new DesignCriteria()
            {
                Sortierung = 9
            };
            if (lang == "de") Hazards_DesignCriteria_24.Groesse = "Schwingungen";
            else Hazards_DesignCriteria_24.Groesse = "Vibrations";
            Hazards_4.DesignCriteriaList.Add(Hazards_DesignCriteria_24);
            // Reaction force from the connected pipeline, Sortierung 10. It is the only criterion
            // of this hazard that also fills Beschreibung.
            var Hazards_DesignCriteria_25 = new DesignCriteria()
            {
                Einheit = "kN",
                Kurzbezeichnung = "Fx/Fy/Fz",
                Sortierung = 10
            };
            // Groesse and Beschreibung are set together in one branch, so a criterion never pairs
            // a German name with an English description.
            if (lang == "de") { Hazards_DesignCriteria_25.Groesse = "Reaktionskraft aus Rohrleitung"; Hazards_DesignCriteria_25.Beschreibung = "Stutzenkräfte aus angeschlossener Heißdampfzuleitung"; }
            else { Hazards_DesignCriteria_25.Groesse = "Reaction force from pipeline"; Hazards_DesignCriteria_25.Beschreibung = "Nozzle forces from connected steam pipes"; }
            Hazards_4.DesignCriteriaList.Add(Hazards_DesignCriteria_25);
            // Corrosion / erosion hazard, Sortierung 5, BildID 4.
            var Hazards_5 = new Hazard()
            {
                Baugruppe = false,
                BildID = 4,
                Sortierung = 5
            };
            if (lang == "de") Hazards_5.Gefahrenursache = "Korrosion / Erosion";
            else Hazards_5.Gefahrenursache = "Corrosion / Erosion";
            hazards.Add(Hazards_5);
            // Stress corrosion cracking is expressed as an allowable stress in N/mm² under symbol
            // Sigmazul, with Sortierung 1.
            var Hazards_DesignCriteria_26 = new DesignCriteria()
            {
                Einheit = "N/mm²",
                Kurzbezeichnung = "Sigmazul",
                Sortierung = 1
            };
            if (lang == "de") Hazards_DesignCriteria_26.Groesse = "Spanungsrißkorrosion";
            else Hazards_DesignCriteria_26.Groesse = "Stress corrosion cracking";
            Hazards_5.DesignCriteriaList.Add(Hazards_DesignCriteria_26);
            // Internal corrosion is an allowance in mm with symbol c. This criterion and the next
            // two all have Sortierung 0, so they rank ahead of stress corrosion (1). Their order
            // among themselves is left to whatever sort a consumer applies.
            var Hazards_DesignCriteria_27 = new DesignCriteria()
            {
                Einheit = "mm",
                Kurzbezeichnung = "c",
                Sortierung = 0
            };
            if (lang == "de") Hazards_DesignCriteria_27.Groesse = "Innenkorrosion";
            else Hazards_DesignCriteria_27.Groesse = "Internal corrosion";
            Hazards_5.DesignCriteriaList.Add(Hazards_DesignCriteria_27);
            // Unit "(-)" marks a dimensionless value under symbol S, and a Beschreibung is filled
            // alongside Groesse in the branch below.
            var Hazards_DesignCriteria_28 = new DesignCriteria()
            {
                Einheit = "(-)",
                Kurzbezeichnung = "S",
                Sortierung = 0
            };
            if (lang == "de") { Hazards_DesignCriteria_28.Groesse = "Laugenrisskorrosion"; Hazards_DesignCriteria_28.Beschreibung = "Laugenrisskorrosion durch Kondensat unter Einfluss von mechanischen, thermischen und Eigenspannung"; }
            else { Hazards_DesignCriteria_28.Groesse = "Alkali crack corossion"; Hazards_DesignCriteria_28.Beschreibung = "Alkali crack corossion by condensation under the influence of mechanical, thermal and internal stress"; }
            Hazards_5.DesignCriteriaList.Add(Hazards_DesignCriteria_28);
            // Outer corrosion reuses symbol c and unit mm from internal corrosion, with Sortierung
            // 0 again.
            var Hazards_DesignCriteria_29 = new DesignCriteria()
            {
                Einheit = "mm",
                Kurzbezeichnung = "c",
                Sortierung = 0
            };
            if (lang == "de") { Hazards_DesignCriteria_29.Groesse = "Aussenkorrosion"; Hazards_DesignCriteria_29.Beschreibung = "Kondensatbildung unter Isolierung"; }
            else { Hazards_DesignCriteria_29.Groesse = "Outer corrosion"; Hazards_DesignCriteria_29.Beschreibung = "Condensation under isolation"; }
            Hazards_5.DesignCriteriaList.Add(Hazards_DesignCriteria_29);
            // External fire, Sortierung 6. Like the next hazard it gets no criteria, so its
            // DesignCriteriaList stays as the constructor left it.
            var Hazards_6 = new Hazard()
            {
                Baugruppe = false,
                BildID = 8,
                Sortierung = 6
            };
            if (lang == "de") Hazards_6.Gefahrenursache = "Externer Brand";
            else Hazards_6.Gefahrenursache = "External fire";
            hazards.Add(Hazards_6);
            // Opening under pressure or temperature, Sortierung 7, is the last single-device
            // hazard in this list. Only the cyber helper adds another one, at Sortierung 8.
            var Hazards_7 = new Hazard()
            {
                Baugruppe = false,
                BildID = 6,
                Sortierung = 7
            };
            if (lang == "de") Hazards_7.Gefahrenursache = "Öffnen unter Druck oder Temperatur";
            else Hazards_7.Gefahrenursache = "Opening under pressure or temperature";
            hazards.Add(Hazards_7);
            // Assembly hazards start here, with Baugruppe true and Sortierung 10 to 17. The
            // single-device block ends at 7 and the single-device cyber hazard takes 8, so 9 is
            // unused between the groups.
            var Hazards_8 = new Hazard()
            {
                Baugruppe = true,
                BildID = 0,
                Sortierung = 10
            };
            if (lang == "de") Hazards_8.Gefahrenursache = "Unzulässige Drucküberschreitung";
            else Hazards_8.Gefahrenursache = "Pressure exceeds PS";
            hazards.Add(Hazards_8);
            // The assembly-level PS criterion is a separate instance from the one under the first
            // hazard, even though unit, symbol and name match.
            var Hazards_DesignCriteria_30 = new DesignCriteria()
            {
                Einheit = "bar",
                Kurzbezeichnung = "PS",
                Sortierung = 1
            };
            if (lang == "de") Hazards_DesignCriteria_30.Groesse = "Innendruck";
            else Hazards_DesignCriteria_30.Groesse = "Internal pressure";
            Hazards_8.DesignCriteriaList.Add(Hazards_DesignCriteria_30);
            // Temperature exceeding TS, Sortierung 11. It has a single TS criterion in °C.
            var Hazards_9 = new Hazard()
            {
                Baugruppe = true,
                BildID = 1,
                Sortierung = 11
            };
            if (lang == "de") Hazards_9.Gefahrenursache = "Unzulässige Temperaturüberschreitung";
            else Hazards_9.Gefahrenursache = "Temperature exceeds TS";
            hazards.Add(Hazards_9);
            // The symbol here is plain TS, not TSmin or TSmax as under the single-device
            // temperature hazard.
            var Hazards_DesignCriteria_31 = new DesignCriteria()
            {
                Einheit = "°C",
                Kurzbezeichnung = "TS",
                Sortierung = 1
            };
            if (lang == "de") Hazards_DesignCriteria_31.Groesse = "Wandungs-/Umgebungstemperatur";
            else Hazards_DesignCriteria_31.Groesse = "Wall/ambient temperature";
            Hazards_9.DesignCriteriaList.Add(Hazards_DesignCriteria_31);
            // Overheating, Sortierung 12, with no criteria.
            var Hazards_10 = new Hazard()
            {
                Baugruppe = true,
                BildID = 5,
                Sortierung = 12
            };
            if (lang == "de") Hazards_10.Gefahrenursache = "Überhitzungsgefährdung";
            else Hazards_10.Gefahrenursache = "Overheating";
            hazards.Add(Hazards_10);
            // Overfilling, Sortierung 13. Its only criterion is a filling degree in percent with
            // no symbol.
            var Hazards_11 = new Hazard()
            {
                Baugruppe = true,
                BildID = 9,
                Sortierung = 13
            };
            if (lang == "de") Hazards_11.Gefahrenursache = "Überfüllen";
            else Hazards_11.Gefahrenursache = "Overfilling";
            hazards.Add(Hazards_11);
            var Hazards_DesignCriteria_32 = new DesignCriteria()
            {
                Einheit = "[%]",
                Sortierung = 1
            };
            if (lang == "de") Hazards_DesignCriteria_32.Groesse = "Füllgrad";
            else Hazards_DesignCriteria_32.Groesse = "Filling degree(s)";
            Hazards_11.DesignCriteriaList.Add(Hazards_DesignCriteria_32);
            // The remaining assembly hazards (incompatibility, external leakage, explosion,
            // blow-off) carry no criteria and differ only in BildID, Sortierung and name.
            var Hazards_12 = new Hazard()
            {
                Baugruppe = true,
                BildID = 10,
                Sortierung = 14
            };
            if (lang == "de") Hazards_12.Gefahrenursache = "Inkompatibilität der Komponenten";
            else Hazards_12.Gefahrenursache = "Incompatibility of the components";
            hazards.Add(Hazards_12);
            var Hazards_13 = new Hazard()
            {
                Baugruppe = true,
                BildID = 11,
                Sortierung = 15
            };
            if (lang == "de") Hazards_13.Gefahrenursache = "Äußere Undichtheit";
            else Hazards_13.Gefahrenursache = "External leakage";
            hazards.Add(Hazards_13);
            var Hazards_14 = new Hazard()
            {
                Baugruppe = true,
                BildID = 14,
                Sortierung = 16
            };
            // Both branches assign the same text, so lang does not change this name.
            if (lang == "de") Hazards_14.Gefahrenursache = "Explosion";
            else Hazards_14.Gefahrenursache = "Explosion";
            hazards.Add(Hazards_14);
            // Blow-off of safety devices, Sortierung 17, is the last hazard added here.
            var Hazards_15 = new Hazard()
            {
                Baugruppe = true,
                BildID = 12,
                Sortierung = 17
            };
            if (lang == "de") Hazards_15.Gefahrenursache = "Abblasen von Sicherheitseinrichtungen";
            else Hazards_15.Gefahrenursache = "Blow off of safety devices";
            hazards.Add(Hazards_15);
            // Returns the collection without any cyber hazard. Those are only added by the helpers
            // below, which need a collection passed to them.
            return hazards;
 
        }
        /// <summary>
        /// Adds one assembly-level cyber-attack hazard (Baugruppe true, BildID 100, Sortierung 18)
        /// with three criteria to the collection it is given. It returns nothing and changes col,
        /// so col must not be null. Calling it twice adds two separate hazards with equal content.
        /// </summary>
        private static void addCyberDangersBG(string lang, welneNia.Base.TrulyObservableCollection<Hazard> col)
        {
            // Sortierung 18 places it right after blow-off (17), the last assembly hazard from
            // fill_Hazards.
            var Hazards_16 = new Hazard()
            {
                Baugruppe = true,
                BildID = 100,
                Sortierung = 18
            };
            if (lang == "de") Hazards_16.Gefahrenursache = "Cyberangriff";
            else Hazards_16.Gefahrenursache = "Cyber attack";
            // Cyber criteria set Einheit and Kurzbezeichnung to empty strings explicitly. They
            // differ only by Groesse and Sortierung 1 to 3.
            var Hazards_DesignCriteria_33 = new DesignCriteria()
            {
                Einheit = "",
                Kurzbezeichnung = "",
                Sortierung = 1
            };
            if (lang == "de") Hazards_DesignCriteria_33.Groesse = "Manipulierte Software und Firmware";
            else Hazards_DesignCriteria_33.Groesse = "Manipulated software and firmware";
            Hazards_16.DesignCriteriaList.Add(Hazards_DesignCriteria_33);
            var Hazards_DesignCriteria_34 = new DesignCriteria()
            {
                Einheit = "",
                Kurzbezeichnung = "",
                Sortierung = 2
            };
            if (lang == "de") Hazards_DesignCriteria_34.Groesse = "Verlust von Daten oder Vertraulichkeit";
            else Hazards_DesignCriteria_34.Groesse = "Loss of data or confidentiality";
            Hazards_16.DesignCriteriaList.Add(Hazards_DesignCriteria_34);
            var Hazards_DesignCriteria_35 = new DesignCriteria()
            {
                Einheit = "",
                Kurzbezeichnung = "",
                Sortierung = 3
            };
            if (lang == "de") Hazards_DesignCriteria_35.Groesse = "Hardwaremanipulationen";
            else Hazards_DesignCriteria_35.Groesse = "Hardware manipulations";
            Hazards_16.DesignCriteriaList.Add(Hazards_DesignCriteria_35);
            // Unlike fill_Hazards, the hazard enters col only after all three criteria are
            // attached, so col never holds it without them.
            col.Add(Hazards_16);
        }
        /// <summary>
        /// Single-device counterpart of the helper above. It adds one hazard with Baugruppe false
        /// and Sortierung 8, which sits after the seven single-device hazards (1 to 7) and before
        /// the assembly block starting at 10. The same rules apply: col must not be null, and
        /// repeated calls add duplicates.
        /// </summary>
        private static void addCyberDangers(string lang, welneNia.Base.TrulyObservableCollection<Hazard> col)
        {
            // Shares BildID 100 with the assembly cyber hazard; only Baugruppe and Sortierung
            // separate the two.
            var Hazards_17 = new Hazard()
            {
                Baugruppe = false,
                BildID = 100,
                Sortierung = 8
            };
            if (lang == "de") Hazards_17.Gefahrenursache = "Cyberangriff";
            else Hazards_17.Gefahrenursache = "Cyber attack";
            // Three criteria naming the attack paths: control and monitoring systems, unauthorised
            // access, and unpatched software. None carries a unit or symbol.
            var Hazards_DesignCriteria_36 = new DesignCriteria()
            {
                Einheit = "",
                Kurzbezeichnung = "",
                Sortierung = 1
            };
            if (lang == "de") Hazards_DesignCriteria_36.Groesse = "Cyberangriff auf die Steuerungs- und Überwachungssysteme";
            else Hazards_DesignCriteria_36.Groesse = "Cyber attack on the control and monitoring systems";
            Hazards_17.DesignCriteriaList.Add(Hazards_DesignCriteria_36);
            var Hazards_DesignCriteria_37 = new DesignCriteria()
            {
                Einheit = "",
                Kurzbezeichnung = "",
                Sortierung = 2
            };
            if (lang == "de") Hazards_DesignCriteria_37.Groesse = "Unbefugter Zugriff auf das Steuerungssystem";
            else Hazards_DesignCriteria_37.Groesse = "Unauthorised access to the control system";
            Hazards_17.DesignCriteriaList.Add(Hazards_DesignCriteria_37);
            var Hazards_DesignCriteria_38 = new DesignCriteria()
            {
                Einheit = "",
                Kurzbezeichnung = "",
                Sortierung = 3
            };
            if (lang == "de") Hazards_DesignCriteria_38.Groesse = "Fehlende Aktualisierung von Sicherheits-Patches";
            else Hazards_DesignCriteria_38.Groesse = "Lack of updating security patches";
            Hazards_17.DesignCriteriaList.Add(Hazards_DesignCriteria_38);
            // Added last, after its criteria, so the entry is complete when it lands in col.
            col.Add(Hazards_17);
        }
        /// <summary>
        /// Returns the protection-measure catalogue. Single-device measures have Sortierung 0 to 6
        /// plus a catch-all at 20; assembly measures follow with 100 to 107 and 119. Name
        /// and Schutz come from lang. Each MeasureDetail gets Angaben (option label) and Hilfe
        /// (guidance) from lang, while annex references are stored in both languages at once.
        /// Example: with "en" the first entry is "Use of suitable material" holding five details,
        /// the first labelled "Use of suitable material" and referencing Annex I: 4.
        /// </summary>
        public static welneNia.Base.TrulyObservableCollection<ProtectionMeasure> fillProtctionMeasures(string lang)
        {
            // Filled in the order the measures appear below. For the assembly block that order
            // differs from Sortierung, because the release-of-medium measure is inserted after 107
            // but carries 106.
            welneNia.Base.TrulyObservableCollection<ProtectionMeasure> cm = new welneNia.Base.TrulyObservableCollection<ProtectionMeasure>();
            // Sortierung 0 is the lowest value in the catalogue, so this measure leads any
            // ascending sort.
            var ProtectionMeasures_1 = new ProtectionMeasure()
            {
                Baugruppe = false,
                Bildindex = 15,
                Sortierung = 0
            };
            // Same rule as for hazards: only the exact string "de" picks German, and everything
            // else, null included, picks English.
            if (lang == "de")
            {
                ProtectionMeasures_1.Name = "Einsatz geeigneter Werkstoffe";
                // The four design-and-manufacture measures share this exact Schutz text ending in
                // "durch" or "by", so Schutz alone does not identify a measure.
                ProtectionMeasures_1.Schutz = "mechanisches Versagen durch Druck, Temperatur, Betriebsart, externe Lasten durch";
            }
            else
            {
                ProtectionMeasures_1.Name = "Use of suitable material";
                ProtectionMeasures_1.Schutz = "mechanical collapse due to pressure, temperature, operating mode, external loads by";
            }
            // Details are attached after the measure joins cm, through the same
            // ProtectionMeasures_1 variable. MeasureDetailList must already exist from
            // construction.
            cm.Add(ProtectionMeasures_1);
            // Link and LinkText hold the German annex target and label, and LinkE and LinkTextE
            // the English ones. All four are set regardless of lang, so one object carries the
            // reference in both languages while Angaben and Hilfe carry only one.
            var ProtectionMeasures_MeasureDetail_1 = new MeasureDetail()
            {
                Link = "AI.htm#4._Werkstoffe",
                LinkE = "AI.htm#4",
                LinkText = "Anhang I: 4",
                LinkTextE = "Annex I: 4",
                Sortierung = 1
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_1.Angaben = "Harmonisierte Norm";
                // The German and English help texts are written separately rather than translated
                // line by line. Here the English version omits the AD 2000 series W mention that
                // the German one has.
                ProtectionMeasures_MeasureDetail_1.Hilfe = "Geben Sie den/die Werkstoffe sowie die dazugehörigen europ. harmonisierten Normen u.U. in Verbindung mit einem technischen Regelwerk (z.B. AD 2000 Regelwerk Reihe W) für die wichtigsten drucktragenden Teile an bzw. verweisen Sie auf die entsprechende Stückliste / Zeichnung. Beachten Sie die Einsatzgrenzen des Werkstoffes z.B. Temperatur. Erfolgt die Werkstoffauswahl durch den Besteller sollte ein entsprechender Vermerk aufgenommen werden.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_1.Angaben = "Use of suitable material";
                ProtectionMeasures_MeasureDetail_1.Hilfe = "Input the material(s), the corresponding European harmonised standard(s) for the main pressure bearing parts resp. refer to a parts list or drawing. The limits e.g. temperature for the material shall be observed. It should be indicated if the material was chosen by the purchaser.";
            }
            // The five material details keep insertion order equal to Sortierung 1 to 5, so
            // sorting does not reorder them.
            ProtectionMeasures_1.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_1);
            // Particular material appraisal. It uses the same annex reference as the first detail
            // and differs only in Sortierung 2 and its texts.
            var ProtectionMeasures_MeasureDetail_2 = new MeasureDetail()
            {
                Link = "AI.htm#4._Werkstoffe",
                LinkE = "AI.htm#4",
                LinkText = "Anhang I: 4",
                LinkTextE = "Annex I: 4",
                Sortierung = 2
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_2.Angaben = "Einzelgutachten";
                ProtectionMeasures_MeasureDetail_2.Hilfe = "Geben Sie den/die Werkstoffe sowie die dazugehörigen Einzelgutachten (z.B. Einzelgutachten-Nr.)  für die wichtigsten drucktragenden Teile an bzw. verweisen Sie auf die entsprechende Stückliste / Zeichnung. Beachten Sie die Einsatzgrenzen des Werkstoffes z.B. Temperatur. Erfolgt die Werkstoffauswahl durch den Besteller sollte ein entsprechender Vermerk aufgenommen werden.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_2.Angaben = "Particular material appraisal";
                ProtectionMeasures_MeasureDetail_2.Hilfe = "Input the material(s) and the corresponding Particular Material Appraisal (e.g. PMAno.) for the main pressure bearing parts resp. refer to a parts list or drawing. The limits e.g. temperature for the material shall be observed. It should be indicated, if the material was chosen by the purchaser.";
            }
            ProtectionMeasures_1.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_2);
            // European approval for materials, Sortierung 3, with the same annex-4 reference.
            var ProtectionMeasures_MeasureDetail_3 = new MeasureDetail()
            {
                Link = "AI.htm#4._Werkstoffe",
                LinkE = "AI.htm#4",
                LinkText = "Anhang I: 4",
                LinkTextE = "Annex I: 4",
                Sortierung = 3
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_3.Angaben = "Europäische Werkstoffzulassung";
                ProtectionMeasures_MeasureDetail_3.Hilfe = "Geben Sie den/die Werkstoffe sowie die dazugehörigen europ. Werkstoffzulassungen (z.B. Werkstoffzulassungs-Nr.)  für die wichtigsten drucktragenden Teile an bzw. verweisen Sie auf die entsprechende Stückliste / Zeichnung. Beachten Sie die Einsatzgrenzen des Werkstoffes z.B. TS. Erfolgt die Werkstoffauswahl durch den Besteller sollte ein entsprechender Vermerk aufgenommen werden.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_3.Angaben = "European approval for materials";
                ProtectionMeasures_MeasureDetail_3.Hilfe = "Input the material(s) and the corresponding European  Approval for Materials (e.g. EAM no.) for the main pressure bearing parts resp. refer to a parts list or drawing. The limits e.g. temperature for the material shall be observed. It should be indicated, if the material was chosen by the purchaser.";
            }
            ProtectionMeasures_1.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_3);
            // Welding consumables, Sortierung 4. The help text asks for proof that they suit the
            // base materials.
            var ProtectionMeasures_MeasureDetail_4 = new MeasureDetail()
            {
                Link = "AI.htm#4._Werkstoffe",
                LinkE = "AI.htm#4",
                LinkText = "Anhang I: 4",
                LinkTextE = "Annex I: 4",
                Sortierung = 4
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_4.Angaben = "Einsatz geeigneter Schweißzusätze";
                ProtectionMeasures_MeasureDetail_4.Hilfe = "Geben Sie den/die Schweißzusätze an mit Hinweis auf den Eignungsnachweis für die vorgesehenen Grundwerkstoffe (z.B. TÜV-eignungsgeprüft nach VdTÜV Merkblatt ...).";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_4.Angaben = "Application of suitable welding consumables";
                ProtectionMeasures_MeasureDetail_4.Hilfe = "Input the welding consumables and indicate their suitability for the materials  (e.g. by reference to a TÜV approval acc. to VdTÜV Merkblatt ...).";
            }
            ProtectionMeasures_1.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_4);
            // Gasket materials, Sortierung 5. The same option texts appear again as a separate
            // object under the assembly external-leakage measure.
            var ProtectionMeasures_MeasureDetail_5 = new MeasureDetail()
            {
                Link = "AI.htm#4._Werkstoffe",
                LinkE = "AI.htm#4",
                LinkText = "Anhang I: 4",
                LinkTextE = "Annex I: 4",
                Sortierung = 5
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_5.Angaben = "Einsatz geeigneter Dichtungswerkstoffe";
                ProtectionMeasures_MeasureDetail_5.Hilfe = "Geben Sie den/die verwendeten Dichtungswerkstoffe an mit Hinweis auf den Eignungsnachweis (z.B. für TS, Medium) z.B. gemäß Dichtungsherstellerangaben.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_5.Angaben = "Application of suitable gasket materials";
                ProtectionMeasures_MeasureDetail_5.Hilfe = "Input the gasket materials and indicate their suitability for the medium an operating conditions (e.g. by reference to a gasket manufacturer's specification).";
            }
            ProtectionMeasures_1.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_5);
            // Design and construction, Sortierung 1. Its six details carry labels from sections
            // 2.2 to 2.5, but every Link points to the same annex-2 anchor.
            var ProtectionMeasures_2 = new ProtectionMeasure()
            {
                Baugruppe = false,
                Bildindex = 16,
                Sortierung = 1
            };
            if (lang == "de")
            {
                ProtectionMeasures_2.Name = "Auslegung und Konstruktion";
                ProtectionMeasures_2.Schutz = "mechanisches Versagen durch Druck, Temperatur, Betriebsart, externe Lasten durch";
            }
            else
            {
                ProtectionMeasures_2.Name = "Design and construction";
                ProtectionMeasures_2.Schutz = "mechanical collapse due to pressure, temperature, operating mode, external loads by";
            }
            cm.Add(ProtectionMeasures_2);
            // LinkText changes per detail (2.2.3, 2.2.2 / 2.2.4, 2.4, 2.5) while Link and LinkE
            // stay fixed. The visible label is therefore more specific than the target it opens.
            var  ProtectionMeasures_MeasureDetail_6 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.2.3",
                LinkTextE = "Annex I: 2.2.3",
                Sortierung = 1
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_6.Angaben = "Formeln";
                ProtectionMeasures_MeasureDetail_6.Hilfe = "Geben Sie das zu Grunde gelegte technische Regelwerk mit den entsprechenden Abschnitten an z.B. AD 2000 Regelwerk Reihe B und S oder EN 13445 Teil 3 Abschnitte ...";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_6.Angaben = "Design by formula";
                ProtectionMeasures_MeasureDetail_6.Hilfe = "Input the technical code with the applicable  paragraphs e.g. AD 2000 Regelwerk series B and S or EN 13445 Part 3 Paragraph ...";
            }
            ProtectionMeasures_2.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_6);
            // Design by analysis shares label 2.2.3 with design by formula and takes Sortierung 2.
            var  ProtectionMeasures_MeasureDetail_7 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.2.3",
                LinkTextE = "Annex I: 2.2.3",
                Sortierung = 2
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_7.Angaben = "Analytisches Verfahren";
                ProtectionMeasures_MeasureDetail_7.Hilfe = "Geben Sie die verwendete Software in Verbindung mit der Berechnungsmethode z.B. linear-elastisch sowie das technische Regelwerk zur Spannungsbewertung an z.B. AD 2000 Regelwerk S4 oder EN 13445 Teil 3 ...";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_7.Angaben = "Design by analysis";
                ProtectionMeasures_MeasureDetail_7.Hilfe = "Input the software and the calculation method e.g. linear-elastic in conjunction with the technical code for the evaluation of the stresses e.g. AD 2000 Regelwerk S4 or EN 13445 Part 3 Paragraph ...";
            }
            ProtectionMeasures_2.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_7);
            // The experimental method and proven constructions (next) share the label 2.2.2 /
            // 2.2.4 and take Sortierung 3 and 4.
            var ProtectionMeasures_MeasureDetail_8 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.2.2 / 2.2.4",
                LinkTextE = "Annex I: 2.2.2 / 2.2.4",
                Sortierung = 3
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_8.Angaben = "Experimentelles Verfahren";
                ProtectionMeasures_MeasureDetail_8.Hilfe = "Geben Sie das zu Grunde gelegte Prüfprogramm an z.B. durch Verweis auf die Prüfprogramm-Nr.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_8.Angaben = "Experimental design method";
                ProtectionMeasures_MeasureDetail_8.Hilfe = "Input the test program e.g. by reference to the test program-no.";
            }
            ProtectionMeasures_2.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_8);
            var ProtectionMeasures_MeasureDetail_9 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.2.2 / 2.2.4",
                LinkTextE = "Annex I: 2.2.2 / 2.2.4",
                Sortierung = 4
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_9.Angaben = "Einsatz bewährter Konstruktionen";
                ProtectionMeasures_MeasureDetail_9.Hilfe = "Geben Sie z.B. ein technisches Regelwerk an, das als Konstruktionsgrundlage verwendet wird z.B. AD 2000 Regelwerk oder EN 13445.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_9.Angaben = "Use of proven constructions";
                ProtectionMeasures_MeasureDetail_9.Hilfe = "Input the technical code which is used for the construction and design e.g. AD 2000 Regelwerk or EN 13445 Part 3.";
            }
            ProtectionMeasures_2.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_9);
            // Means of examination, Sortierung 5. The German and English help texts cite different
            // AD 2000 sheets, A4 and A5.
            var ProtectionMeasures_MeasureDetail_10 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.4",
                LinkTextE = "Annex I: 2.4",
                Sortierung = 5
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_10.Angaben = "Inspizierbarkeit";
                ProtectionMeasures_MeasureDetail_10.Hilfe = "Geben Sie z.B. ein technisches Regelwerk an, wonach die erforderlichen Maßnahmen zur Inspizierbarkeit des Druckgerätes getroffen wurden z.B. AD 2000 Regelwerk A4 oder EN 13445 Teil 5.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_10.Angaben = "Means of examination";
                ProtectionMeasures_MeasureDetail_10.Hilfe = "Input the technical code and the applicable paragraph which is used to determine the inspection openings e.g. AD 2000 Regelwerk A5 or EN 13445 Part 5.";
            }
            ProtectionMeasures_2.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_10);
            // Draining and venting, Sortierung 6, is the last detail of this measure.
            var ProtectionMeasures_MeasureDetail_11 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.5",
                LinkTextE = "Annex I: 2.5",
                Sortierung = 6
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_11.Angaben = "Entlüftungs- und Entleerungseinrichtungen";
                ProtectionMeasures_MeasureDetail_11.Hilfe = "Geben Sie an durch welche konstruktive Maßnahmen sichergestellt wird, dass das DG falls erforderlich entlüftet bzw. entleert werden kann.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_11.Angaben = "Means of draining and venting";
                ProtectionMeasures_MeasureDetail_11.Hilfe = "Describe the how the pressure equipment can be drained or vented if required.";
            }
            ProtectionMeasures_2.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_11);
            // Manufacturing, Sortierung 2. Four of its five details point at the annex-3 anchor;
            // the tolerance detail sets no link.
            var ProtectionMeasures_3 = new ProtectionMeasure()
            {
                Baugruppe = false,
                Bildindex = 17,
                Sortierung = 2
            };

            if (lang == "de")
            {
                ProtectionMeasures_3.Name = "Herstellung";
                ProtectionMeasures_3.Schutz = "mechanisches Versagen durch Druck, Temperatur, Betriebsart, externe Lasten durch";
            }
            else
            {
                ProtectionMeasures_3.Name = "Manufacturing";
                ProtectionMeasures_3.Schutz = "mechanical collapse due to pressure, temperature, operating mode, external loads by";
            }
            cm.Add(ProtectionMeasures_3);

            // Joining processes come first. The details are added as sections 3.1.2, 3.1.1, 3.1.4,
            // so Sortierung 1 to 3 follows insertion order, not section numbering.
            var ProtectionMeasures_MeasureDetail_12 = new MeasureDetail()
            {
                Link = "AI.htm#3._FERTIGUNG",
                LinkE = "AI.htm#3",
                LinkText = "Anhang I: 3.1.2",
                LinkTextE = "Annex I: 3.1.2",
                Sortierung = 1
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_12.Angaben = "Einsatz geeigneter Fügeverfahren";
                ProtectionMeasures_MeasureDetail_12.Hilfe = "Geben Sie die die zu Grunde gelegten Verfahrensprüfungen (z.B. Nr.) an bzw. verweisen Sie auf die zum DG gehörigen Schweißpläne, die die entsprechenden Angaben enthalten.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_12.Angaben = "Application of suitable joining processes";
                ProtectionMeasures_MeasureDetail_12.Hilfe = "Input the welding procedure qualification (e.g. no.) resp. refer to a welding plan which contains the necessary information.";
            }
            ProtectionMeasures_3.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_12);
            // Forming processes, Sortierung 2. The help text is identical to the heat-treatment
            // detail that follows.
            var ProtectionMeasures_MeasureDetail_13 = new MeasureDetail()
            {
                Link = "AI.htm#3._FERTIGUNG",
                LinkE = "AI.htm#3",
                LinkText = "Anhang I: 3.1.1",
                LinkTextE = "Annex I: 3.1.1",
                Sortierung = 2
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_13.Angaben = "Einsatz geeigneter Umformverfahren";
                ProtectionMeasures_MeasureDetail_13.Hilfe = "Geben Sie das zu Grunde gelegte technische Regelwerk z.B. AD 2000 Regelwerk HP 7/2 oder EN 13445 Teil 4 Abschnitt 10 an.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_13.Angaben = "Application of suitable forming processes";
                ProtectionMeasures_MeasureDetail_13.Hilfe = "Input the technical code  and the applicable paragraph e.g . AD 2000 Regelwerk HP 7/2 or EN 13445 Part 4 Para. 10.";
            }
            ProtectionMeasures_3.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_13);
            var ProtectionMeasures_MeasureDetail_14 = new MeasureDetail()
            {
                Link = "AI.htm#3._FERTIGUNG",
                LinkE = "AI.htm#3",
                LinkText = "Anhang I: 3.1.4",
                LinkTextE = "Annex I: 3.1.4",
                Sortierung = 3
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_14.Angaben = "Durchführung von Wärmebehandlung";
                ProtectionMeasures_MeasureDetail_14.Hilfe = "Geben Sie das zu Grunde gelegte technische Regelwerk z.B. AD 2000 Regelwerk HP 7/2 oder EN 13445 Teil 4 Abschnitt 10 an.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_14.Angaben = "Heat treatment";
                ProtectionMeasures_MeasureDetail_14.Hilfe = "Input the technical code  and the applicable paragraph e.g . AD 2000 Regelwerk HP 7/2 or EN 13445 Part 4 Para. 10.";
            }
            ProtectionMeasures_3.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_14);
            // Declared with its explicit type instead of var and given only Sortierung 4. None of
            // the four link fields is set, so they keep MeasureDetail's defaults, unlike detail
            // 34, which assigns empty strings.
            MeasureDetail ProtectionMeasures_MeasureDetail_15 = new MeasureDetail()
            {
                Sortierung = 4
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_15.Angaben = "Einhaltung von Herstellungstoleranzen";
                ProtectionMeasures_MeasureDetail_15.Hilfe = "Geben Sie das zu Grunde gelegte technische Regelwerk z.B. AD 2000 Regelwerk HP 1 oder EN 13445 Teil 4 Abschnitt 5 an.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_15.Angaben = "Limitation of dimensional tolerances";
                ProtectionMeasures_MeasureDetail_15.Hilfe = "Input the technical code  and the applicable paragraph e.g . AD 2000 Regelwerk HP 1 or EN 13445 Part 4 Para. 5.";
            }
            ProtectionMeasures_3.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_15);
            // Qualified personnel, Sortierung 5, labelled with two sections, 3.1.2 / 3.1.3.
            var ProtectionMeasures_MeasureDetail_16 = new MeasureDetail()
            {
                Link = "AI.htm#3._FERTIGUNG",
                LinkE = "AI.htm#3",
                LinkText = "Anhang I: 3.1.2 / 3.1.3",
                LinkTextE = "Annex I: 3.1.2 / 3.1.3",
                Sortierung = 5
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_16.Angaben = "Einsatz von qualifiziertem Personal";
                ProtectionMeasures_MeasureDetail_16.Hilfe = "Geben Sie das zu Grunde gelegte technische Regelwerk z.B. AD 2000 Regelwerk HP 3 (Schweißpersonal), HP 4 (ZfP Personal) an.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_16.Angaben = "Qualified personnel";
                ProtectionMeasures_MeasureDetail_16.Hilfe = "Input the technical code  and the applicable paragraph e.g . AD 2000 Regelwerk HP 3 (welding personnel) and HP 4 (NDT personnel).";
            }
            ProtectionMeasures_3.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_16);

            // Testing and examination, Sortierung 3, with three details.
            var ProtectionMeasures_4 = new ProtectionMeasure()
            {
                Baugruppe = false,
                Bildindex = 18,
                Sortierung = 3
            };
            if (lang == "de")
            {
                ProtectionMeasures_4.Name = "Prüfung";
                ProtectionMeasures_4.Schutz = "mechanisches Versagen durch Druck, Temperatur, Betriebsart, externe Lasten durch";
            }
            else
            {
                ProtectionMeasures_4.Name = "Testing and examination";
                ProtectionMeasures_4.Schutz = "mechanical collapse due to pressure, temperature, operating mode, external loads by";
            }
            cm.Add(ProtectionMeasures_4);
            // The production test piece sets no link fields, like the tolerance detail above.
            MeasureDetail ProtectionMeasures_MeasureDetail_17 = new MeasureDetail()
            {
                Sortierung = 1
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_17.Angaben = "Arbeitsproben";
                ProtectionMeasures_MeasureDetail_17.Hilfe = "Angabe des angewendeten technischen Regelwerkes nach dem Arbeitsproben durchgeführt bzw. geprüft werden, z.B. AD 2000 Regelwerk HP5/2 bzw. EN 13445 Teil 4 Kapitel 8";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_17.Angaben = "Production test piece";
                ProtectionMeasures_MeasureDetail_17.Hilfe = "Indication of the applied technical regulations after the work samples have been carried out or tested, e.g. AD 2000 regulations HP5 / 2 resp. EN 13445 part 4 chapter 8";
            }
            ProtectionMeasures_4.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_17);
            // Non-destructive testing. Its help text allows the answer 'none' for v = 0,7, written
            // with a decimal comma in both languages.
            var ProtectionMeasures_MeasureDetail_18 = new MeasureDetail()
            {
                Link = "AI.htm#3._FERTIGUNG",
                LinkE = "AI.htm#3",
                LinkText = "Anhang I: 3.1.3",
                LinkTextE = "Annex I: 3.1.3",
                Sortierung = 2
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_18.Angaben = "Durchführung zerstörungsfreier Prüfungen";
                ProtectionMeasures_MeasureDetail_18.Hilfe = "Angabe des technischen Regelwerkes z.B. AD 2000 Regelwerk HP5/3 oder EN 13445 Teil 5 Kapitel 6 oder bei v=0,7 'keine'";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_18.Angaben = "Execution of non destructive tests";
                ProtectionMeasures_MeasureDetail_18.Hilfe = "Specification of the technical rules, e.g. AD 2000 regulations HP5 / 3 or EN 13445 part 5 chapter 6 or at v = 0,7 'none'";
            }
            ProtectionMeasures_4.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_18);
            // Final assessment, label 3.2, Sortierung 3.
            var ProtectionMeasures_MeasureDetail_19 = new MeasureDetail()
            {
                 Link = "AI.htm#3._FERTIGUNG",
            LinkE = "AI.htm#3",
            LinkText = "Anhang I: 3.2",
            LinkTextE = "Annex I: 3.2",
                Sortierung = 3
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_19.Angaben = "Durchführung der Abnahme";
                ProtectionMeasures_MeasureDetail_19.Hilfe = "Angabe des technischen Regelwerkes z.B. AD 2000 Regelwerk HP 30 in Verbindung mit HP 511 oder EN 13445 Teil 5 ...";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_19.Angaben = "Execution of the final assessment";
                ProtectionMeasures_MeasureDetail_19.Hilfe = "Specification of the technical rules, e.g. AD 2000 regulations HP 30 in connection with HP 511 or EN 13445 part 5 ...";
            }
            ProtectionMeasures_4.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_19);

            // Corrosion or erosion protection, Sortierung 4. Bildindex 4 equals the BildID of the
            // corrosion hazard in fill_Hazards.
            var ProtectionMeasures_5 = new ProtectionMeasure()
            {
                Baugruppe = false,
                Bildindex = 4,
                Sortierung = 4
            };
            if (lang == "de")
            {
                ProtectionMeasures_5.Name = "Korrosions- bzw. Erosionsschutz";
                ProtectionMeasures_5.Schutz = "Korrosion / Erosion";
            }
            else
            {
                ProtectionMeasures_5.Name = "Corrosion or erosion protection";
                // The English Schutz ends with "by" while the German text has no "durch", so the
                // two languages differ in form for this measure.
                ProtectionMeasures_5.Schutz = "Corrosion / erosion by";
            }
            cm.Add(ProtectionMeasures_5);
            // The first corrosion detail points to the materials anchor (annex 4). The six that
            // follow point to design sections 2.2.3 b), 2.6 and 2.7.
            var ProtectionMeasures_MeasureDetail_20 = new MeasureDetail()
            {
                Link = "AI.htm#4._Werkstoffe",
                LinkE = "AI.htm#4",
                LinkText = "Anhang I: 4",
                LinkTextE = "Annex I: 4",
                Sortierung = 1
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_20.Angaben = "Korrosionsbeständiger Werkstoff";
                ProtectionMeasures_MeasureDetail_20.Hilfe = "Geben Sie die Quelle für den Nachweis der Medienbeständigkeit an. Erfolgt die Werkstoffauswahl durch den Besteller sollte ein entsprechender Vermerk aufgenommen werden.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_20.Angaben = "Corrosion resistant material";
                ProtectionMeasures_MeasureDetail_20.Hilfe = "Input the source for the corrosion resistance of the material.  It should be indicated if the material was chosen by the purchaser.";
            }
            ProtectionMeasures_5.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_20);
            // Corrosion allowance, with a label that combines 2.2.3 b) and 2.6.
            var ProtectionMeasures_MeasureDetail_21 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.2.3 b), 2.6",
                LinkTextE = "Annex I: 2.2.3 b), 2.6",
                Sortierung = 2
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_21.Angaben = "Konstruktionszuschlag für Korrosion";
                ProtectionMeasures_MeasureDetail_21.Hilfe = "Geben Sie das zu Grunde gelegte technische Regelwerk z.B. AD 2000 Regelwerk B0 an, wonach ein Korrosionszuschlag gewählt wurde. Erfolgte die Festlegung des Konstruktionszuschlages durch den Besteller, sollte ein entsprechender Vermerk aufgenommen werden.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_21.Angaben = "Corrosion allowance";
                ProtectionMeasures_MeasureDetail_21.Hilfe = "Input the technical code acc. to which the corrosion allowance was chosen e.g. AD 2000 Regelwerk B0. It should be indicated if the allowance was chosen by the purchaser.";
            }
            ProtectionMeasures_5.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_21);
            // Erosion allowance, labelled 2.2.3 b) and 2.7, Sortierung 3.
            var ProtectionMeasures_MeasureDetail_22 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.2.3 b), 2.7",
                LinkTextE = "Annex I: 2.2.3 b), 2.7",
                Sortierung = 3
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_22.Angaben = "Konstruktionszuschlag für Erosion";
                ProtectionMeasures_MeasureDetail_22.Hilfe = "Geben Sie das zu Grunde gelegte technische Regelwerk an, wonach ein Erosionszuschlag gewählt wurde. Erfolgte die Festlegung des Konstruktionszuschlages durch den Besteller, sollte ein entsprechender Vermerk aufgenommen.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_22.Angaben = "Erosion allowance";
                ProtectionMeasures_MeasureDetail_22.Hilfe = "Input the technical code acc. to which the erosion allowance was chosen. It should be indicated if the allowance was chosen by the purchaser.";
            }
            ProtectionMeasures_5.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_22);
            // Limiting stress against stress corrosion, Sortierung 4. It pairs with the Sigmazul
            // criterion of the corrosion hazard only by subject; no field links them.
            var ProtectionMeasures_MeasureDetail_23 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.2.3 b)",
                LinkTextE = "Annex I: 2.2.3 b)",
                Sortierung = 4
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_23.Angaben = "Begrenzung der Spannung bei Spannungsrisskorrosion";
                ProtectionMeasures_MeasureDetail_23.Hilfe = "Beschreiben  Sie die Maßnahmen zur Vermeidung von Spannungsrisskorrosion (siehe hierzu z.B. TRB 801 Nr. 30).";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_23.Angaben = "Limitation of the stress due to stress induced corrosion";
                ProtectionMeasures_MeasureDetail_23.Hilfe = "Describe the measures to be chosen to avoid stress induced  corrosion (see e.g. TRB 801 No. 30).";
            }
            ProtectionMeasures_5.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_23);
            // Interior coating, exterior coating and cathodic protection (Sortierung 5 to 7) all
            // carry the label 2.6.
            var ProtectionMeasures_MeasureDetail_24 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.6",
                LinkTextE = "Annex I: 2.6",
                Sortierung = 5
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_24.Angaben = "Innenbeschichtung";
                ProtectionMeasures_MeasureDetail_24.Hilfe = "Geben Sie die Art der Beschichtung an und die Quelle für den Nachweis der Medienbeständigkeit.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_24.Angaben = "Interior coating";
                ProtectionMeasures_MeasureDetail_24.Hilfe = "Input the type of coating and the source for the medium resistance.";
            }
            ProtectionMeasures_5.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_24);
            var ProtectionMeasures_MeasureDetail_25 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.6",
                LinkTextE = "Annex I: 2.6",
                Sortierung = 6
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_25.Angaben = "Außenbeschichtung /-isolierung";
                ProtectionMeasures_MeasureDetail_25.Hilfe = "Geben Sie die Art der Beschichtung an.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_25.Angaben = "External coating / -isolation";
                ProtectionMeasures_MeasureDetail_25.Hilfe = "Input the type of coating.";
            }
            ProtectionMeasures_5.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_25);
            var ProtectionMeasures_MeasureDetail_26 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.6",
                LinkTextE = "Annex I: 2.6",
                Sortierung = 7
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_26.Angaben = "Einsatz von kathodischem Korrosionsschutz";
                ProtectionMeasures_MeasureDetail_26.Hilfe = "Geben Sie an, ob ein kathodischer Korrosionsschutz verwendet wird.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_26.Angaben = "Application of cathodic corrosion protection";
                ProtectionMeasures_MeasureDetail_26.Hilfe = "Input if cathodic corrosion protection is used.";
            }
            ProtectionMeasures_5.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_26);

            // Fire protection, Sortierung 5. Bildindex 8 equals the external-fire hazard's BildID,
            // and all three details are labelled 2.12.
            var ProtectionMeasures_6 = new ProtectionMeasure()
            {
                Baugruppe = false,
                Bildindex = 8,
                Sortierung = 5
            };
            if (lang == "de")
            {
                ProtectionMeasures_6.Name = "Brandschutz";
                ProtectionMeasures_6.Schutz = "Externen Brand";
            }
            else
            {
                ProtectionMeasures_6.Name = "Fire protection";
                ProtectionMeasures_6.Schutz = "external fire by";
            }
            cm.Add(ProtectionMeasures_6);
            var ProtectionMeasures_MeasureDetail_27 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.12", 
                LinkTextE = "Annex I: 2.12",
                Sortierung = 1
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_27.Angaben = "Brandschutzisolierung";
                ProtectionMeasures_MeasureDetail_27.Hilfe = "Beschreiben Sie die vorgesehene Brandschutzisolierung.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_27.Angaben = "Fire protection isolation";
                ProtectionMeasures_MeasureDetail_27.Hilfe = "Describe the fire protection insulation.";
            }
            ProtectionMeasures_6.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_27);
            // Sprinkling. Only the English help suggests a unit (l/h).
            var ProtectionMeasures_MeasureDetail_28 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.12",
                LinkTextE = "Annex I: 2.12",
                Sortierung = 2
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_28.Angaben = "Berieselung";
                ProtectionMeasures_MeasureDetail_28.Hilfe = "Beschreiben Sie die vorgesehene Berieselung.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_28.Angaben = "Sprinkling";
                ProtectionMeasures_MeasureDetail_28.Hilfe = "Describe the sprinkling (e.g. l/h).";
            }
            ProtectionMeasures_6.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_28);
            var ProtectionMeasures_MeasureDetail_29 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.12",
                LinkTextE = "Annex I: 2.12",
                Sortierung = 3
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_29.Angaben = "Fire-Safe Konstruktion";
                ProtectionMeasures_MeasureDetail_29.Hilfe = "Geben Sie das zu Grunde gelegte Regelwerk für die fire-safe Prüfung an.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_29.Angaben = "Fire-Safe construction";
                ProtectionMeasures_MeasureDetail_29.Hilfe = "Input the technical code of testing.";
            }
            ProtectionMeasures_6.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_29);
            // Interlock, Sortierung 6, Bildindex 7, guarding against release of medium when the
            // equipment is opened.
            var ProtectionMeasures_7 = new ProtectionMeasure()
            {
                Baugruppe = false,
                Bildindex = 7,
                Sortierung = 6            };
            if (lang == "de")
            {
                ProtectionMeasures_7.Name = "Verriegelung";
                ProtectionMeasures_7.Schutz = "Freisetzen von Medium unter Druck beim Öffnen durch";
            }
            else
            {
                ProtectionMeasures_7.Name = "Interlock";
                ProtectionMeasures_7.Schutz = "release of medium by opening of pressure equipment by";
            }
            cm.Add(ProtectionMeasures_7);
            // Interlock details are added with Sortierung 4, 2, 1, 3. A consumer that orders by
            // Sortierung shows the temperature interlock first, then pressure, then door, and this
            // mechanical one last. Insertion order puts this one first.
            var ProtectionMeasures_MeasureDetail_30 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.3",
                LinkTextE = "Annex I: 2.3",
                Sortierung = 4
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_30.Angaben = "Mechanische Verriegelung mit Druckwarneinrichtung und Restdruckentlastung (Spaltbildung)";
                ProtectionMeasures_MeasureDetail_30.Hilfe = "Geben Sie das zu Grunde gelegte Regelwerk zur konstruktiven Umsetzung an z.B. AD 2000 Regelwerk A5.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_30.Angaben = "Mechanical interlock with pressure warning apparatus and residual pressure discharge (gap formation)";
                ProtectionMeasures_MeasureDetail_30.Hilfe = "Describe the applied technical code ...";
            }
            ProtectionMeasures_7.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_30);
            // Electrical interlock against pressure, Sortierung 2.
            var ProtectionMeasures_MeasureDetail_31 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.3",
                LinkTextE = "Annex I: 2.3",
                Sortierung = 2
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_31.Angaben = "Elektrische Verriegelung gegen Druck";
                ProtectionMeasures_MeasureDetail_31.Hilfe = "Beschreiben Sie die Maßnahmen zur Sicherstellung der elektrischen Verriegelung gegen Druck (einschl. zu Grunde gelegter Regelwerke), u.U. ergänzt durch  einen Verweis auf entsprechende Schemata / Schaltpläne.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_31.Angaben = "Electrical interlock against pressure";
                ProtectionMeasures_MeasureDetail_31.Hilfe = "Describe the means for a electronic interlock against pressure with reference to wiring diagrams if necessary.";
            }
            ProtectionMeasures_7.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_31);
            // Electrical interlock against temperature. It has the lowest Sortierung (1) though it
            // is added third.
            var ProtectionMeasures_MeasureDetail_32 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.3",
                LinkTextE = "Annex I: 2.3",
                Sortierung = 1
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_32.Angaben = "Elektrische Verriegelung gegen Temperatur";
                ProtectionMeasures_MeasureDetail_32.Hilfe = "Beschreiben Sie die Maßnahmen zur Sicherstellung der elektrischen Verriegelung gegen Temperatur (einschl. zu Grunde gelegter Regelwerke), u.U. ergänzt durch  einen Verweis auf entsprechende Schemata / Schaltpläne.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_32.Angaben = "Electrical interlock against temperature";
                ProtectionMeasures_MeasureDetail_32.Hilfe = "Describe the means for a electronic interlock against temperature with reference to wiring diagrams if necessary.";
            }
            ProtectionMeasures_7.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_32);
            // The door interlock covers both the mechanical and electrical case in one detail,
            // Sortierung 3.
            var ProtectionMeasures_MeasureDetail_33 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.3",
                LinkTextE = "Annex I: 2.3",
                Sortierung = 3
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_33.Angaben = "mechanische / elektrische Verriegelung der Druckzufuhr bei geöffneter Tür";
                ProtectionMeasures_MeasureDetail_33.Hilfe = "Beschreiben Sie die  Maßnahmen zur Sicherstellung der mechanischen bzw. elektrischen  Verriegelung der Druckzufuhr bei geöffneter Tür (einschl. zu Grunde gelegter Regelwerke), u.U. ergänzt durch einen Verweis auf entsprechende Schemata / Schaltpläne.";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_33.Angaben = "mechanical / electrical interlock of pressure supply at opened door";
                ProtectionMeasures_MeasureDetail_33.Hilfe = "Describe the means for a mechanical / electronic interlock against pressure if the door is opened with reference to wiring diagrams if necessary.";
            }
            ProtectionMeasures_7.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_33);

            // Catch-all single-device measure. Sortierung 20 keeps it after every other
            // Baugruppe-false entry, including the cyber measures at 9 to 11.
            var ProtectionMeasures_9 = new ProtectionMeasure()
            {
                Baugruppe = false,
                Bildindex = 19,
                Sortierung = 20
            };
            if (lang == "de")
            {
                ProtectionMeasures_9.Name = "Sonstige Schutzmaßnahmen";
                ProtectionMeasures_9.Schutz = "Sonstige Gefahren";
            }
            else
            {
                ProtectionMeasures_9.Name = "Other preventive measures";
                ProtectionMeasures_9.Schutz = "other hazards";
            } 
            cm.Add(ProtectionMeasures_9);
            // The link fields are assigned empty strings explicitly. Its only Sortierung value, 7,
            // has no effect beyond this one-item list.
            var ProtectionMeasures_MeasureDetail_34 = new MeasureDetail()
            {
                Link = "",
                LinkE = "",
                LinkText = "",
                LinkTextE = "",
                Sortierung = 7
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_34.Angaben = "Besondere, tägliche Überwachung";
                ProtectionMeasures_MeasureDetail_34.Hilfe = "Es wird täglich einen Begehung durchgeführt - Hinweis in Betriebsanleitung";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_34.Angaben = "Special, dayly controlling";
                ProtectionMeasures_MeasureDetail_34.Hilfe = "A daily inspection is carried out - note in operating instructions";
            }
            ProtectionMeasures_9.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_34);
            
            // Assembly measures start here: Baugruppe true, Sortierung from 100, and Schutz empty
            // in both languages. Bildindex 0 equals the BildID of the assembly hazard for pressure
            // above PS.
            var ProtectionMeasures_10 = new ProtectionMeasure()
            {
                Baugruppe = true,
                Bildindex = 0,
                Sortierung = 100
            };
            if (lang == "de")
            {
                ProtectionMeasures_10.Name = "unzulässige Drucküberschreitung" ;
                ProtectionMeasures_10.Schutz = "";
            }
            else
            {
                ProtectionMeasures_10.Name = "Pressure exceeds PS";
                ProtectionMeasures_10.Schutz = "";
            } 
            cm.Add(ProtectionMeasures_10);
            // Safety valve. The four pressure-relief details share the label 2.10, 2.11 and take
            // Sortierung 1 to 4 in insertion order.
            var ProtectionMeasures_MeasureDetail_35 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.10, 2.11",
                LinkTextE = "Annex I: 2.10, 2.11",
                Sortierung = 1
            };
                if (lang == "de")
                {
                    ProtectionMeasures_MeasureDetail_35.Angaben = "Sicherheitsventil";
                    ProtectionMeasures_MeasureDetail_35.Hilfe = "Geben Sie Typ und Leistungsdaten des verwendeten Sicherheitsventils an sowie die Prüfgrundlage.  Beachten Sie die Herstellerangaben hinsichtlich z.B. Gestaltung der Zufuhr- bzw. Abblaseleitung (Druckverluste) - weitere Hinweise siehe auch z.B. AD 2000 Regelwerk A2. Das Sicherheitsventil darf nicht durch Absperreinrichtungen unwirksam gemacht werden können.";
                }
                else
                {
                    ProtectionMeasures_MeasureDetail_35.Angaben = "Safety valve";
                    ProtectionMeasures_MeasureDetail_35.Hilfe = "Input type and operating data of the safety valve and the design standard. Observe the manufacturer's specification concerning e.g. the design of the inlet / outlet piping (pressure drop) - further information see e.g. AD 2000 Regelwerk A2. The safety valve must not be ineffective because of a closed valve.";
                }
                ProtectionMeasures_10.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_35);
            // Rupture disk, Sortierung 2. Its help refers to AD 2000 A1, where the valve detail
            // refers to A2.
            var ProtectionMeasures_MeasureDetail_36 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.10, 2.11",
                LinkTextE = "Annex I: 2.10, 2.11",
                Sortierung = 2
            };
                if (lang == "de")
                {
                    ProtectionMeasures_MeasureDetail_36.Angaben = "Berstscheibe";
                    ProtectionMeasures_MeasureDetail_36.Hilfe = "Geben Sie Typ und Leistungsdaten der verwendeten Berstscheibe an sowie die Prüfgrundlage.  Beachten Sie die Herstellerangaben hinsichtlich Gestaltung der Zufuhr- bzw. Abblaseleitung (Druckverluste) - weitere Hinweise siehe auch z.B. AD 2000 Regelwerk A1. Die Berstscheibe darf nicht durch Absperreinrichtungen unwirksam gemacht werden können.";
                }
                else
                {
                    ProtectionMeasures_MeasureDetail_36.Angaben = "Rupture disk";
                    ProtectionMeasures_MeasureDetail_36.Hilfe = "Input type and operating data of the rupture disk and the design standard. Observe the manufacturer's specification concerning the design of the inlet / outlet piping (pressure drop) - see e.g. AD 2000 Regelwerk A1.The rupture disk must not be ineffective because of a closed valve.";
                }
                ProtectionMeasures_10.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_36);
            // Combined valve and disk option, Sortierung 3. The initializer sets Link, LinkE,
            // LinkText and LinkTextE.
            var ProtectionMeasures_MeasureDetail_37 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.10, 2.11",
                LinkTextE = "Annex I: 2.10, 2.11",
                Sortierung = 3
            };
                if (lang == "de")
                {
                    ProtectionMeasures_MeasureDetail_37.Angaben = "Sicherheitsventil und Berstscheibe";
                    ProtectionMeasures_MeasureDetail_37.Hilfe = "Geben Sie Typ und Leistungsdaten der verwendeten Berstscheibe bzw. des Sicherheitsventils an sowie deren Prüfgrundlage.  Beachten Sie die Herstellerangaben hinsichtlich Gestaltung der Zufuhr- bzw. Abblaseleitung (Druckverluste) - weitere Hinweise siehe auch z.B. AD 2000 Regelwerk A1 und A2. Die Berstscheibe und das Sicherheitsventil dürfen nicht durch Absperreinrichtungen unwirksam gemacht werden können.";
                }
                else
                {
                    ProtectionMeasures_MeasureDetail_37.Angaben = "Safety valve and rupture disk";
                    ProtectionMeasures_MeasureDetail_37.Hilfe = "Input type and operating data of the rupture disk and the safety valve and the design standard. Observe the manufacturer's specification concerning the design of the inlet / outlet piping (pressure drop) - see e.g. AD 2000 Regelwerk A1 and A2.The rupture disk and the safety valve must not be ineffective because of a closed valve.";
                }
                ProtectionMeasures_10.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_37);
            // Measurement and control device. The English label uses SRMCR where the German one
            // says MSR.
            var ProtectionMeasures_MeasureDetail_38 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.10, 2.11",
                LinkTextE = "Annex I: 2.10, 2.11",
                Sortierung = 4
            };
                if (lang == "de")
                {
                    ProtectionMeasures_MeasureDetail_38.Angaben = "MSR - Einrichtung";
                    ProtectionMeasures_MeasureDetail_38.Hilfe = "Beschreiben Sie die MSR-Einrichtung z.B. durch Verweis auf Schaltpläne und geben Sie die Prüfgrundlage z. B. AD 2000 Regelwerk A6 an.";
                }
                else
                {
                    ProtectionMeasures_MeasureDetail_38.Angaben = "SRMCR-Device";
                    ProtectionMeasures_MeasureDetail_38.Hilfe = "Describe the SRMCR-device e.g. by reference to circuit diagrams and indicate the technical code applied e.g. AD 2000 Regelwerk A6.";
                }
                ProtectionMeasures_10.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_38);

            // Temperature above TS, Sortierung 101. Bildindex 1 equals the BildID of the matching
            // assembly hazard.
            var ProtectionMeasures_11 = new ProtectionMeasure()
            {
                Baugruppe = true,
                Bildindex = 1,
                Sortierung = 101
            };
                if (lang == "de")
                {
                    ProtectionMeasures_11.Name = "unzulässige Temperaturüberschreitung";
                    ProtectionMeasures_11.Schutz = "";
                }
            else
                {
                    ProtectionMeasures_11.Name = "Temperature exceeds TS";
                    ProtectionMeasures_11.Schutz = "";
                } 
            cm.Add(ProtectionMeasures_11);
            // Temperature limiter, Sortierung 1, with the 2.10, 2.11 reference.
            var ProtectionMeasures_MeasureDetail_39 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I:  2.10, 2.11",
                LinkTextE = "Annex I:  2.10, 2.11",
                Sortierung = 1
            };
                if (lang == "de")
                {
                    ProtectionMeasures_MeasureDetail_39.Angaben = "Temperaturbegrenzer";
                    ProtectionMeasures_MeasureDetail_39.Hilfe = "Geben Sie Typ, Einstelldaten und Wirkung des verwendeten Temperaturbegrenzers an, sowie die Prüfgrundlage.";
                }
                else
                {
                    ProtectionMeasures_MeasureDetail_39.Angaben = "Temperature limiter";
                    ProtectionMeasures_MeasureDetail_39.Hilfe = "Input the type and operating data of the temperature limiter and the testing standard.";
                }
                ProtectionMeasures_11.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_39);
            var ProtectionMeasures_MeasureDetail_40 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.10, 2.11",
                LinkTextE = "Annex I: 2.10, 2.11",
                Sortierung = 2
            };
                if (lang == "de")
                {
                    ProtectionMeasures_MeasureDetail_40.Angaben = "MSR-Einrichtung";
                    ProtectionMeasures_MeasureDetail_40.Hilfe = "Beschreiben Sie die MSR - Einrichtung z.B. durch Verweis auf Schaltpläne und geben Sie die  Prüfgrundlage (z. B. AD 2000 Regelwerk A6) an.";
                }
                else
                {
                    ProtectionMeasures_MeasureDetail_40.Angaben = "SRMCR-device";
                    ProtectionMeasures_MeasureDetail_40.Hilfe = "Describe the SRMCR-device e.g. by reference to circuit diagrams and indicate the technical code applied e.g. AD 2000 Regelwerk A6.";
                }
                ProtectionMeasures_11.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_40);
            // Water level limiter has empty Hilfe in both languages and no link fields.
            var ProtectionMeasures_MeasureDetail_41 = new MeasureDetail()
            {
                Sortierung = 3
            };
                if (lang == "de")
                {
                    ProtectionMeasures_MeasureDetail_41.Angaben = "Wasserstandsbegrenzer";
                    ProtectionMeasures_MeasureDetail_41.Hilfe = "";
                }
            else
                {
                    ProtectionMeasures_MeasureDetail_41.Angaben = "Water level limiter";
                    ProtectionMeasures_MeasureDetail_41.Hilfe = "";
                }
                ProtectionMeasures_11.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_41);
            
            // Overheating, Sortierung 102, with a single detail.
            var ProtectionMeasures_12 = new ProtectionMeasure(){
                Baugruppe = true,
                Bildindex = 8,
                Sortierung = 102
            };
                if (lang == "de")
                {
                    ProtectionMeasures_12.Name = "Überhitzung";
                    ProtectionMeasures_12.Schutz = "";
                }
                else
                {
                    ProtectionMeasures_12.Name = "Overheating";
                    ProtectionMeasures_12.Schutz = "";
                } 
                cm.Add(ProtectionMeasures_12);
            // This is the only detail that references the annex-5 anchor, and its Hilfe is empty
            // in both languages.
            var ProtectionMeasures_MeasureDetail_42 = new MeasureDetail()
            {
                Link = "AI.htm#5._BEFEUERT",
                LinkE = "AI.htm#5",
                LinkText = "Anhang I: 5",
                LinkTextE = "Annex I: 5",
                Sortierung = 1
            };
                if (lang == "de")
                {
                    ProtectionMeasures_MeasureDetail_42.Angaben = "Begrenzung der Wärmeleistung"; ProtectionMeasures_MeasureDetail_42.Hilfe = "";
                }
                else
                {
                    ProtectionMeasures_MeasureDetail_42.Angaben = "Limiting the heat input";
                    ProtectionMeasures_MeasureDetail_42.Hilfe = "";
                }
                ProtectionMeasures_12.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_42);

            // Overfilling, Sortierung 103. Bildindex 9 equals the overfilling hazard's BildID.
            var ProtectionMeasures_13 = new ProtectionMeasure()
            {
                Baugruppe = true,
                Bildindex = 9,
                Sortierung = 103
            };
                if (lang == "de")
                {
                    ProtectionMeasures_13.Name = "Überfüllen";
                    ProtectionMeasures_13.Schutz = "";
                }
                else
                {
                    ProtectionMeasures_13.Name = "Overfilling protection device";
                    ProtectionMeasures_13.Schutz = "";
                } 
                cm.Add(ProtectionMeasures_13);
            // Overfilling protection device, section 2.9. Only the German help also asks for the
            // test basis.
            var ProtectionMeasures_MeasureDetail_43 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.9",
                LinkTextE = "Annex I: 2.9",
                Sortierung = 1
            };
                if (lang == "de")
                {
                    ProtectionMeasures_MeasureDetail_43.Angaben = "Überfüllsicherung";
                    ProtectionMeasures_MeasureDetail_43.Hilfe = "Geben Sie Typ und Einstelldaten der verwendeten Überfüllsicherung an, sowie die Prüfgrundlage.";
                }
                else
                {
                    ProtectionMeasures_MeasureDetail_43.Angaben = "Overfilling protection device";
                    ProtectionMeasures_MeasureDetail_43.Hilfe = "Input the type and operating data of the overfilling protection device.";
                } 
                ProtectionMeasures_13.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_43);

            // Incompatibility of the components, Sortierung 104. Bildindex 10 matches its hazard.
            var ProtectionMeasures_14 = new ProtectionMeasure()
            {
                Baugruppe = true,
                Bildindex = 10,
                Sortierung = 104
            };
                if (lang == "de")
                {
                    ProtectionMeasures_14.Name = "Inkompatibilität der Komponenten";
                    ProtectionMeasures_14.Schutz = "";
                }
                else
                {
                    ProtectionMeasures_14.Name = "Incompatibility of the components";
                    ProtectionMeasures_14.Schutz = "";
                } 
                cm.Add(ProtectionMeasures_14);
            // Compatible components. The help asks for a yes or no answer rather than a reference.
            var ProtectionMeasures_MeasureDetail_44 = new MeasureDetail()
            {
                Link = "AI.htm#2._ENTWURF",
                LinkE = "AI.htm#2",
                LinkText = "Anhang I: 2.8",
                LinkTextE = "Annex I: 2.8",
                Sortierung = 1
            };
                if (lang == "de")
                {
                    ProtectionMeasures_MeasureDetail_44.Angaben = "Verwendung von aufeinender abgestimmten Komponenten";
                    ProtectionMeasures_MeasureDetail_44.Hilfe = "Geben Sie an (Ja / Nein - Antwort), ob die Komponenten der Baugruppe für die vorliegenden Betriebbedingungen z.B. TS, PS, Medium und Betriebsart (z.B. wechselnde Beanspruchung) ausgelegt sind.";
                }
                else
                {
                    ProtectionMeasures_MeasureDetail_44.Angaben = "Selection of compatible components";
                    ProtectionMeasures_MeasureDetail_44.Hilfe = "Input (yes / no) , if all components of the assembly are designed for the operating conditions - e.g. TS , PS, fluid, operating mode (e.g. fluctuating pressure).";
                } 
                ProtectionMeasures_14.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_44);

            // External leakage, Sortierung 105, with two details that set no link fields.
            var ProtectionMeasures_15 = new ProtectionMeasure()
            {
                Baugruppe = true,
                Bildindex = 11,
                Sortierung = 105
            };
                if (lang == "de")
                {
                    ProtectionMeasures_15.Name = "Äußere Undichtheit";
                    ProtectionMeasures_15.Schutz = "";
                }
                else
                {
                    ProtectionMeasures_15.Name = "External leakage";
                    ProtectionMeasures_15.Schutz = "";
                } 
                cm.Add(ProtectionMeasures_15);
            // Gasket materials repeated for assemblies, as a separate object from detail 5, with
            // Sortierung 1.
            var ProtectionMeasures_MeasureDetail_45 = new MeasureDetail()
            {
                Sortierung = 1
            };
                if (lang == "de")
                {
                    ProtectionMeasures_MeasureDetail_45.Angaben = "Geeignete Dichtungswerkstoffe";
                    ProtectionMeasures_MeasureDetail_45.Hilfe = "Geben Sie den/die verwendeten Dichtungswerkstoffe an mit Hinweis auf den Eignungsnachweis (z.B. für TS, Medium) z.B. gemäß Dichtungsherstellerangaben.";
                }
                else
                {
                    ProtectionMeasures_MeasureDetail_45.Angaben = "Suitable gasket materials";
                    ProtectionMeasures_MeasureDetail_45.Hilfe = "Input the gasket materials and indicate their suitability for the medium an operating conditions (e.g. by reference to a gasket manufacturer's specification).";
                } 
                ProtectionMeasures_15.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_45);
            // Interface testing has Sortierung 0 and is added second, so sorting by Sortierung
            // puts it before the gasket detail.
            var ProtectionMeasures_MeasureDetail_46 = new MeasureDetail()
            {
                Sortierung = 0
            };
                if (lang == "de")
                {
                    ProtectionMeasures_MeasureDetail_46.Angaben = "Prüfung der Schnittstellen";
                    ProtectionMeasures_MeasureDetail_46.Hilfe = "Geben Sie an (ja/nein) , ob für die Schnittstellen der Baugruppe die Schutzmaßnahmen wie für die Auslegung, Herstellung und Prüfung eines einzeln gefertigten Druckgerätes erfüllt sind - z.B. Auslegung, Druckprüfung, ZfP, qualifiziertes Personal etc.";
                }
                else
                {
                    ProtectionMeasures_MeasureDetail_46.Angaben = "Testing of connections";
                    ProtectionMeasures_MeasureDetail_46.Hilfe = "Indicate (yes / no) , if the connections of the individual components are treated like an individually manufactured vessel concerning the protection measures e.g. design, pressure test, non-destructive testing, qualified personnel.";
                } 
                ProtectionMeasures_15.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_46);

            // Explosion, Sortierung 107. Its three details share one Hilfe text per language and
            // differ only in Angaben and Sortierung 1 to 3.
            var ProtectionMeasures_16 = new ProtectionMeasure()
            {
                Baugruppe = true,
                Bildindex = 14,
                Sortierung = 107
            };
                if (lang == "de")
                {
                    ProtectionMeasures_16.Name = "Explosion";
                    ProtectionMeasures_16.Schutz = "";
                }
                else
                {
                    ProtectionMeasures_16.Name = "Explosion";
                    ProtectionMeasures_16.Schutz = "";
                } 
                cm.Add(ProtectionMeasures_16);
            // Ventilation against explosive mixtures. No link fields are set for the explosion
            // details.
            var ProtectionMeasures_MeasureDetail_47 = new MeasureDetail()
            {
                Sortierung = 1
            };
                if (lang == "de")
                {
                    ProtectionMeasures_MeasureDetail_47.Angaben = "Durchflutung";
                    ProtectionMeasures_MeasureDetail_47.Hilfe = "Beschreiben Sie die Maßnahmen zur Verhinderung explosionsfähiger Gemische bzw. verweisen Sie auf das entsprechende Regelwerk (z.B. TRD 411 bis TRD 415), das zur Erfüllung des Schutzziels angewendet wurde.";
                }
            
                else
                {
                    ProtectionMeasures_MeasureDetail_47.Angaben = "Ventilation";
                    ProtectionMeasures_MeasureDetail_47.Hilfe = "Describe the safety measures to avoid explosive atmosphere resp. indicate the technical code (e.g. TRD 411 – TRD 415) applied to meet the safety goal.";
                }
                ProtectionMeasures_16.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_47);
            var ProtectionMeasures_MeasureDetail_48 = new MeasureDetail()
            {
                Sortierung = 2
            };
                if (lang == "de")
                {
                    ProtectionMeasures_MeasureDetail_48.Angaben = "Flammenüberwachung";
                    ProtectionMeasures_MeasureDetail_48.Hilfe = "Beschreiben Sie die Maßnahmen zur Verhinderung explosionsfähiger Gemische bzw. verweisen Sie auf das entsprechende Regelwerk (z.B. TRD 411 bis TRD 415), das zur Erfüllung des Schutzziels angewendet wurde.";
                }

                else
                {
                    ProtectionMeasures_MeasureDetail_48.Angaben = "Flame monitoring device";
                    ProtectionMeasures_MeasureDetail_48.Hilfe = "Describe the safety measures to avoid explosive atmosphere resp. indicate the technical code (e.g. TRD 411 – TRD 415) applied to meet the safety goal.";
                }
                ProtectionMeasures_16.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_48);
            var ProtectionMeasures_MeasureDetail_49 = new MeasureDetail()
            {
                Sortierung = 3
            };
                if (lang == "de")
                {
                    ProtectionMeasures_MeasureDetail_49.Angaben = "Temperatruüberwachung";
                    ProtectionMeasures_MeasureDetail_49.Hilfe = "Beschreiben Sie die Maßnahmen zur Verhinderung explosionsfähiger Gemische bzw. verweisen Sie auf das entsprechende Regelwerk (z.B. TRD 411 bis TRD 415), das zur Erfüllung des Schutzziels angewendet wurde.";
                }

                else
                {
                    ProtectionMeasures_MeasureDetail_49.Angaben = "Temperature control device";
                    ProtectionMeasures_MeasureDetail_49.Hilfe = "Describe the safety measures to avoid explosive atmosphere resp. indicate the technical code (e.g. TRD 411 – TRD 415) applied to meet the safety goal.";
                }
                ProtectionMeasures_16.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_49);

            // Release of medium has Baugruppe true and Sortierung 106. An ascending sort therefore
            // places it between external leakage (105) and explosion (107), even though it is
            // inserted after them.
            var ProtectionMeasures_17 = new ProtectionMeasure()
            {
                Baugruppe = true,
                Bildindex = 12,
                Sortierung = 106
            };
                if (lang == "de")
                {
                    ProtectionMeasures_17.Name = "Freisetzen von Medium";
                    ProtectionMeasures_17.Schutz = "";
                }
                else
                {
                    ProtectionMeasures_17.Name = "Set free of medium";
                    ProtectionMeasures_17.Schutz = "";
                } 
                cm.Add(ProtectionMeasures_17);
            // Its single detail has Sortierung 108. As the only detail of this measure, the value
            // matters only if details are compared across measures.
            var ProtectionMeasures_MeasureDetail_50 = new MeasureDetail()
            {
                Sortierung = 108
            };
                if (lang == "de")
                {
                    ProtectionMeasures_MeasureDetail_50.Angaben = "Gefahrloses Ableiten";
                    ProtectionMeasures_MeasureDetail_50.Hilfe = "";
                }
                else
                {
                    ProtectionMeasures_MeasureDetail_50.Angaben = "Safe blow off";
                    ProtectionMeasures_MeasureDetail_50.Hilfe = "";
                }
                ProtectionMeasures_17.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_50);

            // Catch-all assembly measure. Sortierung 119 is the highest in the catalogue, and
            // Bildindex 19 is the same as the single-device catch-all.
            var ProtectionMeasures_N = new ProtectionMeasure()
            {
                Baugruppe = true,
                Bildindex = 19,
                Sortierung = 119
            };
                if (lang == "de")
                {
                    ProtectionMeasures_N.Name = "Sonstige Gefahren";
                    ProtectionMeasures_N.Schutz = "";
                }
                else
                {
                    ProtectionMeasures_N.Name = "Other hazards";
                    ProtectionMeasures_N.Schutz = "";
                } 
                // Added without details, so its MeasureDetailList stays as constructed.
                cm.Add(ProtectionMeasures_N);
            // Returns the catalogue without cyber measures. Those come only from the helpers
            // below, which fill a collection they are given.
            return cm;
        }
        /// <summary>
        /// Adds three assembly cyber measures (Sortierung 108 to 110, Bildindex 100 to 102) to col,
        /// each with two or three details. Schutz is always "Cyberangriffe" or "Cyber attacks", and
        /// the Name reads as its continuation. col must not be null, and repeated calls add
        /// duplicates.
        /// </summary>
        private static void addMeasureCyberBG(string lang, welneNia.Base.TrulyObservableCollection<ProtectionMeasure> col)
        {
            // Sortierung 108 follows the assembly explosion measure (107) and equals the
            // Sortierung of the release-of-medium detail, which belongs to a different list.
            var ProtectionMeasures_18 = new ProtectionMeasure()
            {
                Baugruppe = true,
                Bildindex = 100,
                Sortierung = 108
            };
            if (lang == "de")
            {
                ProtectionMeasures_18.Name = "durch manipulierte Software und Firmware";
                ProtectionMeasures_18.Schutz = "Cyberangriffe";
            }
            else
            {
                ProtectionMeasures_18.Name = "through manipulated software and firmware";
                ProtectionMeasures_18.Schutz = "Cyber attacks";
            }
            // Added before its details, as in fillProtctionMeasures; the details reach it through
            // ProtectionMeasures_18.
            col.Add(ProtectionMeasures_18);
            // Cyber details set only Sortierung and text. Hilfe is assigned an empty string in
            // both branches, and the link fields keep their defaults.
            var ProtectionMeasures_MeasureDetail_51 = new MeasureDetail()
            {
                Sortierung = 1
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_51.Angaben = "Verwendung von digitalen Signaturen und Zertifikaten, um sicherzustellen, dass nur vertrauenswürdige Software und Firmware auf der Baugruppe ausgeführt werden können";
                ProtectionMeasures_MeasureDetail_51.Hilfe = "";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_51.Angaben = "Use of digital signatures and certificates to ensure that only trusted software and firmware can run on the board";
                ProtectionMeasures_MeasureDetail_51.Hilfe = "";
            }
            ProtectionMeasures_18.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_51);
            var ProtectionMeasures_MeasureDetail_52 = new MeasureDetail()
            {
                Sortierung = 2
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_52.Angaben = "Implementierung von Überwachungssystemen, um verdächtige Aktivitäten auf der Baugruppe zu erkennen und zu melden";
                ProtectionMeasures_MeasureDetail_52.Hilfe = "";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_52.Angaben = "Implementation of monitoring systems to detect and report suspicious activity on the assembly";
                ProtectionMeasures_MeasureDetail_52.Hilfe = "";
            }
            ProtectionMeasures_18.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_52);
            var ProtectionMeasures_MeasureDetail_53 = new MeasureDetail()
            {
                Sortierung = 3
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_53.Angaben = "Regelmäßige Überprüfung und Aktualisierung der Firmware und Software, um sicherzustellen, dass sie auf dem neuesten Stand und frei von Sicherheitslücken sind";
                ProtectionMeasures_MeasureDetail_53.Hilfe = "";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_53.Angaben = "Regularly check and update firmware and software to ensure they are up to date and free of security vulnerabilities";
                ProtectionMeasures_MeasureDetail_53.Hilfe = "";
            }
            ProtectionMeasures_18.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_53);

            // Data-loss measure, Sortierung 109, Bildindex 101, with encryption and backup
            // details.
            var ProtectionMeasures_19 = new ProtectionMeasure()
            {
                Baugruppe = true,
                Bildindex = 101,
                Sortierung = 109
            };
            if (lang == "de")
            {
                ProtectionMeasures_19.Name = "die zum Verlust von Daten oder Vertraulichkeit führen";
                ProtectionMeasures_19.Schutz = "Cyberangriffe";
            }
            else
            {
                ProtectionMeasures_19.Name = "leading to loss of data or confidentiality";
                ProtectionMeasures_19.Schutz = "Cyber attacks";
            } 
            col.Add(ProtectionMeasures_19);
            var ProtectionMeasures_MeasureDetail_54 = new MeasureDetail()
            {
                Sortierung = 1
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_54.Angaben = "Verwendung von Verschlüsselungstechnologien, um sicherzustellen, dass Daten auf der Baugruppe verschlüsselt sind und somit auch bei einem möglichen Verlust der physischen Baugruppe nicht von unbefugten Personen eingesehen werden können";
                ProtectionMeasures_MeasureDetail_54.Hilfe = "";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_54.Angaben = "Use of encryption technologies to ensure that data on the assembly is encrypted and thus cannot be accessed by unauthorised persons even in the event of a possible loss of the physical assembly";
                ProtectionMeasures_MeasureDetail_54.Hilfe = "";
            }
            ProtectionMeasures_19.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_54);
            var ProtectionMeasures_MeasureDetail_55 = new MeasureDetail()
            {
                Sortierung = 2
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_55.Angaben = "Verwendung von Backups, um sicherzustellen, dass wichtige Daten auf der Baugruppe gesichert und im Falle eines Datenverlusts schnell wiederhergestellt werden können";
                ProtectionMeasures_MeasureDetail_55.Hilfe = "";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_55.Angaben = "Use backups to ensure that important data on the board is backed up and can be quickly restored in the event of data loss";
                ProtectionMeasures_MeasureDetail_55.Hilfe = "";
            }
            ProtectionMeasures_19.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_55);
            // Hardware-manipulation measure, Sortierung 110, Bildindex 102, with two details.
            var ProtectionMeasures_20 = new ProtectionMeasure()
            {
                Baugruppe = true,
                Bildindex = 102,
                Sortierung = 110
            };
            if (lang == "de")
            {
                ProtectionMeasures_20.Name = "durch gegen Hardwaremanipulationen";
                ProtectionMeasures_20.Schutz = "Cyberangriffe";
            }
            else
            {
                ProtectionMeasures_20.Name = "through against hardware manipulation";
                ProtectionMeasures_20.Schutz = "Cyber attacks";
            }
            col.Add(ProtectionMeasures_20);
            var ProtectionMeasures_MeasureDetail_56 = new MeasureDetail()
            {
                Sortierung = 1
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_56.Angaben = "Implementierung von physischen Sicherheitsmaßnahmen, um zu verhindern, dass die Baugruppe ohne Autorisierung geöffnet oder manipuliert wird";
                ProtectionMeasures_MeasureDetail_56.Hilfe = "";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_56.Angaben = "Implementation of physical security measures to prevent the assembly from being opened or tampered with without authorisation";
                ProtectionMeasures_MeasureDetail_56.Hilfe = "";
            } 
            ProtectionMeasures_20.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_56);
            var ProtectionMeasures_MeasureDetail_57 = new MeasureDetail()
            {
                Sortierung = 2
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_57.Angaben = "Verwendung von Mechanismen, die es ermöglichen, das Gerät zu sperren und zu deaktivieren, wenn es aus dem System entfernt wird oder wenn Manipulationen erkannt werden";
                ProtectionMeasures_MeasureDetail_57.Hilfe = "";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_57.Angaben = "Use of mechanisms to lock and disable the device when it is removed from the system or when tampering is detected";
                ProtectionMeasures_MeasureDetail_57.Hilfe = "";
            }
            ProtectionMeasures_20.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_57);
        }
        /// <summary>
        /// Builds three single-device cyber measures (Sortierung 9 to 11, Bildindex 100 to 102) and
        /// adds each to col only after its details are attached. Sortierung 9 to 11 falls between
        /// the interlock measure (6) and the catch-all (20). A null col throws at the first Add,
        /// after the first measure is already built, and repeated calls add duplicates.
        /// </summary>
        private static void addMeasureCyber(string lang, welneNia.Base.TrulyObservableCollection<ProtectionMeasure> col)
        {
            // Control and monitoring systems measure, Sortierung 9, with five details.
            var ProtectionMeasures_21 = new ProtectionMeasure()
            { 
                Baugruppe = false,
                Bildindex = 100,
                Sortierung = 9
            };
            if (lang == "de")
            {
                ProtectionMeasures_21.Name = "auf die Steuerungs- und Überwachungssysteme";
                ProtectionMeasures_21.Schutz = "Cyberangriffe";
            }
            else
            {
                ProtectionMeasures_21.Name = "on the control and monitoring systems";
                ProtectionMeasures_21.Schutz = "Cyber attacks";
            }
            // The details of these measures set the link fields to empty strings and assign only
            // Angaben. Hilfe is never assigned here, so it keeps MeasureDetail's default.
            var ProtectionMeasures_MeasureDetail_58 = new MeasureDetail()
            {
                Link = "",
                LinkE = "",
                LinkText = "",
                LinkTextE = "",
                Sortierung = 1
                };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_58.Angaben = "Verwendung von sicherheitskritischen Betriebssystemen und Netzwerkkomponenten";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_58.Angaben = "Use of safety-critical operating systems and network components";
            }
            ProtectionMeasures_21.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_58);
            var ProtectionMeasures_MeasureDetail_59 = new MeasureDetail()
            {
                Link = "",
                LinkE = "",
                LinkText = "",
                LinkTextE = "",
                Sortierung = 2
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_59.Angaben = "Verschlüsselung der Kommunikation zwischen den Komponenten des Druckgeräts";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_59.Angaben = "Encryption of the communication between the components of the pressure equipment";
            }
            ProtectionMeasures_21.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_59);
            var ProtectionMeasures_MeasureDetail_60 = new MeasureDetail()
            {
                Link = "",
                LinkE = "",
                LinkText = "",
                LinkTextE = "",
                Sortierung = 3
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_60.Angaben = "Einschränkung des Zugriffs auf die Steuerungs- und Überwachungssysteme auf autorisierte Personen und Systeme";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_60.Angaben = "Restricting access to the control and monitoring systems to authorised persons and systems only";
            } 
            ProtectionMeasures_21.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_60);
            var ProtectionMeasures_MeasureDetail_61 = new MeasureDetail()
            {
                Link = "",
                LinkE = "",
                LinkText = "",
                LinkTextE = "",
                Sortierung = 4
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_61.Angaben = "Implementierung von Firewalls und Intrusion Detection Systemen (IDS) zur Überwachung und Abwehr von Cyberangriffen";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_61.Angaben = "Implementation of firewalls and intrusion detection systems (IDS) for monitoring and defence against cyber attacks";
            } 
            ProtectionMeasures_21.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_61);
            var ProtectionMeasures_MeasureDetail_62 = new MeasureDetail()
            {
                Link = "",
                LinkE = "",
                LinkText = "",
                LinkTextE = "",
                Sortierung = 5
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_62.Angaben = "Regelmäßige Überprüfung der Sicherheitseinstellungen und der Konfiguration der Systeme durch qualifiziertes Personal";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_62.Angaben = "Regular checking of the security settings and the configuration of the systems by qualified personnel";
            } 
            ProtectionMeasures_21.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_62);
            // The measure joins col only now, after all five details, unlike the assembly helper,
            // which adds first.
            col.Add(ProtectionMeasures_21);

            // Unauthorised access to the control system, Sortierung 10, with three details.
            var ProtectionMeasures_22 = new ProtectionMeasure()
            {
                Baugruppe = false,
                Bildindex = 101,
                Sortierung = 10
            };
            if (lang == "de")
            {
                ProtectionMeasures_22.Name = "durch unbefugten Zugriff auf das Steuerungssystem";
                ProtectionMeasures_22.Schutz = "Cyberangriffe";
            }
            else
            {
                ProtectionMeasures_22.Name = "through unauthorised access to the control system";
                ProtectionMeasures_22.Schutz = "Cyber attacks";
            }
            var ProtectionMeasures_MeasureDetail_63 = new MeasureDetail()
            {
                Link = "",
                LinkE = "",
                LinkText = "",
                LinkTextE = "",
                Sortierung = 1
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_63.Angaben = "Verwendung von Zugriffskontrollen, die auf Rollen und Berechtigungen basieren, um sicherzustellen, dass nur autorisierte Personen auf das Steuerungssystem zugreifen können";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_63.Angaben = "Use of access controls based on roles and permissions to ensure that only authorised persons can access the control system";
            } 
            ProtectionMeasures_22.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_63);
            var ProtectionMeasures_MeasureDetail_64 = new MeasureDetail()
            {
                Link = "",
                LinkE = "",
                LinkText = "",
                LinkTextE = "",
                Sortierung = 2
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_64.Angaben = "Schulung des Personals, um sicherzustellen, dass nur qualifizierte Personen das Steuerungssystem bedienen";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_64.Angaben = "Training of staff to ensure that only qualified persons operate the control system";
            } 
            ProtectionMeasures_22.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_64);
            var ProtectionMeasures_MeasureDetail_65 = new MeasureDetail()
            {
                Link = "",
                LinkE = "",
                LinkText = "",
                LinkTextE = "",
                Sortierung = 3
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_65.Angaben = "Implementierung von Überwachungs- und Protokollierungssystemen, um unbefugte Zugriffsversuche zu erkennen und zu melden";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_65.Angaben = "Implementation of monitoring and logging systems to detect and report unauthorised access attempts";
            } 
            ProtectionMeasures_22.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_65);
            // Added after its three details, the same order as the first measure in this helper.
            col.Add(ProtectionMeasures_22);

            // Lack of patch updates, Sortierung 11, Bildindex 102, with three details in
            // Sortierung order 1 to 3.
            var ProtectionMeasures_23 = new ProtectionMeasure()
            {
                Baugruppe = false,
                Bildindex = 102,
                Sortierung = 11
            };
            if (lang == "de")
            {
                ProtectionMeasures_23.Name = "durch fehlende Aktualisierung von Sicherheits-Patches";
                ProtectionMeasures_23.Schutz = "Cyberangriffe";
            }
            else
            {
                ProtectionMeasures_23.Name = "due to lack of updating of security patches";
                ProtectionMeasures_23.Schutz = "Cyber attacks";
            }
            var ProtectionMeasures_MeasureDetail_66 = new MeasureDetail()
            {
                Link = "",
                LinkE = "",
                LinkText = "",
                LinkTextE = "",
                Sortierung = 1
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_66.Angaben = "Implementierung eines regelmäßigen Patch-Management-Prozesses, um sicherzustellen, dass Sicherheits-Patches und Updates regelmäßig überwacht und installiert werden";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_66.Angaben = "Implement a regular patch management process to ensure that security patches and updates are monitored and installed regularly";
            } 
            ProtectionMeasures_23.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_66);
            var ProtectionMeasures_MeasureDetail_67 = new MeasureDetail()
            {
                Link = "",
                LinkE = "",
                LinkText = "",
                LinkTextE = "",
                Sortierung = 2
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_67.Angaben = "Verwendung von Tools zur Überwachung von Schwachstellen, um sicherzustellen, dass Schwachstellen schnell erkannt und behoben werden können";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_67.Angaben = "Use vulnerability monitoring tools to ensure that vulnerabilities can be quickly identified and remediated";
            } 
            ProtectionMeasures_23.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_67);
            var ProtectionMeasures_MeasureDetail_68 = new MeasureDetail()
            {
                Link = "",
                LinkE = "",
                LinkText = "",
                LinkTextE = "",
                Sortierung = 3
            };
            if (lang == "de")
            {
                ProtectionMeasures_MeasureDetail_68.Angaben = "Schulung des Personals, um sicherzustellen, dass sie die Bedeutung von Sicherheits-Patches und Updates verstehen und regelmäßige Installationen durchführen";
            }
            else
            {
                ProtectionMeasures_MeasureDetail_68.Angaben = "Train staff to ensure they understand the importance of security patches and updates and perform regular installations";
            } 
            ProtectionMeasures_23.MeasureDetailList.Add(ProtectionMeasures_MeasureDetail_68);
            // Last addition. col now holds the three new measures in the order 9, 10, 11 after
            // whatever it held before.
            col.Add(ProtectionMeasures_23);
        }
    }
}
