/*
 * Holds a hazard classification entry and its sub-items for display, picking German or English
 * text from GlobalAppData.Lang on every property read instead of storing a chosen language.
 * FluidClassificationItem carries the entry's number, remarks, descriptions and GHS chapter text,
 * and switches to separate RLT texts when forRLT is set. Its HPhrases property gathers the
 * H-phrases of all SubItems into one new list. FluidClassificationSubItem supplies a description,
 * a signal word and a pictogram URI built from GlobalAppData.GHSImageSource. Neither class raises
 * change notifications, so changing Lang only shows up when a value is read again.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using welneNia.Const;
using System;
using System.Collections.Generic;

namespace welneNia.GHS
{
    public class FluidClassificationItem
    {
        public FluidClassificationItem() { }

        public string Number { get; set; }
        public string NumberRLT { get; set; }
        public string Remark { get; set; }

        public string RemarkRLT { get; set; }

        /// <summary>
        /// Computed on every get: in RLT mode German returns RemarkRLT and any other language
        /// returns Remark, while outside RLT mode Remark is returned for every language.
        /// </summary>
        public string RemarkText { get => buildRemark(); }

        private string buildRemark()
        {
            string s = "";
            if (forRLT)
            {
                if (GlobalAppData.Lang == "de") { s = RemarkRLT; }
                else { s = Remark; }
            }
            else
            {
                if (GlobalAppData.Lang == "de") { s = Remark; }
                else { s = Remark; }
            }
            return s;
        }

        public string Classification_de { get; set; }
        public string Classification_en { get; set; }

        public string Description_de { get; set; }
        public string Description_en { get; set; }

        public string DescriptionRLT_de { get; set; }

        /// <summary>
        /// Built on each read: outside RLT mode, with Number "3.1" and Description_de "Text",
        /// German gives "3.1) - Text"; in RLT mode German returns DescriptionRLT_de alone, without
        /// the number prefix, while English always uses the numbered Description_en form.
        /// </summary>
        public string Description { get => buildDescription(); }

        private string buildDescription()
        {
            string s = "";
            if (forRLT)
            {
                if (GlobalAppData.Lang == "de") { s = DescriptionRLT_de; } else { s = Number + ")" + " - " + Description_en; }
            }
            else
            {
                if (GlobalAppData.Lang == "de") { s = Number + ")" + " - " + Description_de; } else { s = Number + ")" + " - " + Description_en; }
            }
            return s;
        }

        /// <summary>
        /// returns the right subheader
        /// </summary>
        public string SubHeader { get
            {
                string s = "";
                // The chapter text is appended directly after the fixed regulation title with no
                // separator, so any spacing must already be part of GHS_Chapter_de or
                // GHS_Chapter_en.
                if (GlobalAppData.Lang == "de") { s = "Verordnung 1272/2008 - GHS: Einstufung, Kennzeichnung und Verpackung von Stoffen und Gemischen" + GHS_Chapter_de; }
                else { s = "Regulation 1272/2008 - GHS: Globally Harmonised System of Classification and Labelling of Chemicals" + GHS_Chapter_en; }
                return s;  
            }
         }
        public string GHS_Chapter_de { get; set; }
        public string GHS_Chapter_en { get; set; }

        // gefahrgutpruefung.chm suchbegriff
        public string GHS_chm_de { get; set; }
        public string GHS_chm_en { get; set; }

        // hide header and footer for DG
        public bool forDG { get; set; }

        /// <summary>
        /// Switches RemarkText and Description to their RLT variants.
        /// </summary>
        public bool forRLT { get; set; }

        public int RLTIndex { get; set; }

        public List<FluidClassificationSubItem> SubItems { get; set; }

        /// <summary>
        /// Returns a fresh list on every read, so adding to it changes no sub-item; SubItems must
        /// be set, and a sub-item whose HPhrases is null is skipped while the phrases of
        /// all later sub-items are still gathered.
        /// </summary>
        public List<HPhrase> HPhrases
        {
            get
            {
                List<HPhrase> _hphrases = new List<HPhrase>();
                foreach (FluidClassificationSubItem item in this.SubItems)
                {
                    if (item.HPhrases == null)
                    { continue; }
                    foreach (HPhrase hp in item.HPhrases)
                    {
                        _hphrases.Add(hp);
                    }
                }
                return _hphrases;
            }
        }
    }

    public class FluidClassificationSubItem 
    {
        public FluidClassificationSubItem() { }

        public string Description_de { get; set; }
        public string Description_en { get; set; }
        public string Description { get { if (GlobalAppData.Lang == "de") { return Description_de; } else { return Description_en; } } }

        public List<HPhrase> HPhrases
        {
            get;set;
        }

        public string Pictogram { get; set; }
        public Uri PictogramUri { get => GetIconUriFromName(this.Pictogram); }

        

        internal static Uri GetIconUriFromName(string name)
        {
            if (string.IsNullOrEmpty(name)) { return null; }
            // The name fills the {0} slot of GHSImageSource, so a name N resolves to the packaged
            // image N_40.png; an empty or null name gives null instead of a URI.
            return new Uri(string.Format(GlobalAppData.GHSImageSource, name), UriKind.Absolute);
        }
        public string SignalWord_de { get; set; }
        public string SignalWord_en { get; set; }
        public string SignalWord { get { if (GlobalAppData.Lang == "de") { return SignalWord_de; } else { return SignalWord_en; } } }

    }
}
