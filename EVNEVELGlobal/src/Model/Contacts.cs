/*
 * Builds two fixed in-memory contact lists, one per class. Each list is filled once from its
 * constructor with hard-coded Contact entries. Nothing is read from storage, so changing a contact
 * means editing these initializers.
 */
using System.Collections.Generic;
using welneNia.Base;

namespace EVNEVELGlobal.Model
{
    public class Contacts
    {
        /// <summary>
        /// Set by buildList during construction, so it is never null right after new; the public
        /// setter still lets callers replace or clear it later.
        /// </summary>
        public List<Contact> ContactList { get; set; }

        public Contacts()
        {
            buildList();
        }

        private void buildList()
        {
            ContactList = new List<Contact>();

            // Entries keep insertion order; the two entries differ only in Level and Function, and
            // Group is an empty string in both.
            ContactList.Add(
                new Contact()
                {
                    Level = 1,
                    Display = "Beispiel Industrie Service GmbH",
                    SubDisplay = "Dr. Max Mustermann",
                    EMail = "max.mustermann@beispiel.example",
                    Function = "Leiter der Sachverständigen-Organisation nach §52 AwSV",
                    Tel = "+49 (0)000 000-000",
                    Geo = "Deutschland",
                    Group = ""
                }
                );

            ContactList.Add(
                new Contact()
                {
                    Level = 2,
                    Display = "Beispiel Industrie Service GmbH",
                    SubDisplay = "Dr. Max Mustermann",
                    EMail = "max.mustermann@beispiel.example",
                    Function = "Ansprechpartner Software / Fachbetriebe / Abscheider",
                    Tel = "+49 (0)000 000-000",
                    Geo = "Deutschland",
                    Group = ""
                }
                );

        }

    }

    public class VELVORIOContacts
    {
        /// <summary>
        /// Same pattern as Contacts.ContactList, but filled with the single entry that this class's
        /// own buildList adds.
        /// </summary>
        public List<Contact> ContactList { get; set; }

        public VELVORIOContacts()
        {
            buildList();
        }

        private void buildList()
        {
            ContactList = new List<Contact>();

            ContactList.Add(
                new Contact()
                {
                    Level = 1,
                    Display = "Beispiel Akademie GmbH",
                    SubDisplay = "Fr. Erika Musterfrau, ",
                    EMail = "software@beispiel.example",
                    Function = "Fragen und Vertrieb der Software",
                    Tel = "+49 (0)000 0000-0000",
                    Geo = "Deutschland",
                    Group = ""
                }
                );

        }

    }

}
