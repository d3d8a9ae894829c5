/*
 * Dates and intro text of the online customer survey per product. The what's-new lists show a
 * survey entry while the current time lies between GetSurveyStart and GetSurveyEnd (both
 * inclusive). A product with no entry in Surveys has no survey: its window lies in the past.
 */
using System;
using System.Collections.Generic;
using welneNia.Base;

namespace welneNia.Survey
{
    public class SurveyData
    {
        /// <summary>
        /// One survey: its window and the header text shown in German and English.
        /// </summary>
        public class SurveyItem
        {
            public DateTime Start { get; set; }
            public DateTime End { get; set; }
            public string HeaderDE { get; set; }
            public string HeaderEN { get; set; }
        }

        /// <summary>
        /// The running surveys, keyed by product. No survey is running at present.
        /// </summary>
        public static Dictionary<SoftwareEnum, SurveyItem> Surveys = new Dictionary<SoftwareEnum, SurveyItem>();

        public DateTime GetSurveyStart(SoftwareEnum software)
        {
            return Surveys.TryGetValue(software, out SurveyItem item) ? item.Start : DateTime.MinValue;
        }

        public DateTime GetSurveyEnd(SoftwareEnum software)
        {
            return Surveys.TryGetValue(software, out SurveyItem item) ? item.End : DateTime.MinValue;
        }

        /// <summary>
        /// "de" gives the German header, any other language the English one.
        /// </summary>
        public string GetSurveyHeader(string lang, SoftwareEnum software)
        {
            if (!Surveys.TryGetValue(software, out SurveyItem item)) return "";
            return lang == "de" ? item.HeaderDE : item.HeaderEN;
        }
    }
}
