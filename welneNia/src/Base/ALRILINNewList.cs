/*
 * Builds the release-notes list once, in the constructor. Each release becomes one NewInSoftware
 * entry, added newest first. Each entry holds its own feature list of bilingual titles and
 * descriptions, an icon key and the name of the view model to open. Entries are added in falling
 * Sort order, 50 down to 10, so list order and Sort agree. The only runtime input is the clock:
 * while now lies inside the survey window reported by SurveyData, one extra survey feature is
 * added to the third release's list. A list built outside that window never gains the entry later.
 */
using welneNia.Base;
using welneNia.Survey;
using System;

using System.Collections.Generic;


namespace welneNia.Base
{
    /// <summary>
    /// Derives from List, so callers enumerate, index and bind to it like any list. All content
    /// comes from the constructor, and nothing in this class removes or reorders entries.
    /// </summary>
    public class ALRILINNewList : List<NewInSoftware>
    {
        /// <summary>
        /// Every release follows the same steps: create the entry, give it a new FeatureList, add
        /// features in display order, then Add the entry. A newer release belongs at the top with a
        /// Sort above 50, which keeps insertion order and Sort both descending.
        /// </summary>
        public ALRILINNewList()
        {
            // 2024
            NewInSoftware ni2024 = new NewInSoftware() { TitleDE = "Neu in Version 7.4.0 (2024)", Sort = 50 };
            // Each release gets a list of its own, so a feature added here cannot appear under
            // another release.
            ni2024.FeatureList = new List<NewInSoftwareFeature>();
            NewInSoftwareFeature nfi1 = new NewInSoftwareFeature()
            {
                TitleDE = "Video ALRILIN Wegweiser",
                TitleEN = "Video ALRILIN Guide",
                DescriptionDE = "Wegweiser durch die Druckgeräterichtlinie",
                DescriptionEN = "Guide through the Pressure Equipment Directive",
                Icon = "Video",
                ViewModelName = "VideoTutorialsViewModel"
            };
            ni2024.FeatureList.Add(nfi1);
            // The machinery item appears twice: once with German text for MDDEViewModel, once with
            // English text for MDENViewModel. Each copy carries the same text in both its DE and
            // EN fields, so the language is fixed by the entry rather than by the UI language.
            NewInSoftwareFeature nfi2024i1 = new NewInSoftwareFeature()
            {
                TitleDE = "2023/1230 2006/42/EG",
                TitleEN = "2023/1230 2006/42/EG",
                DescriptionDE = "Maschinenverordnung 2023/1230 / Maschinenrichtlinie 2006/42/EG",
                DescriptionEN = "Maschinenverordnung 2023/1230 / Maschinenrichtlinie 2006/42/EG",
                Icon = "MD",
                ViewModelName = "MDDEViewModel",
            };
            ni2024.FeatureList.Add(nfi2024i1);
            NewInSoftwareFeature nfi2024i2 = new NewInSoftwareFeature()
            {
                TitleDE = "2023/1230 2006/42/EC",
                TitleEN = "2023/1230 2006/42/EC",
                DescriptionDE = "Machinery Regulation 2023/1230  / Machinery Directive 2006/42/EC",
                DescriptionEN = "Machinery Regulation 2023/1230  / Machinery Directive 2006/42/EC",
                Icon = "MD",
                ViewModelName = "MDENViewModel",
            };
            ni2024.FeatureList.Add(nfi2024i2);
            NewInSoftwareFeature nfi2024i3 = new NewInSoftwareFeature()
            {
                TitleDE = "CLP/GHS Liste Update",
                TitleEN = "CLP/GHS Liste Update",
                DescriptionDE = "Aktualierung zum 1. Dezember 2023",
                DescriptionEN = "Update as of 1 December 2023",
                Icon = "GHS",
                ViewModelName = "GHSViewModel",
            };
            ni2024.FeatureList.Add(nfi2024i3);
            // Items without a screen of their own, like this error-correction note, point to
            // HomeViewModel.
            NewInSoftwareFeature nfi2024i4 = new NewInSoftwareFeature()
            {
                TitleDE = "Bugfixes",
                TitleEN = "Bugfixes",
                DescriptionDE = "Behebung von Programmfehlern",
                DescriptionEN = "Correction of programme errors",
                Icon = "Home",
                ViewModelName = "HomeViewModel",
            };
            ni2024.FeatureList.Add(nfi2024i4);
            Add(ni2024);
            // 2023
            NewInSoftware ni2023 = new NewInSoftware() { TitleDE = "Neu in Version 7.3.0 (2023)", Sort = 40 };
            ni2023.FeatureList = new List<NewInSoftwareFeature>();
            // The same ViewModelName can appear under several releases, as GHSViewModel does in
            // the newest release too. Entries are never deduplicated.
            NewInSoftwareFeature nfi2023i1 = new NewInSoftwareFeature()
            {
                TitleDE = "CLP/GHS Liste Update",
                TitleEN = "CLP/GHS Liste Update",
                DescriptionDE = "Aktualierung zum 17. Dezember 2022",
                DescriptionEN = "Update as of 17 December 2022",
                Icon = "GHS",
                ViewModelName = "GHSViewModel",
            };
            ni2023.FeatureList.Add(nfi2023i1);
            // For English-only content the German title names the language, and DescriptionDE
            // repeats the English text. The "/2" ending stays part of the ViewModelName string;
            // nothing in this class reads or splits it.
            NewInSoftwareFeature nfi2023i2 = new NewInSoftwareFeature()
            {
                TitleDE = "PER Guidance (Englisch)",
                TitleEN = "PER Guidance",
                DescriptionDE = "Statutory guidance on the Pressure Equipment Safety Regulation 2016",
                DescriptionEN = "Statutory guidance on the Pressure Equipment Safety Regulation 2016",
                Icon = "PER",
                ViewModelName = "PERViewModel/2"
            };
            ni2023.FeatureList.Add(nfi2023i2);
            NewInSoftwareFeature nfi2023i3 = new NewInSoftwareFeature()
            {
                TitleDE = "SPVR Guidance (Englisch)",
                TitleEN = "SPVR Guidance",
                DescriptionDE = "Statutory guidance on the Simple Pressure Vessel Safety Regulation 2016",
                DescriptionEN = "Statutory guidance on the Simple Pressure Vessel Safety Regulation 2016",
                Icon = "SPVR",
                ViewModelName = "SPVRViewModel/2"
            };
            ni2023.FeatureList.Add(nfi2023i3);
            NewInSoftwareFeature nfi2023i4 = new NewInSoftwareFeature()
            {
                TitleDE = "Blue Guide",
                TitleEN = "Blue Guide",
                DescriptionDE = "Leitfaden für die Umsetzung der Produktvorschriften der EU 2016",
                DescriptionEN = "The ‘Blue Guide’ on the implementation of EU products rules 2016",
                Icon = "Book",
                ViewModelName = "BlueGuideViewModel"
            };
            ni2023.FeatureList.Add(nfi2023i4);
            NewInSoftwareFeature nfi2023i5 = new NewInSoftwareFeature()
            {
                TitleDE = "Bugfixes",
                TitleEN = "Bugfixes",
                DescriptionDE = "Behebung von Programmfehlern",
                DescriptionEN = "Correction of programme errors",
                Icon = "Home",
                ViewModelName = "HomeViewModel",
            };
            ni2023.FeatureList.Add(nfi2023i5);
            Add(ni2023);
            // 2022
            NewInSoftware ni2022 = new NewInSoftware() { TitleDE = "Neu in Version 7.2.0 (2022)", Sort = 30 };
            ni2022.FeatureList = new List<NewInSoftwareFeature>();
            // Releases hold different numbers of features, down to a single one here; nothing
            // enforces a count or unique view-model names within or across releases.
            NewInSoftwareFeature nfi2022i1 = new NewInSoftwareFeature()
            {
                TitleDE = "Einheiten umrechnen",
                TitleEN = "Convert units",
                DescriptionDE = "Umrechnen von gängigen Einheiten",
                DescriptionEN = "Conversion of common units",
                Icon = "Units",
                ViewModelName = "UnitViewModel",
            };
            ni2022.FeatureList.Add(nfi2022i1);
            NewInSoftwareFeature nfi2022i5 = new NewInSoftwareFeature()
            {
                TitleDE = "Bugfixes",
                TitleEN = "Bugfixes",
                DescriptionDE = "Behebung von Programmfehlern",
                DescriptionEN = "Correction of programme errors",
                Icon = "Home",
                ViewModelName = "HomeViewModel",
            };
            ni2022.FeatureList.Add(nfi2022i5);
            NewInSoftwareFeature nfi2022i9 = new NewInSoftwareFeature()
            {
                TitleDE = "UKCA Update Juni 2022",
                TitleEN = "UKCA Update June 2022",
                DescriptionDE = "Regierung will Unternehmen die Anbringung neuer Sicherheitskennzeichnungen für Produkte erleichtern",
                DescriptionEN = "Government to make it simpler for businesses to apply new product safety markings",
                Icon = "UKCA",
                ViewModelName = "UKCAGuideViewModel",
            };
            ni2022.FeatureList.Add(nfi2022i9);
            // SurveyData supplies the window for SoftwareEnum.ALRILINProfessional. The test below uses
            // local time and includes both ends.
            SurveyData surveyData = new SurveyData();
            DateTime datenow = DateTime.Now;
            DateTime datefrom = surveyData.GetSurveyStart(SoftwareEnum.ALRILINProfessional);
            DateTime dateto = surveyData.GetSurveyEnd(SoftwareEnum.ALRILINProfessional);
            // Now carries the time of day. So if the end value is a date at midnight, the entry is
            // dropped from the start of that day: an end of day D at 00:00 fails the check at D
            // 09:00.
            if (datenow >= datefrom && datenow <= dateto)
            {
                NewInSoftwareFeature feature = new NewInSoftwareFeature();
                // The title fetches start and end again instead of reusing datefrom and dateto.
                // ToShortDateString formats them in the current culture, so the same window reads
                // differently on German and English systems.
                feature.TitleDE = "Online Umfrage (" + surveyData.GetSurveyStart(SoftwareEnum.ALRILINProfessional).ToShortDateString() + "-" + surveyData.GetSurveyEnd(SoftwareEnum.ALRILINProfessional).ToShortDateString() + ")";
                feature.TitleEN = "Online survey (" + surveyData.GetSurveyStart(SoftwareEnum.ALRILINProfessional).ToShortDateString() + "-" + surveyData.GetSurveyEnd(SoftwareEnum.ALRILINProfessional).ToShortDateString() + ")";
                // The survey text comes from SurveyData, keyed by the language codes "de" and
                // "en".
                feature.DescriptionDE = surveyData.GetSurveyHeader("de", SoftwareEnum.ALRILINProfessional);
                feature.DescriptionEN = surveyData.GetSurveyHeader("en", SoftwareEnum.ALRILINProfessional);
                feature.Icon = "Home";
                feature.ViewModelName = "HomeViewModel";
                // Added after the release's fixed features, so the survey item is always last in
                // that release's list.
                ni2022.FeatureList.Add(feature);
            }
            // The release is added only after the survey check, so the optional feature is already
            // in its list when the entry joins this collection.
            Add(ni2022);
            // 2021                
            NewInSoftware ni2021 = new NewInSoftware() { TitleDE = "Neu in Version 7.1.0 (2021)", Sort = 20 };
            ni2021.FeatureList = new List<NewInSoftwareFeature>();
            // Same English-only pattern: the German fields hold the English description, and the
            // title says which language.
            NewInSoftwareFeature nfi2021i7 = new NewInSoftwareFeature()
            {
                TitleDE = "UKCA Guide (only in English)",
                TitleEN = "UKCA Guide",
                DescriptionDE = "UKCA Guide for pressure equipment and simple pressure vessels",
                DescriptionEN = "UKCA Guide for pressure equipment and simple pressure vessels",
                Icon = "UKCA",
                ViewModelName = "UKCAGuideViewModel"
            };
            ni2021.FeatureList.Add(nfi2021i7);
            NewInSoftwareFeature nfi2021i8 = new NewInSoftwareFeature()
            {
                TitleDE = "PER (only in English)",
                TitleEN = "PER",
                DescriptionDE = "Pressure Equipment Safety Regulation 2016 (consolidated version)",
                DescriptionEN = "Pressure Equipment Safety Regulation 2016 (consolidated version)",
                Icon = "PER",
                ViewModelName = "PERViewModel"
            };
            ni2021.FeatureList.Add(nfi2021i8);
            NewInSoftwareFeature nfi2021i9 = new NewInSoftwareFeature()
            {
                TitleDE = "SPVR (only in English)",
                TitleEN = "SPVR",
                DescriptionDE = "Simple Pressure Vessel Safety Regulation 2016 (consolidated version)",
                DescriptionEN = "Simple Pressure Vessel Safety Regulation 2016 (consolidated version)",
                Icon = "SPVR",
                ViewModelName = "SPVRViewModel"
            };
            ni2021.FeatureList.Add(nfi2021i9);
            NewInSoftwareFeature nfi2021i10 = new NewInSoftwareFeature()
            {
                TitleDE = "Medium Hilfedialog",
                TitleEN = "Medium help dialog",
                DescriptionDE = "Hilfedialog zur Bestimmung der Mediumgruppe",
                DescriptionEN = "Help dialog to determine the medium group",
                Icon = "Classification",
                ViewModelName = "CategorizationViewModel"
            };
            ni2021.FeatureList.Add(nfi2021i10);
            Add(ni2021);
            // 2020            
            NewInSoftware ni2020 = new NewInSoftware() { TitleDE = "Grundversion 7.0.0 (2020)", Sort = 10 };
            // The base release goes in last with the lowest Sort, 10, making it the final entry.
            ni2020.FeatureList = new List<NewInSoftwareFeature>();
            NewInSoftwareFeature nfi2020i1 = new NewInSoftwareFeature()
            {
                TitleDE = "Neue Grundversion",
                TitleEN = "New base version",
                DescriptionDE = "Überarbeitet Version der ALRILIN Professional Software",
                DescriptionEN = "Revised version of the ALRILIN Professional Software",
                Icon = "home",
                ViewModelName = "HomeViewModel"
            };
            ni2020.FeatureList.Add(nfi2020i1);
            NewInSoftwareFeature nfi2020i5 = new NewInSoftwareFeature()
            {
                TitleDE = "Anzahl voller Druckzyklen",
                TitleEN = "Full pressure cycles",
                DescriptionDE = "Zulässige Anzahl voller Druckzyklen nach DIN EN 13445-3",
                DescriptionEN = "Allowable number of full pressure cycles acc. EN 13445-3",
                Icon = "Sound",
                ViewModelName = "PressureCyclesViewModel"
            };
            ni2020.FeatureList.Add(nfi2020i5);
            NewInSoftwareFeature nfi2020i6 = new NewInSoftwareFeature()
            {
                TitleDE = "Berechnungsnennspannung",
                TitleEN = "Nominal design stress",
                DescriptionDE = "Maximal zulässige Werte für die Berechnungsnennspannung für drucktragende Teile außer Schrauben",
                DescriptionEN = "Maximum allowed values of the nominal design stress for pressure parts other than bolts",
                Icon = "Graph",
                ViewModelName = "DesignStressViewModel"
            };
            ni2020.FeatureList.Add(nfi2020i6);
            // The constructor ends here. To repeat the survey check against the current time, a
            // new ALRILINNewList has to be built.
            Add(ni2020);
        }
    }
}
