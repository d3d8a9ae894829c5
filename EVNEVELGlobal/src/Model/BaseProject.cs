/*
 * Holds the header data shared by saved projects as an abstract base implementing
 * INotifyPropertyChanged: contact details, project name, editor, date, description and file
 * settings. Most setters compare the new value with the field and call OnPropertyChanged with
 * their own property name only when the value really changes. Land also notifies LandName, which
 * is computed from it. HasChanges and the three file settings only store values and raise no
 * notification.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using EVNEVELGlobal.Model;
using welneNia.Utils;

namespace EVNEVELGlobal.Model
{
    /// <summary>
    /// Abstract, so only derived project types can be created; the empty constructor leaves every
    /// field at its initializer.
    /// </summary>
    public abstract class BaseProject : INotifyPropertyChanged
    {
        
        // kopfdaten
        private string firma = "";
        private string abteilung = "";
        private string ansprechpartner = "";
        private string strasse = "";
        private string plz = "";
        private string ort = "";
        /// <summary>
        /// Kept as an ISO2 code: LandName derives its text from this field through
        /// CountryUtils.getNamefromIso2, and that lookup also runs for this initial value.
        /// </summary>
        private string land = "DE"; 
        private string email = "";
        private string tel = "";
        /// <summary>
        /// Written only through HasChanges, which raises no PropertyChanged event; no other setter
        /// in this class changes it.
        /// </summary>
        private bool hasChanges;
        /// <summary>
        /// Has no initializer, so ProjectEditor is null until it is assigned, unlike the other
        /// strings, which start with empty or default text.
        /// </summary>
        private string projectEditor;
        /// <summary>
        /// Holds default(DateTime), that is DateTime.MinValue, until ProjectDate is assigned.
        /// </summary>
        private DateTime projectDate;
        private string projectName = "Projekt";
        private string projectDesc = "";
        private string fileName = "";
        /// <summary>
        /// This default extension and the filter below use the description|pattern form of file
        /// dialogs, where the pipe separates the displayed text from the pattern.
        /// </summary>
        private string fileExt = ".whgas";
        private string fileFilter = "Abscheiderberechnungsdateien (.whgas)|*.whgas";

        /// <summary>
        /// Class Constructor
        /// </summary>
        public BaseProject()
        {

        }

        #region Properties
        /// <summary>Firma</summary>
        public string Firma
        {
            get => firma;
            set
            {
                // For strings, != compares contents, so assigning an equal string raises no event;
                // every notifying setter below repeats this guard.
                if(firma != value)
                {
                    firma = value;
                    this.OnPropertyChanged("Firma");
                }
            }
        }

        /// <summary>Abteilung</summary>
        public string Abteilung
        {
            get => abteilung;
            set { 
                if(abteilung != value)
                {
                    abteilung = value;
                    this.OnPropertyChanged("Abteilung");
                }
            }
        }

        /// <summary>Ansprechpartner</summary>
        public string Ansprechpartner
        {
            get => ansprechpartner;
            set { 
                if(ansprechpartner != value)
                {
                    ansprechpartner = value;
                    this.OnPropertyChanged("Ansprechpartner");
                }
            }
        }

        /// <summary>Strasse + Hausnummer</summary>
        public string Strasse
        {
            get => strasse;
            set { 
                if(strasse != value)
                {
                    strasse = value;
                    this.OnPropertyChanged("Strasse");
                }
            }
        }

        /// <summary>Postleitzahl</summary>
        public string Plz
        {
            get => plz;
            set { 
                if(plz != value)
                {
                    plz = value;
                    this.OnPropertyChanged("Plz");
                }
            }
        }

        /// <summary>Ort</summary>
        public string Ort
        {
            get => ort;
            set { 
                if(ort != value)
                {
                    ort = value;
                    this.OnPropertyChanged("Ort");
                }
            }
        }

        /// <summary>Land</summary>
        public string Land
        {
            get => land;
            set { 
                if(land != value)
                {
                    land = value;
                    this.OnPropertyChanged("Land");
                    // LandName has neither a setter nor a field, so this second notification is
                    // the only signal that tells bindings its value changed.
                    this.OnPropertyChanged("LandName");
                }
            }
        }

        /// <summary>Name des Landes anstelle des ISO2 Kürzels</summary>
        public string LandName => CountryUtils.getNamefromIso2(land);

        /// <summary>Emailadresse</summary>
        public string Email
        {
            get => email;
            set {
                if (email != value)
                {
                    email = value;
                    this.OnPropertyChanged("Email");
                }
            }
        }

        /// <summary>Telefon</summary>
        public string Tel
        {
            get => tel;
            set { 
                if(tel != value)
                {
                    tel = value;
                    this.OnPropertyChanged("Tel");
                }
            }
        }

        /// <summary>Wurden Änderungen am Projekt vorgenommen</summary>
        public bool HasChanges { get => hasChanges; set => hasChanges = value; }

        /// <summary>Name des Projektes</summary>
        public string ProjectName
        {
            get => projectName;
            set { 
                if(projectName != value)
                {
                    projectName = value;
                    this.OnPropertyChanged("ProjectName");
                }
            }
        }

        /// <summary>Bearbeiter des Projektes</summary>
        public string ProjectEditor
        {
            get => projectEditor;
            set
            {
                if (projectEditor != value)
                {
                    projectEditor = value;
                    this.OnPropertyChanged("ProjectEditor");
                }
            }
        }

        /// <summary>Datum der Überprüfung</summary>
        public DateTime ProjectDate
        {
            get => projectDate;
            set
            {
                // DateTime inequality compares ticks, so a value that differs only in time of day
                // still counts as a change and raises the event.
                if (projectDate != value)
                {
                    projectDate = value;
                    this.OnPropertyChanged("ProjectDate");
                }
            }
        }

        /// <summary>Beschreibung zum Projekt</summary>
        public string ProjectDesc
        {
            get => projectDesc;
            set { 
                if(projectDesc != value)
                {
                    projectDesc = value;
                    this.OnPropertyChanged("ProjectDesc");
                }
            }
        }

        /// <summary>Dateiname</summary>
        public string FileName
        {
            get => fileName;
            set { 
                // Unlike the header setters, FileName, FileExt and FileFilter never call
                // OnPropertyChanged, so views bound to them are not notified.
                if(fileName != value)
                {
                    fileName = value;
                }
            }
        }

        /// <summary>Dateiendung</summary>
        public string FileExt
        {
            get => fileExt;
            set { 
                if(fileExt != value)
                {
                    fileExt = value;
                }
            }
        }

        /// <summary>Filter für Dateitbeschreibung</summary>
        public string FileFilter
        {
            get => fileFilter;
            set
            {
                if (fileFilter != value)
                {
                    fileFilter = value;
                }
            }
        }
        #endregion

        #region Events
        /// <summary>
        /// Changed Property
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Public, so code outside this class can also raise the event for any property name it
        /// passes.
        /// </summary>
        public void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Skips the call when no handler is subscribed, because invoking a null event field
            // would throw a NullReferenceException.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
