/*
 * Builds the plant-safety application's release notes the same way: each version entry is created
 * with an empty FeatureList, filled, and then added, so the list reads newest first. Sort runs 60,
 * 50, 40, 30, 20, 10, 0 in insertion order, with one distinct value per entry. ViewModelName takes
 * three shapes here: a view model name, a lowercase name with a slash and a number, and a .chm
 * file name followed by the path of an .htm page. The 4.3.0 entry gains a survey feature when the
 * current time lies within the BetrSichVExpert survey window, checked once at construction.
 */
using System;
using System.Collections.Generic;

namespace welneNia.Base;

/// <summary>
/// Derives from List&lt;NewInSoftware&gt;, so all entries live in the base list and no other state
/// is kept.
/// </summary>
public class BetrSichVNewList : List<NewInSoftware>
{
    /// <summary>
    /// All work happens in the constructor, so every instance rebuilds the full list, including a
    /// fresh survey check.
    /// </summary>
    public BetrSichVNewList()
    {
        // Sort 60 marks the newest entry. Only TitleDE is set, so under any language other than
        // "de" the version title returns null.
        NewInSoftware item7 = new()
        {
            TitleDE = "Update 4.6.0 (2024)",
            Sort = 60,
            FeatureList = []
        };

        // This documentation feature recurs, with the same text and target, in the 4.5.0 entry as
        // a separate object; both must be edited to change it everywhere.
        NewInSoftwareFeature item9 = new()
        {
            TitleDE = "Dokumentation Cyberbedrohungen",
            DescriptionDE = "Dokumentation zur Behandlung von Cyberbedrohungen",
            Icon = "Cyber",
            ViewModelName = "CyberFormViewModel"
        };
        item7.FeatureList.Add(item9);

        // Unlike the TRBS features after it, this one targets start.htm in the TRBS folder rather
        // than a single rule's page.
        NewInSoftwareFeature item10 = new()
        {
            TitleDE = "TRBS Neustrukturierung",
            DescriptionDE = "Strukturanpassung an TRBS Seiten von baua",
            Icon = "TRBS",
            ViewModelName = "trbs.chm/TRBS/start.htm"
        };
        item7.FeatureList.Add(item10);

        // Each TRBS feature below uses the TRBS icon and a page path inside trbs.chm; only the
        // page name differs between them.
        NewInSoftwareFeature item11 = new()
        {
            TitleDE = "TRBS TRBS 1112 TEIL 1 - geändert",
            DescriptionDE = "Explosionsgefährdungen bei und durch Instandhaltungsarbeiten - Beurteilungen und Schutzmaßnahmen",
            Icon = "TRBS",
            ViewModelName = "trbs.chm/TRBS/TRBS_1112_Teil_1.htm"
        };
        item7.FeatureList.Add(item11);

        // TRBS-1115.htm, written with a hyphen, is also the target of features in the 4.5.0 and
        // 4.2.0 entries, so three separate objects point at the same page.
        NewInSoftwareFeature item12 = new()
        {
            TitleDE = "TRBS TRBS 1115 - geändert",
            DescriptionDE = "Sicherheitsrelevante Mess-, Steuer- und Regeleinrichtungen",
            Icon = "TRBS",
            ViewModelName = "trbs.chm/TRBS/TRBS-1115.htm"
        };
        item7.FeatureList.Add(item12);

        // This page also appears under 4.1.0 with the same description.
        NewInSoftwareFeature item13 = new()
        {
            TitleDE = "TRBS 3151/TRGS 751 - neu",
            DescriptionDE = "Vermeidung von Brand-, Explosions- und Druckgefährdungen an Tankstellen und Gasfüllanlagen ...",
            Icon = "TRBS",
            ViewModelName = "trbs.chm/TRBS/TRBS_3151_TRGS_751.htm"
        };
        item7.FeatureList.Add(item13);

        NewInSoftwareFeature item14 = new()
        {
            TitleDE = "EmpfBS 1201 - neu",
            DescriptionDE = "Leitfaden zur Umsetzung von Prüfanforderungen nach verschie- denen Rechtsvorschriften",
            Icon = "TRBS",
            ViewModelName = "trbs.chm/TRBS/EmpfBS_1201.htm"
        };
        item7.FeatureList.Add(item14);

        // The MüG feature points at a different file, mueg.chm, whose start.htm sits at the file's
        // root rather than in a folder.
        NewInSoftwareFeature item1 = new()
        {
            TitleDE = "Marktüberwachungsgesetz – MüG",
            DescriptionDE = "Gesetz zur Marktüberwachung und zur Sicherstellung der Konformität von Produkten",
            Icon = "MÜG",
            ViewModelName = "mueg.chm/start.htm"
        };
        item7.FeatureList.Add(item1);

        // The bug-fix feature is the only one in this entry with English text, and it closes the
        // entry; the same wording recurs in 4.5.0 and 4.4.0.
        NewInSoftwareFeature item6 = new()
        {
            TitleDE = "Bugfixes",
            TitleEN = "Bugfixes",
            DescriptionDE = "Behebung von Programmfehlern",
            DescriptionEN = "Correction of programme errors",
            Icon = "Home",
            ViewModelName = "HomeViewModel"
        };
        item7.FeatureList.Add(item6);

        // The entry is added only after all its features, so its FeatureList is complete when it
        // joins the list.
        Add(item7);

        // Version 4.5.0 adds the cyber guide and the TRBS 1115 Teil 1 page alongside several
        // changed TRBS pages.
        NewInSoftware item8 = new()
        {
            TitleDE = "Update 4.5.0 (2024)",
            Sort = 50,
            FeatureList = []
        };

        // CyberViewModel opens the guide. CyberFormViewModel, in the next feature, is a different
        // target that 4.6.0 shares.
        NewInSoftwareFeature feature10 = new()
        {
            TitleDE = "Cybersicherheit für MSR-Anlagen",
            DescriptionDE = "Guide zur TRBS 1115 Teil 1",
            Icon = "Cyber",
            ViewModelName = "CyberViewModel"
        };
        item8.FeatureList.Add(feature10);

        NewInSoftwareFeature feature11 = new()
        {
            TitleDE = "Dokumentation Cyberbedrohungen",
            DescriptionDE = "Dokumentation zur Behandlung von Cyberbedrohungen",
            Icon = "Cyber",
            ViewModelName = "CyberFormViewModel"
        };
        item8.FeatureList.Add(feature11);

        // TRBS_1115_Teil_1.htm, written with underscores, is a different page from TRBS-1115.htm
        // two features later.
        NewInSoftwareFeature feature12 = new()
        {
            TitleDE = "TRBS 1115 Teil 1",
            DescriptionDE = "Cybersicherheit für sicherheitsrelevante Mess-, Steuer- und Regeleinrichtungen",
            Icon = "TRBS",
            ViewModelName = "trbs.chm/TRBS/TRBS_1115_Teil_1.htm"
        };
        item8.FeatureList.Add(feature12);

        NewInSoftwareFeature feature13 = new()
        {
            TitleDE = "TRBS 1116",
            DescriptionDE = "Qualifikation, Unterweisung und Beauftragung von Beschäftigten für die sichere Verwendung von Arbeitsmitteln",
            Icon = "TRBS",
            ViewModelName = "trbs.chm/TRBS/TRBS_1116.htm"
        };
        item8.FeatureList.Add(feature13);

        NewInSoftwareFeature feature14 = new()
        {
            TitleDE = "TRBS 1115 - geändert",
            DescriptionDE = "Sicherheitsrelevante Mess-, Steuer- und Regeleinrichtungen",
            Icon = "TRBS",
            ViewModelName = "trbs.chm/TRBS/TRBS-1115.htm"
        };
        item8.FeatureList.Add(feature14);

        NewInSoftwareFeature item15 = new()
        {
            TitleDE = "TRBS 1201 Teil 2 - geändert",
            DescriptionDE = "Prüfungen und Kontrollen bei Gefährdungen durch Dampf und Druck",
            Icon = "TRBS",
            ViewModelName = "trbs.chm/TRBS/TRBS_1201_Teil_2.htm"
        };
        item8.FeatureList.Add(item15);

        NewInSoftwareFeature item16 = new()
        {
            TitleDE = "TRBS 1201 Teil 4 - geändert",
            DescriptionDE = "Prüfung von überwachungsbedürftigen Anlagen - Prüfung von Aufzugsanlagen",
            Icon = "TRBS",
            ViewModelName = "trbs.chm/TRBS/TRBS_1201_Teil_4.htm"
        };
        item8.FeatureList.Add(item16);

        NewInSoftwareFeature item17 = new()
        {
            TitleDE = "Bugfixes",
            TitleEN = "Bugfixes",
            DescriptionDE = "Behebung von Programmfehlern",
            DescriptionEN = "Correction of programme errors",
            Icon = "Home",
            ViewModelName = "HomeViewModel"
        };
        item8.FeatureList.Add(item17);

        Add(item8);

        // In version 4.4.0, the CLP/GHS feature matches the one in the water-protection list word
        // for word, but it is a separate object.
        NewInSoftware item20 = new()
        {
            TitleDE = "Update 4.4.0 (2023)",
            Sort = 40,
            FeatureList = []
        };

        NewInSoftwareFeature item21 = new()
        {
            TitleDE = "Wegweiser Update",
            DescriptionDE = "Aktualierung des Wegweiser",
            Icon = "Guide",
            ViewModelName = "GuideViewModel"
        };
        item20.FeatureList.Add(item21);

        NewInSoftwareFeature item22 = new()
        {
            TitleDE = "CLP/GHS Liste Update",
            DescriptionDE = "Aktualierung zum 17. Dezember 2022",
            Icon = "GHS",
            ViewModelName = "GHSViewModel"
        };
        item20.FeatureList.Add(item22);

        NewInSoftwareFeature item23 = new()
        {
            TitleDE = "Bugfixes",
            TitleEN = "Bugfixes",
            DescriptionDE = "Behebung von Programmfehlern",
            DescriptionEN = "Correction of programme errors",
            Icon = "Home",
            ViewModelName = "HomeViewModel"
        };
        item20.FeatureList.Add(item23);

        Add(item20);

        // Version 4.3.0 receives the survey feature, if any, after its two features and before the
        // entry is added, so the survey feature shows last.
        NewInSoftware item24 = new()
        {
            TitleDE = "Update 4.3.0 (2022)",
            Sort = 30,
            FeatureList = []
        };

        // Both features point into trbs.chm: one at the start page of the TRBS folder, the other
        // at TRGS.htm in the TRGS folder.
        NewInSoftwareFeature item25 = new()
        {
            TitleDE = "Neue TRBS im Jahr 2022",
            DescriptionDE = "Alle neuen und geänderten TRBSen",
            Icon = "TRBS",
            ViewModelName = "trbs.chm/TRBS/Start.htm"
        };
        item24.FeatureList.Add(item25);

        NewInSoftwareFeature item26 = new()
        {
            TitleDE = "Neue TRGS im Jahr 2022",
            DescriptionDE = "Alle neuen und geänderten TRGS",
            Icon = "TRGS",
            ViewModelName = "trbs.chm/TRGS/TRGS.htm"
        };
        item24.FeatureList.Add(item26);

        // Mirrors the survey logic of the water-protection list, but asks SurveyData for the
        // BetrSichVExpert window; local time is read once here.
        welneNia.Survey.SurveyData surveyData = new();
        DateTime dt = DateTime.Now;
        DateTime dtstart = surveyData.GetSurveyStart(SoftwareEnum.BetrSichVExpert);
        DateTime dtstop = surveyData.GetSurveyEnd(SoftwareEnum.BetrSichVExpert);

        // Start and end are inclusive bounds. Outside them no survey feature is created, and the
        // entry keeps its two features.
        if (dt >= dtstart && dt <= dtstop)
        {
            // Start and end are fetched again for the titles and formatted with ToShortDateString
            // in the current culture, so the English title reads "Online survey (start-end)" in
            // that culture's date format. The descriptions use the survey header for "de" and
            // "en".
            NewInSoftwareFeature surveyFeature = new()
            {
                TitleDE = "Online Umfrage (" + surveyData.GetSurveyStart(SoftwareEnum.BetrSichVExpert).ToShortDateString() + "-" + surveyData.GetSurveyEnd(SoftwareEnum.BetrSichVExpert).ToShortDateString() + ")",
                TitleEN = "Online survey (" + surveyData.GetSurveyStart(SoftwareEnum.BetrSichVExpert).ToShortDateString() + "-" + surveyData.GetSurveyEnd(SoftwareEnum.BetrSichVExpert).ToShortDateString() + ")",
                DescriptionDE = surveyData.GetSurveyHeader("de", SoftwareEnum.BetrSichVExpert),
                DescriptionEN = surveyData.GetSurveyHeader("en", SoftwareEnum.BetrSichVExpert),
                Icon = "Home",
                ViewModelName = "HomeViewModel"
            };

            item24.FeatureList.Add(surveyFeature);
        }

        Add(item24);

        // Version 4.2.0 mixes target shapes: pages in several .chm files, and
        // betrsichvviewmodel/1, the only lowercase name with a slash and a number in this list.
        NewInSoftware item27 = new()
        {
            TitleDE = "Update 4.2.0 (2021)",
            Sort = 20,
            FeatureList = []
        };

        NewInSoftwareFeature item28 = new()
        {
            TitleDE = "Betriebssicherheitverordnung - BetrSichV",
            DescriptionDE = "Änderungen 2021",
            Icon = "BetrSichV",
            ViewModelName = "betrsichv2015.chm/Start_BetrSichV.htm"
        };
        item27.FeatureList.Add(item28);

        // The number after the slash is part of the target string; what it selects is decided
        // wherever the string is resolved.
        NewInSoftwareFeature item29 = new()
        {
            TitleDE = "Leitlinien",
            DescriptionDE = "Neue Leitlinien zum Stand Oktober 2020",
            Icon = "Guidelines",
            ViewModelName = "betrsichvviewmodel/1"
        };
        item27.FeatureList.Add(item29);

        NewInSoftwareFeature item30 = new()
        {
            TitleDE = "TRBS 1115",
            DescriptionDE = "Sicherheitsrelevante Mess-, Steuer- und Regeleinrichtungen",
            Icon = "TRBS",
            ViewModelName = "trbs.chm/TRBS/TRBS-1115.htm"
        };
        item27.FeatureList.Add(item30);

        NewInSoftwareFeature item31 = new()
        {
            TitleDE = "EmpfBS 1113",
            DescriptionDE = "Beschaffung von Arbeitsmitteln",
            Icon = "TRBS",
            ViewModelName = "trbs.chm/TRBS/EmpfBS_1113.htm"
        };
        item27.FeatureList.Add(item31);

        NewInSoftwareFeature item32 = new()
        {
            TitleDE = "Neu: ÜAnlG",
            DescriptionDE = "Gesetz für überwachungsbedürftige Anlagen",
            Icon = "UEAnlG",
            ViewModelName = "UeAnlG.chm/Start.htm"
        };
        item27.FeatureList.Add(item32);

        NewInSoftwareFeature item33 = new()
        {
            TitleDE = "ProdSG",
            DescriptionDE = "Geändertes Produktsicherheitsgesetz",
            Icon = "ProdSG",
            ViewModelName = "prodsg.chm/Start.htm"
        };
        item27.FeatureList.Add(item33);

        Add(item27);

        // Version 4.1.0 targets four view model names and one .chm page.
        NewInSoftware item38 = new()
        {
            TitleDE = "Update 4.1.0 (2020)",
            Sort = 10,
            FeatureList = []
        };

        NewInSoftwareFeature feature31 = new()
        {
            TitleDE = "TRBS 3151 / TRGS 751",
            DescriptionDE = "Vermeidung von Brand-, Explosions- und Druckgefährdungen an Tankstellen und Gasfüllanlagen ...",
            Icon = "TRBS",
            ViewModelName = "trbs.chm/TRBS/TRBS_3151_TRGS_751.htm"
        };
        item38.FeatureList.Add(feature31);

        // Its description reports bug fixes, yet it is a regular feature that points at
        // CategorizationViewModel rather than at the shared bug-fix target.
        NewInSoftwareFeature feature32 = new()
        {
            TitleDE = "Prüfzuständigkeiten/-fristen",
            DescriptionDE = "Bugfixes, besondere Anlagenteile verbessert",
            Icon = "Classification",
            ViewModelName = "CategorizationViewModel"
        };
        item38.FeatureList.Add(feature32);

        NewInSoftwareFeature feature33 = new()
        {
            TitleDE = "Verordnung über einfache Druckbehälter",
            DescriptionDE = "Verordnung über einfache Druckbehälter - 6. ProdSV vom 06.04.2016",
            Icon = "VeD",
            ViewModelName = "VeDViewModel"
        };
        item38.FeatureList.Add(feature33);

        NewInSoftwareFeature item34 = new()
        {
            TitleDE = "Ortsbewegliche-Druckgeräte-Verordnung",
            DescriptionDE = "Ortsbewegliche-Druckgeräte-Verordnung (ODV) vom 29. November 2011",
            Icon = "ODV",
            ViewModelName = "ODVViewModel"
        };
        item38.FeatureList.Add(item34);

        NewInSoftwareFeature item35 = new()
        {
            TitleDE = "Maschinenverordnung",
            DescriptionDE = "Maschinenverordnung - 9. ProdSV zuletzt geändert: 8.11.2011",
            Icon = "MaschV",
            ViewModelName = "MaschVViewModel"
        };
        item38.FeatureList.Add(item35);

        Add(item38);

        // The base version closes the list with Sort 0, the lowest value, and a single feature
        // that opens HomeViewModel.
        NewInSoftware item36 = new()
        {
            TitleDE = "Grundversion 4.0.0 (2019)",
            Sort = 0,
            FeatureList = []
        };

        NewInSoftwareFeature item37 = new()
        {
            TitleDE = "Neue Grundversion",
            DescriptionDE = "Überarbeitete Version der BetrSichV Expert Software",
            Icon = "home",
            ViewModelName = "HomeViewModel"
        };
        item36.FeatureList.Add(item37);

        Add(item36);
    }
}
