/*
 * Supplies a fixed catalogue of five training slide sets. Constructing UnterweisungList fills
 * Unterweisungen through buildList with hard-coded UnterweisungsItem entries in display order. Each
 * entry carries a title, description, version text, date text, relative paths to a slide PDF, a
 * handout PDF and a preview image, and active and selected flags. Nothing is loaded from storage,
 * so changing the catalogue means editing buildList.
 */
using System;
using System.Collections.Generic;

namespace EVNEVELGlobal.Model {
    public class UnterweisungList {
        /// <summary>
        /// The public setter lets callers replace the whole list after construction.
        /// </summary>
        public List<UnterweisungsItem> Unterweisungen { get; set; }
        public UnterweisungList() {
            buildList();
        }
        /// <summary>
        /// Assigns a new list before adding, so it always yields exactly these five entries in this
        /// order.
        /// </summary>
        private void buildList() {
            Unterweisungen = new List<UnterweisungsItem>();
            // Datum is plain text that is never parsed, so entries can use differing forms. Only
            // this entry starts with isSelected true.
            UnterweisungsItem UnterweisungsPPT1 = new UnterweisungsItem() {
                Datum = "04/2017",
                Title = "Anlagenverordnung - AwSV",
                Description = "Was nun?",
                FolienName = "Files/Unterweisungsfolien01.pdf",
                HandoutName = "Files/Handout01.pdf",
                ImageName = "/Assets/Unterweisung/U01.jpg",
                isActive = true,
                Version = "1.2.0",
                isSelected = true
            };
            Unterweisungen.Add(UnterweisungsPPT1);
            UnterweisungsItem UnterweisungsPPT2 = new UnterweisungsItem() {
                Datum = "2018",
                Title = "Ausgewählte Anforderungen aus der AwSV",
                Description = "Anlagendokumentation, Anzeigepflicht, Betriebsanweisung, Merkblatt",
                FolienName = "Files/Unterweisungsfolien02.pdf",
                HandoutName = "Files/Handout02.pdf",
                ImageName = "/Assets/Unterweisung/U02.jpg",
                isActive = true,
                Version = "2.0.0",
                isSelected = false
            };
            Unterweisungen.Add(UnterweisungsPPT2);

            UnterweisungsItem UnterweisungsPPT3 = new UnterweisungsItem() {
                Datum = "2021",
                Title = "Fachbetrieb nach EVNEVEL",
                Description = "Der Fachbetrieb nach EVNEVEL",
                FolienName = "Files/Unterweisungsfolien03.pdf",
                HandoutName = "Files/Handout03.pdf",
                ImageName = "/Assets/Unterweisung/U03.jpg",
                isActive = true,
                Version = "2.2.0",
                isSelected = false
            };
            Unterweisungen.Add(UnterweisungsPPT3);  

            // This entry is marked inactive, uses a placeholder image and points at the same slide
            // and handout files as the third entry; the fifth entry likewise reuses the second
            // entry's files.
            UnterweisungsItem UnterweisungsPPT4 = new UnterweisungsItem() {
                Datum = "2022",
                Title = "Technisches Regelwerk",
                Description = "(folgt)",
                FolienName = "Files/Unterweisungsfolien03.pdf",
                HandoutName = "Files/Handout03.pdf",
                ImageName = "/Assets/Unterweisung/Unknown.jpg",
                isActive = false,
                Version = "2.3.0",
                isSelected = false
            };
            Unterweisungen.Add(UnterweisungsPPT4);

            UnterweisungsItem UnterweisungsPPT5 = new UnterweisungsItem() {
                Datum = "2023",
                Title = "Aufbau des Wasserrechts",
                Description = "beim Umgang mit wassergefährdenden Stoffen (folgt)",
                FolienName = "Files/Unterweisungsfolien02.pdf",
                HandoutName = "Files/Handout02.pdf",
                ImageName = "/Assets/Unterweisung/Unknown.jpg",
                isActive = false,
                Version = "2.4.0",
                isSelected = false
            };
            Unterweisungen.Add(UnterweisungsPPT5);
        }

    }

    /// <summary>
    /// Plain data holder with no change notification. File and image names are stored as given and
    /// are not checked for existence.
    /// </summary>
    public class UnterweisungsItem {
        public string Title { get; set; }
        public string Description { get; set; }
        public string Version { get; set; }
        public string Datum { get; set; }
        public string FolienName { get; set; }
        public string HandoutName { get; set; }
        public bool isActive { get; set; }
        public string ImageName { get; set; }
        public bool isSelected { get; set; }
    }
}
