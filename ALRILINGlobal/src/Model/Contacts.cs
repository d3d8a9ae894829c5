/*
 * Builds fixed one-entry contact lists for four topics, and each class fills ContactList once in
 * its constructor. The branch on GlobalAppData.Lang picks German text when the value equals "de"
 * and English for any other value, including null. Only the Function text differs between the two
 * branches. Because the language is read at construction, an instance keeps its language after
 * GlobalAppData.Lang changes, and a new instance is needed to reflect the switch.
 */
using welneNia.Const;
using System.Collections.Generic;



namespace ALRILINGlobal.Model
{
    public class Contacts
    {
        public Contacts()
        {
            this.buildList();


        }
        /// <summary>
        /// The setter is public, so callers can replace or extend the list after construction. The
        /// constructor only guarantees that it starts with one entry.
        /// </summary>
        public List<welneNia.Base.Contact> ContactList { get; set; }


        /// <summary>
        /// Private and called only from the constructor, so it runs once per instance. It assigns a
        /// new list, which discards any earlier contents instead of adding a duplicate entry.
        /// </summary>
        private void buildList()
        {
            ContactList = new List<welneNia.Base.Contact>();

            // The string comparison is ordinal and case-sensitive, so "DE" or "de-DE" fall through
            // to the English branch.
            if (GlobalAppData.Lang == "de")
            {
                ContactList.Add(new welneNia.Base.Contact() { Level = 1, Display = "Contoso Prüfdienste AG", SubDisplay = "", EMail = "pressure@contoso.example", Function = "Ihr Kontakt zur Druckgeräterichtlinie bei Contoso", Tel = "+49 (0)800 000 00 00", Geo = "Deutschland", Group = "" });

            }
            else
            {
                ContactList.Add(new welneNia.Base.Contact() { Level = 1, Display = "Contoso Prüfdienste AG", SubDisplay = "", EMail = "pressure@contoso.example", Function = "Your contact for pressure equipment at Contoso", Tel = "+49 (0)800 000 00 00", Geo = "Deutschland", Group = "" });
            }

        }
    }

    /// <summary>
    /// Same pattern as Contacts, with a non-empty SubDisplay that is identical in both languages.
    /// </summary>
    public class UKCAContacts
    {
        public UKCAContacts()
        {
            this.buildList();


        }
        public List<welneNia.Base.Contact> ContactList { get; set; }


        private void buildList()
        {
            ContactList = new List<welneNia.Base.Contact>();

            if (GlobalAppData.Lang == "de")
            {
                ContactList.Add(new welneNia.Base.Contact() { Level = 1, Display = "Contoso Prüfdienste AG", SubDisplay = "Approved Body / Appointed Body", EMail = "ukca@contoso.example", Function = "Ihr Kontakt zu UKCA Regulations bei Contoso", Tel = "+49 (0)800 000 00 00", Geo = "Deutschland", Group = "" });

            }
            else
            {
                ContactList.Add(new welneNia.Base.Contact() { Level = 1, Display = "Contoso Prüfdienste AG", SubDisplay = "Approved Body / Appointed Body", EMail = "ukca@contoso.example", Function = "Your contact for UKCA Regulations at Contoso", Tel = "+49 (0)800 000 00 00", Geo = "Deutschland", Group = "" });
            }

        }
    }

    /// <summary>
    /// Same pattern, but the EMail and Tel values differ from the other three classes. SubDisplay
    /// keeps its trailing comma and space as given.
    /// </summary>
    public class VELVORIOContacts
    {
        public VELVORIOContacts()
        {
            this.buildList();


        }
        public List<welneNia.Base.Contact> ContactList { get; set; }


        private void buildList()
        {
            ContactList = new List<welneNia.Base.Contact>();

            if (GlobalAppData.Lang == "de")
            {
                ContactList.Add(new welneNia.Base.Contact() { Level = 1, Display = "Contoso Schulungen AG", SubDisplay = "Fr. Erika Muster, ", EMail = "software@training.contoso.example", Function = "Fragen zur Software", Tel = "+49 (0)89 0000-0000", Geo = "Deutschland", Group = "" });

            }
            else
            {
                ContactList.Add(new welneNia.Base.Contact() { Level = 1, Display = "Contoso Schulungen AG", SubDisplay = "Fr. Erika Muster, ", EMail = "software@training.contoso.example", Function = "Questions about the software", Tel = "+49 (0)89 0000-0000", Geo = "Deutschland", Group = "" });
            }
        }
    }

    /// <summary>
    /// Same pattern as the other classes, and ContactList always ends up with exactly one entry
    /// whatever the language.
    /// </summary>
    public class BetrSichVContacts
    {
        public BetrSichVContacts()
        {
            this.buildList();


        }
        public List<welneNia.Base.Contact> ContactList { get; set; }


        private void buildList()
        {
            ContactList = new List<welneNia.Base.Contact>();
            ContactList = new List<welneNia.Base.Contact>();

            if (GlobalAppData.Lang == "de")
            {
                ContactList.Add(new welneNia.Base.Contact() { Level = 1, Display = "Contoso Prüfdienste AG", SubDisplay = "", EMail = "betrsichv@contoso.example", Function = "Ihr Kontakt zur BetrSichV bei Contoso", Tel = "+49 (0)800 000 00 00", Geo = "Deutschland", Group = "" });

            }
            else
            {
                ContactList.Add(new welneNia.Base.Contact() { Level = 1, Display = "Contoso Prüfdienste AG", SubDisplay = "", EMail = "betrsichv@contoso.example", Function = "Your contact to BetrSichV at Contoso", Tel = "+49 (0)800 000 00 00", Geo = "Deutschland", Group = "" });
            }

        }
    }
}
