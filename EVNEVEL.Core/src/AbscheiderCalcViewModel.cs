/*
 * Drives the oil separator sizing page. It holds the current AbscheiderProject, restores it when
 * the view model is built and stores it again when the page is left. Where it is stored depends on
 * GlobalAppData.CacheOverAppEnd: as JSON in the settings store, or in a static in-memory cache.
 * Any non-empty FileName assignment reloads the project from that file and, if it loads, records
 * the name in the MRU list, which is written to settings on every exit. The German help texts are
 * built once in the constructor, and the commands read or replace Project through the injected
 * dialog and report services.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using welneNia;
using welneNia.Base;
using welneNia.Interfaces;
using welneNia.Utils;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using EVNEVEL.Core.Interfaces;
using EVNEVELGlobal.Model;

namespace EVNEVEL.Core.ViewModels
{
    /// <summary>
    /// ViewModel for the AbscheiderCalc page.
    /// </summary>
    public partial class AbscheiderCalcViewModel : BaseViewModel, INavigationAware
    {
        /// <summary>
        /// Key-value store that holds both the serialized project (key settingValue) and the
        /// serialized MRU list (key PPsettingValue).
        /// </summary>
        private readonly welneNia.Interfaces.ISettingsService _settings;

        /// <summary>
        /// Settings key for the project JSON, used only when CacheOverAppEnd is set.
        /// </summary>
        private string settingValue = "AbscheiderCalcProjectCache";


        [ObservableProperty]
        private string fileName;

        /// <summary>
        /// Prefix of the compiled help manual URL; ToggleHelp appends the page and chapter anchor.
        /// </summary>
        private string chmFile = "mk:@MSITStore:EVNEVELManual.chm::/";

        /// <summary>
        /// Replaced by the list read from settings in PreLoadTopic, and written back in
        /// saveOnClosing.
        /// </summary>
        private MRU MRUFiles = new MRU();
        /// <summary>
        /// True only between OnRecentFilesChanging and OnRecentFilesChanged, that is, while
        /// RecentFiles is being replaced.
        /// </summary>
        private bool RecentFilesUpdating;
        /// <summary>
        /// Settings key for the MRU list, which is read and written regardless of CacheOverAppEnd.
        /// </summary>
        private string PPsettingValue = "AbscheiderCalcMRUCache";


        [ObservableProperty]
        private ObservableCollection<string> recentFiles;

        /// <summary>
        /// Runs only when FileName actually changes, since the generated setter skips equal values.
        /// Assigning the same path again therefore neither reloads nor touches the MRU list.
        /// </summary>
        partial void OnFileNameChanged(string? value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                // Empty or null names are ignored, so the constructor's FileName = "" loads
                // nothing.
                LoadTheFile();
            }

            // A FileName change that arrives while RecentFiles is being swapped still loads the
            // file but is not added to the MRU list again; a file that failed to load is not added.
            if (!RecentFilesUpdating && !string.IsNullOrEmpty(value) && FileName == value)
            {
                MRUFiles.addMRUItem(value);
                if (MRUFiles.MruList.Count > 0)
                {
                    // A new collection instance is assigned rather than the old one modified, so
                    // the property change fires and the Changing/Changed handlers bracket the
                    // swap.
                    this.RecentFiles = new ObservableCollection<string>(MRUFiles.MruList);
                }
            }
        }

        partial void OnRecentFilesChanging(ObservableCollection<string>? value)
        {
            RecentFilesUpdating = true;
        }

        partial void OnRecentFilesChanged(ObservableCollection<string>? value)
        {
            RecentFilesUpdating = false;
        }

        [ObservableProperty]
        private ResetItem resetItem;

        /// <summary>
        /// The selected item itself is never read; any change of ResetItem discards the current
        /// project and starts a fresh one.
        /// </summary>
        partial void OnResetItemChanged(ResetItem? value)
        {
            Project = new AbscheiderProject();
        }

        [ObservableProperty]
        private ObservableCollection<ResetItem> resetItems;

        [ObservableProperty]
        private AbscheiderProject project = new AbscheiderProject();

        [ObservableProperty]
        private bool helpIsVisible = false;

        [ObservableProperty]
        private bool popupIsOpen;

        [ObservableProperty]
        private string helpChapter;

        [ObservableProperty]
        private string helpQr;
        [ObservableProperty]
        private string helpr;
        [ObservableProperty]
        private string helpA;
        [ObservableProperty]
        private string helpQS;
        [ObservableProperty]
        private string helpQS1;
        [ObservableProperty]
        private string helpQS2;
        [ObservableProperty]
        private string helpQS3;
        [ObservableProperty]
        private string helpGleich;
        [ObservableProperty]
        private string helpfd;
        [ObservableProperty]
        private string helpDichte;
        [ObservableProperty]
        private string helpff;
        [ObservableProperty]
        private string helpSchlamm;
        [ObservableProperty]
        private string helpLeicht;

        [ObservableProperty]
        private ResetItem newItem;

        [ObservableProperty]
        private ObservableCollection<ResetItem> newItems;

        [ObservableProperty]
        private System.Diagnostics.SymbolStore.ISymbolBinder advancedView;

        [ObservableProperty]
        private bool isBackEnabled;

        [ObservableProperty]
        private bool isNextEnabled;

        // Services
        private readonly EVNEVEL.Core.Interfaces.IDialogService _dialogService;
        private readonly EVNEVEL.Core.Interfaces.IReportService _reportService;
        /// <summary>
        /// The order matters here. Project is first set to a fresh instance, and PreLoadTopic may
        /// then overwrite it from a cache. Menu data only fills the header when an entry for
        /// "AbscheiderCalc" exists.
        /// </summary>
        public AbscheiderCalcViewModel(ICoreNavigationService navigationService, welneNia.Interfaces.ISettingsService settings, EVNEVEL.Core.Interfaces.IDialogService dialogService, EVNEVEL.Core.Interfaces.IReportService reportService) : base(navigationService)
        {
            _settings = settings;
            _dialogService = dialogService;

            Project = new AbscheiderProject();

            var m = MenuItemsHelper.getMenuItemEVNEVEL("AbscheiderCalc");
            if (m != null)
            {
                PageHeader = m.Title;
                PageSubHeader = m.SubTitle;
                Icon = m.IconUri;
            }

            HelpIsVisible = false;
            
            // Restores the project and recent files before FileName is touched, so the empty
            // FileName below cannot load over the restored project.
            PreLoadTopic();

            FileName = "";

            _reportService = reportService;

            setupHelp();
        }

        public void OnNavigatedTo(object? parameter)
        {

        }

        private void PreLoadTopic()
        {
            // With CacheOverAppEnd the project survives an app restart via settings; otherwise
            // only the static cache is used, which lasts for the current run.
            if (welneNia.Const.GlobalAppData.CacheOverAppEnd)
            {
                if (_settings.Contains(settingValue))
                {
                    // If the stored JSON cannot be read, the exception is swallowed and the fresh
                    // project from the constructor stays in place.
                    try
                    {
                        this.Project = JsonConvert.DeserializeObject<AbscheiderProject>(
                            _settings.GetValue<string>(settingValue, ""));
                    }
                    catch
                    {
                    }
                }
            }
            else if (EVNEVEL.Core.Const.GlobalAppData.AbscheiderProjectCache != null)
            {
                this.Project = EVNEVEL.Core.Const.GlobalAppData.AbscheiderProjectCache;
            }



            try
            {
                // A read failure or a null result falls through to the null check below, so
                // MRUFiles is never left null.
                MRUFiles = JsonConvert.DeserializeObject<MRU>(
                            _settings.GetValue<string>(PPsettingValue, ""));
            }
            catch
            {
            }
            if (MRUFiles == null)
            {
                MRUFiles = new MRU();
            }
            // RecentFiles stays unassigned when the stored list is empty.
            if (MRUFiles.MruList.Count > 0)
            {
                this.RecentFiles = new ObservableCollection<string>();
                foreach (var m in MRUFiles.MruList)
                {
                    this.RecentFiles.Add(m);
                }
            }
        }

        /// <summary>
        /// Leaving the page writes the project and the MRU list so that PreLoadTopic can restore
        /// them on the next construction.
        /// </summary>
        public void OnNavigatedFrom()
        {
            saveOnClosing();
        }

        public void saveOnClosing()
        {
            if (welneNia.Const.GlobalAppData.CacheOverAppEnd)
            {
                try
                {
                    // If serialization throws, the key is deleted, so the next start begins with a
                    // fresh project instead of restoring an older one.
                    _settings.AddOrUpdateValue(settingValue, JsonConvert.SerializeObject(Project));
                }
                catch
                {
                    _settings.DeleteValue(settingValue);
                }
            }
            else
            {
                EVNEVEL.Core.Const.GlobalAppData.AbscheiderProjectCache = Project;
            }
            // The MRU list is saved on every exit, whichever cache mode applies to the project.
            _settings.AddOrUpdateValue(PPsettingValue, JsonConvert.SerializeObject(MRUFiles));
        }

        private void setupHelp()
        {
            // Each help property starts with a title line, followed by the explanation, joined
            // with Environment.NewLine.
            HelpQr = "Regenabfluss Qr" + Environment.NewLine +
                "Der Regenabfluss Qr wird ermittelt aus der Regenspende r, der Niederschlagsfläche A und dem Abflussbeiwert ψ = 1." + Environment.NewLine +
                "Qr = r · A · Ψ";
            Helpr = "Regenspende r" + Environment.NewLine +
                "Die örtliche maßgebende Regenspende r wird von der zuständigen Behörde festgelegt und kann dort erfragt werden. ";
            HelpA = "Niederschlagsfläche A" + Environment.NewLine +
                "Als Niederschlagsfläche A sind alle nicht überdachten Teilflächen eines Grundstücks / Betriebsgeländes zu erfassen, auf denen mineralische Leichtflüssigkeiten durch Tropfverlust, Fahrzeugreinigung, Instandhaltung, Wartung etc. anfallen und mit Regenwasser abfließen. Diese Flächen sind durch bauliche Maßnahmen (z. B. Gefälle) einzugrenzen. Bei der Ermittlung des Regenwasserabflusses können überdachte Flächen unberücksichtigt bleiben.";
            HelpQS = "Schmutzwasserabfluss in l/s (Qs)" + Environment.NewLine +
                "Qs = Qs1 + Qs2 + Qs3";
            HelpQS1 = "Auslaufventile (Qs1)" + Environment.NewLine +
                "Als Auslaufventile gelten alle vorhandenen Wasserzapfstellen, die gleichzeitig geöffnet sein können und an die keine Reinigungsgeräte angeschlossen sind." + Environment.NewLine;
            // The table gives l/s per valve by its position in the count, largest valve first. For
            // example, DN 25, DN 25 and DN 20 give 1,7 + 1,7 + 0,7 = 4,1 l/s.
            HelpQS1 += "Der Schmutzwasserabfluss in l / s bei Auslaufventilen kann für Versorgungsdrücke bis zu 6 bar(öffentliche Wasserversorgungseinrichtung) nach folgender Tabelle 5 angenommen  werden:" + Environment.NewLine;
            HelpQS1 += "Nennweite der  " + Environment.NewLine;
            HelpQS1 += "Auslaufventile Anzahl der Auslaufventile" + Environment.NewLine;
            HelpQS1 += "                       1.      2.      3.      4.  ab dem 5." + Environment.NewLine;
            HelpQS1 += "DN 15(½“)       0,5     0,5     0,35    0,25    0,1" + Environment.NewLine;
            HelpQS1 += "DN 20(¾“)        1,0     1,0     0,7     0,5     0,2" + Environment.NewLine;
            HelpQS1 += "DN 25(1“)       1,7     1,7     1,2     0,85    0,3" + Environment.NewLine;
            HelpQS1 += "Diese Tabelle berücksichtigt die Gleichzeitigkeit der Nutzung aller Auslaufventile." + Environment.NewLine;
            HelpQS1 += "Bei mehreren Auslaufventilen beginnt die Berechnung mit dem größten Ventil zuerst(z.B. 1´´, 1´´, ¾´´, ½´´)." + Environment.NewLine;
            HelpQS1 += "Bei höheren Versorgungsdrücken als 6 bar(z.B.Eigenwasserversorgungsanlagen) ist eine gesonderte Berechnung nach DIN EN 858 - 2 Ziffer 4.3.4.1 erforderlich.";




            HelpQS2 ="Waschanlagen (Qs2)" + Environment.NewLine +
                "Zu erfassen ist hier die Anzahl der Portalwaschanlagen und Waschstraßen. Der Schmutzwasserabfluss ist auch bei Anlagen mit Wasserrückgewinnung anzusetzen. Eine Reduzierung ist nach DIN EN 858-2 nicht erlaubt. Jede Waschanlage wird mit 2,0 l/s angesetzt.";
            // For example, three cleaning devices give 2,0 + 1,0 + 1,0 = 4,0 l/s.
            HelpQS3 = "Reinigungsgeräte (Qs3)" + Environment.NewLine +
                "Für das erste Reinigungsgerät werden 2,0 l/s angesetzt. Bei mehreren Geräten werden alle weiteren mit nur noch 1,0 l/s bemessen. Dies gilt auch für das erste Reinigungsgerät in Verbindung mit einer Fahrzeug-Waschanlage.";
            HelpGleich = "Berücksichtigung der Gleichzeitigkeit" + Environment.NewLine +
                "Wenn ein Abscheider Regen- und Schmutzwasser behandelt und ein gleichzeitiger Anfall beider Abwässer nicht zu erwarten ist, kann bei der Bemessung der geringere Volumenstrom vernachlässigt werden. Bei der Ermittlung des Qs ist der Erschwernisfaktor zu berücksichtigen.";
            Helpfd = "Abscheiderkomponenten" + Environment.NewLine + Environment.NewLine + "S - Schlammfang" + Environment.NewLine;
            Helpfd += "II - Abscheider Klasse II(Benzinabscheider)" + Environment.NewLine;
            Helpfd += "I - Abscheider Klasse I(Koaleszenzabscheider)" + Environment.NewLine;
            Helpfd += "P - Probenahmeschacht";
            HelpDichte = "Dichte abzuscheidender Leichtflüssigkeiten, g/cm³";
            Helpff = "FAME-Faktor ff" + Environment.NewLine +
                "Bei der Verwendung von Dieselkraftstoff mit FAME-Anteilen (Biodiesel nach DIN EN 14214) oder nur FAME, ist die Dichte entsprechend und die Anlagenkombination zu berücksichtigen.";
            HelpSchlamm = "Bemessung des Schlammfangs" + Environment.NewLine +
                "Die Größe des Schlammfangs ist grundsätzlich von folgenden Kriterien abhängig:" + Environment.NewLine;
            HelpSchlamm += "Abwassermenge als Regen - und Schmutzwasser(Gesamt - Durchflussmenge in l / s)" + Environment.NewLine;
            HelpSchlamm += "Menge der sedimentierbaren Feststoffe(Schlammanfall: keiner, gering, mittel, groß)";
            HelpLeicht = "Speichermenge an Leichtflüssigkeiten" + Environment.NewLine +
                "Bei Abscheideanlagen mit selbsttätiger Verschlusseinrichtung muss die Speichermenge mindestens das zehnfache der Nenngröße in Litern betragen. Soll der Abscheider auch als Rückhalteeinrichtung für ausgelaufene Kraftstoffe verwendet werden, sind entsprechende Speichermengen nachzuweisen und bei Anlagenbetrieb ständig vorzuhalten. Näheres hierzu regelt die ATV-DVWK-A 781." + Environment.NewLine;
            HelpLeicht += "Danach ist mindestens eine Speichermenge an Leichtflüssigkeiten bei der Betankung unter Aufsicht von" + Environment.NewLine;
            HelpLeicht += "  - 150 l bei Abgabeinrichtung für PKW - Betankung" + Environment.NewLine;
            HelpLeicht += "  - 450 l bei Hochleistungsabgabeeinrichtung für LKW - Betankung" + Environment.NewLine;
            HelpLeicht += "und beim Abfüllen der Lagerbehälter entsprechend der Sicherheitseinrichtung 100 Liter bei Verwendung einer Abfüll - Schlauch - Sicherung(ASS), 900 Liter bei Verwendung von Einrichtungen mit Aufmerksamkeitstaste und Not - Aus - Betätigung(ANA) vorzusehen. ";

        }

        [RelayCommand]
        private void ToggleHelp(string helpChapter)
        {
            // For chapter "Qr" the result is "mk:@MSITStore:EVNEVELManual.chm::/Abscheider.htm#Qr".
            // Visibility flips on every call, so a second call hides the panel even when it names
            // another chapter.
            HelpChapter = chmFile + "Abscheider.htm#" + helpChapter;
            HelpIsVisible = !HelpIsVisible;
        }

        [RelayCommand]
        private async void Load()
        {
            try
            {
                // Assigning FileName already runs OnFileNameChanged, which loads the file and
                // updates the MRU list. Exceptions from the dialog are swallowed, leaving the
                // previous project in place.
                FileName = _dialogService.openFile(FileName, Project.FileFilter, Project.FileExt);
                LoadTheFile();
            }
            catch { }
        }

        /// <summary>
        /// Tries JSON first and falls back to XML, so files in either format open. If both fail,
        /// Project keeps its previous content and FileName is cleared.
        /// </summary>
        private void LoadTheFile()
        {
            if (!string.IsNullOrEmpty(FileName))
            {
                var s = _dialogService.loadFile(FileName);
                try
                {
                    this.Project = JsonConvert.DeserializeObject<AbscheiderProject>(s)
                        ?? throw new InvalidOperationException("No project data.");
                }
                catch
                {
                    try
                    {
                        this.Project = XmlUtils.DeserializeFromXmlString<AbscheiderProject>(s);
                    }
                    catch (Exception)
                    {
                        FileName = "";
                        return;
                    }
                }
                this.Project.FileName = FileName;
            }
        }

        [RelayCommand]
        private void Save()
        {
            try
            {
                // Copies the current path into the project before serializing, so the saved file
                // carries its own name.
                Project.FileName = FileName;
                // The name returned by the dialog becomes FileName. If it differs,
                // OnFileNameChanged reloads the just-written file and adds it to the MRU list.
                FileName = _dialogService.saveFile(FileName, Project.FileFilter, Project.FileExt,
                    JsonConvert.SerializeObject(Project));
            }
            catch (Exception ex) { _dialogService.Alert("Die Datei konnte nicht gespeichert werden." + Environment.NewLine + ex.Message, "Daten speichern", "OK"); }
        }

        [RelayCommand]
        private void Reset()
        {
            // Only a confirmed dialog clears the data. FileName keeps its value, so it is still
            // passed to the next save dialog.
            if (_dialogService.YesNo("Möchten Sie die Daten wirklich zurücksetzten?", "Daten zurücksetzen"))
            {
                Project = new AbscheiderProject();
            }
        }

        [RelayCommand]
        private void Print()
        {
            // The report always reflects the in-memory project, whether or not it has been saved.
            _reportService.printAbscheiderCalc(Project);
        }

        [RelayCommand]
        private void OpenPopup()
        {
            // Toggles the popup, so the same command both opens and closes it.
            PopupIsOpen = !PopupIsOpen;
        }

        [RelayCommand]
        private void Back()
        {
        }

        [RelayCommand]
        private void Print2()
        {
        }

        [RelayCommand]
        private void Next()
        {
        }

        [RelayCommand]
        private void New()
        {
        }

        [RelayCommand]
        private void Collapse()
        {
        }
    }
}
