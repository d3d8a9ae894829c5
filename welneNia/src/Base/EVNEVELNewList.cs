/*
 * Builds the water-protection application's release notes as a list of version entries, created
 * entirely in the constructor, so every new instance holds the full history newest first in
 * insertion order. Each entry gets an empty FeatureList, its features are attached, and only then
 * is the entry added to the list. The 2.3.0 entry also receives an online survey feature when the
 * current time lies within the survey window that SurveyData reports; that check runs once, at
 * construction. Version titles and most features set German text only, so their English getters
 * return null.
 */
using System;
using System.Collections.Generic;

namespace welneNia.Base;

/// <summary>
/// The class is itself the list, so callers enumerate the version entries directly; nothing here
/// reorders them by Sort.
/// </summary>
public class EVNEVELNewList : List<NewInSoftware>
{
    public EVNEVELNewList()
    {
        // Sort 70 is shared with the next entry, so ordering by Sort alone cannot separate 2.5.0
        // from 2.4.5. The empty FeatureList is required, because the Add calls below would throw
        // on a null list.
        NewInSoftware item2 = new()
        {
            TitleDE = "Version 2.5.0 (2024)",
            Sort = 70,
            FeatureList = []
        };

        // The two tutorial features share their title and icon and differ only in their
        // description and in the number after the slash in ViewModelName; the English description
        // repeats the German text.
        NewInSoftwareFeature feature1 = new()
        {
            TitleDE = "Video Tutorial",
            TitleEN = "Video Tutorial",
            DescriptionDE = "Gefährdungsstufen",
            DescriptionEN = "Gefährdungsstufen",
            Icon = "Video",
            ViewModelName = "VideoTutorialsViewModel/0"
        };
        item2.FeatureList.Add(feature1);

        NewInSoftwareFeature feature2 = new()
        {
            TitleDE = "Video Tutorial",
            TitleEN = "Video Tutorial",
            DescriptionDE = "Fachbetrieb",
            DescriptionEN = "Fachbetrieb",
            Icon = "Video",
            ViewModelName = "VideoTutorialsViewModel/1"
        };
        item2.FeatureList.Add(feature2);

        // The bug-fix feature sets both languages and points at HomeViewModel. The same text
        // recurs as separate objects in later entries, so changing one does not change the others.
        NewInSoftwareFeature feature3 = new()
        {
            TitleDE = "Bugfixes",
            TitleEN = "Bugfixes",
            DescriptionDE = "Behebung von Programmfehlern",
            DescriptionEN = "Correction of programme errors",
            Icon = "Home",
            ViewModelName = "HomeViewModel"
        };
        item2.FeatureList.Add(feature3);

        Add(item2);

        NewInSoftware item3 = new()
        {
            TitleDE = "Version 2.4.5 (2023)",
            Sort = 70,
            FeatureList = []
        };

        NewInSoftwareFeature feature4 = new()
        {
            TitleDE = "Bugfixes",
            TitleEN = "Bugfixes",
            DescriptionDE = "Behebung von Programmfehlern",
            DescriptionEN = "Correction of programme errors",
            Icon = "Home",
            ViewModelName = "HomeViewModel"
        };
        item3.FeatureList.Add(feature4);

        Add(item3);

        // From here, Sort falls by ten for each older entry: 50, 40, 30, 20, 10.
        NewInSoftware item4 = new()
        {
            TitleDE = "Version 2.4.0 (2023)",
            Sort = 50,
            FeatureList = []
        };

        // Apart from the bug-fix and survey features, features from here on set only German
        // fields, so under any other language their Title and Description return null.
        NewInSoftwareFeature item5 = new()
        {
            TitleDE = "Änderungen EVNEVEL",
            DescriptionDE = "§36 Solaranlage darf nicht errichtet werden ...",
            Icon = "EVNEVEL",
            ViewModelName = "EVNEVELViewModel"
        };
        item4.FeatureList.Add(item5);

        NewInSoftwareFeature item6 = new()
        {
            TitleDE = "CLP/GHS Liste Update",
            DescriptionDE = "Aktualierung zum 17. Dezember 2022",
            Icon = "GHS",
            ViewModelName = "GHSViewModel"
        };
        item4.FeatureList.Add(item6);

        NewInSoftwareFeature item7 = new()
        {
            TitleDE = "WGK Katalog (Rigoletto) Update",
            DescriptionDE = "Aktueller Stand 2023",
            Icon = "WGK",
            ViewModelName = "WGKViewModel"
        };
        item4.FeatureList.Add(item7);

        NewInSoftwareFeature item8 = new()
        {
            TitleDE = "Bugfixes",
            TitleEN = "Bugfixes",
            DescriptionDE = "Behebung von Programmfehlern",
            DescriptionEN = "Correction of programme errors",
            Icon = "Home",
            ViewModelName = "HomeViewModel"
        };
        item4.FeatureList.Add(item8);

        Add(item4);

        // Version 2.3.0 is added only after the survey check, so when the survey feature is
        // present it is the last feature in this entry.
        NewInSoftware item9 = new()
        {
            TitleDE = "Version 2.3.0 (2022)",
            Sort = 40,
            FeatureList = []
        };

        NewInSoftwareFeature item10 = new()
        {
            TitleDE = "Dokumentationsformblätter AwSV Anhang 2",
            DescriptionDE = "Dokumentationsformblätter für Stoffe, Gemische und für für feste Gemische",
            Icon = "Applications",
            ViewModelName = "FormulareViewModel"
        };
        item9.FeatureList.Add(item10);

        NewInSoftwareFeature item11 = new()
        {
            TitleDE = "Einstufung von Gemischen",
            DescriptionDE = "Überarbeitetes Modul zur Einstufung von Gemischen",
            Icon = "Stoffe",
            ViewModelName = "GemischViewModel"
        };
        item9.FeatureList.Add(item11);

        NewInSoftwareFeature item12 = new()
        {
            TitleDE = "Stahlwannenrichtlinie 2020",
            DescriptionDE = "Stahlwannenrichtlinie (StawaR) 2011/2022",
            Icon = "StawaR",
            ViewModelName = "StawaRlViewModel"
        };
        item9.FeatureList.Add(item12);

        // The dates come from SurveyData for EVNEVELKnowHow, and local time is read once. A list
        // created before the survey starts keeps no survey entry, even after the survey opens.
        welneNia.Survey.SurveyData surveyData = new();
        DateTime dt = DateTime.Now;
        DateTime dtstart = surveyData.GetSurveyStart(SoftwareEnum.EVNEVELKnowHow);
        DateTime dtstop = surveyData.GetSurveyEnd(SoftwareEnum.EVNEVELKnowHow);

        // Both bounds are inclusive: a time equal to the start or to the end still shows the
        // survey.
        if (dt >= dtstart && dt <= dtstop)
        {
            // The titles fetch start and end again, rather than reusing dtstart and dtstop. They
            // format the dates with ToShortDateString in the current culture and join them with a
            // hyphen inside parentheses. The descriptions take the survey header for each
            // language.
            NewInSoftwareFeature item13 = new()
            {
                TitleDE = "Online Umfrage (" + surveyData.GetSurveyStart(SoftwareEnum.EVNEVELKnowHow).ToShortDateString() + "-" + surveyData.GetSurveyEnd(SoftwareEnum.EVNEVELKnowHow).ToShortDateString() + ")",
                TitleEN = "Online survey (" + surveyData.GetSurveyStart(SoftwareEnum.EVNEVELKnowHow).ToShortDateString() + "-" + surveyData.GetSurveyEnd(SoftwareEnum.EVNEVELKnowHow).ToShortDateString() + ")",
                DescriptionDE = surveyData.GetSurveyHeader("de", SoftwareEnum.EVNEVELKnowHow),
                DescriptionEN = surveyData.GetSurveyHeader("en", SoftwareEnum.EVNEVELKnowHow),
                Icon = "Home",
                ViewModelName = "HomeViewModel"
            };
            item9.FeatureList.Add(item13);
        }

        Add(item9);

        NewInSoftware item14 = new()
        {
            TitleDE = "Version 2.2.0 (2021)",
            Sort = 30,
            FeatureList = []
        };

        NewInSoftwareFeature item15 = new()
        {
            TitleDE = "Rückhaltung nach AwSV",
            DescriptionDE = "Ablaufschema Rückhaltung nach AwSV",
            Icon = "R1",
            ViewModelName = "RueckhaltungViewModel"
        };
        item14.FeatureList.Add(item15);

        NewInSoftwareFeature item16 = new()
        {
            TitleDE = "Fachbetrieb nach EVNEVEL",
            DescriptionDE = "Unterweisungsfolien zur Schulung",
            Icon = "Unterweisung",
            ViewModelName = "UnterweisungViewModel"
        };
        item14.FeatureList.Add(item16);

        NewInSoftwareFeature item17 = new()
        {
            TitleDE = "Wegweiser Baurecht",
            DescriptionDE = "Wegweiser durch das Baurecht",
            Icon = "Baurecht",
            ViewModelName = "BGuideViewModel"
        };
        item14.FeatureList.Add(item17);

        Add(item14);

        NewInSoftware item18 = new()
        {
            TitleDE = "Version 2.1.0 (2019)",
            Sort = 20,
            FeatureList = []
        };

        NewInSoftwareFeature item19 = new()
        {
            TitleDE = "Eignungsfeststellung und Anzeigepflicht",
            DescriptionDE = "Tool zur Eignungsfeststellung und Anzeigepflicht",
            Icon = "home",
            ViewModelName = "EignungViewModel"
        };
        item18.FeatureList.Add(item19);

        Add(item18);

        // The oldest entry, with Sort 10, closes the list; its two features open HomeViewModel and
        // KatasterViewModel.
        NewInSoftware item20 = new()
        {
            TitleDE = "Grundversion 2.0.0 (2018)",
            Sort = 10,
            FeatureList = []
        };

        NewInSoftwareFeature item21 = new()
        {
            TitleDE = "Neue Grundversion",
            DescriptionDE = "Überarbeitet Version der EVNEVEL Know-how Software",
            Icon = "home",
            ViewModelName = "HomeViewModel"
        };
        item20.FeatureList.Add(item21);

        NewInSoftwareFeature item22 = new()
        {
            TitleDE = "Anlagendokumentation",
            DescriptionDE = "nach Bundes-Anlagenverordnung AwSV",
            Icon = "Doku",
            ViewModelName = "KatasterViewModel"
        };
        item20.FeatureList.Add(item22);

        Add(item20);
    }
}
