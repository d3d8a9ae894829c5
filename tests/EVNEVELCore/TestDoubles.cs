/*
 * Test doubles for the program's own (WPF) services that EVNEVEL.Core's view models call through
 * interfaces: navigation, dialogs, outside actions, reports and licence. They do the view's part:
 * the navigation double calls INavigationAware as the program's NavigationService does, the dialog
 * double answers Yes/No and picks the files the test names. Services of welneNia and EVNEVEL.Core are real.
 */
using EVNEVEL.Core.Interfaces;
using EVNEVELGlobal.AnlagenDoku;
using EVNEVELGlobal.Model;
using EVNEVELGlobal.WGKModel;
using welneNia;
using welneNia.Interfaces;

namespace EVNEVEL.Core.Tests
{
    /// <summary>
    /// Each double records what the view models ask of it in public lists and fields that the tests
    /// read afterwards, and it answers from public fields that the tests set beforehand (Picked,
    /// Answer, OpenPath, SavePath). TestNavigation never changes pages itself: NavigateTo and
    /// GoBack only log, and a test calls Show to act out a page change. Disk access happens in
    /// TestDialog's loadFile and content-taking saveFile, and in TestInteraction's checkDBDirectory
    /// and copyFile. TestLogin rejects every licence and derives activation codes by a fixed
    /// prefix.
    /// </summary>
    public class TestNavigation : ICoreNavigationService
    {
        /// <summary>
        /// Calls and Parameters grow together in NavigateTo, so entry i of one matches entry i of
        /// the other. GoBack adds to Calls only, which breaks that pairing for any later entries.
        /// </summary>
        public List<string> Calls = new List<string>();
        public List<object> Parameters = new List<object>();
        /// <summary>
        /// The picker's result; null acts as a cancelled pick.
        /// </summary>
        public WGKModel Picked;
        /// <summary>
        /// The page last passed to Show; null means that no page is shown.
        /// </summary>
        public object Current;

        public bool CanGoBack => true;

        public bool NavigateTo(string pageKey, object parameter = null)
        {
            Calls.Add(pageKey);
            Parameters.Add(parameter);
            return true;
        }

        public bool GoBack()
        {
            Calls.Add("GoBack");
            return true;
        }

        public object openWGKDialog() => Picked;

        // the frame shows another page: the left page's and the new page's INavigationAware are called
        public void Show(object viewModel, object parameter = null)
        {
            // The page being left gets OnNavigatedFrom before Current changes and before the new
            // page's OnNavigatedTo, so state it saves is there for the next page. Null and objects
            // that are not INavigationAware are skipped by the type patterns.
            if (Current is INavigationAware from) from.OnNavigatedFrom();
            Current = viewModel;
            if (viewModel is INavigationAware to) to.OnNavigatedTo(parameter);
        }
    }

    public class TestDialog : IDialogService
    {
        /// <summary>
        /// Every YesNo returns Answer; Questions counts how often one was asked.
        /// </summary>
        public bool Answer = true;
        public string OpenPath;
        public string SavePath;
        public int Questions;
        public List<string> Alerts = new List<string>();

        public bool YesNo(string message, string caption)
        {
            Questions++;
            return Answer;
        }

        public void Alert(string message, string title, string okbtnText) => Alerts.Add(message);

        /// <summary>
        /// The arguments are ignored and OpenPath is returned as it is, including null.
        /// </summary>
        public string openFile(string filename, string filter, string ext) => OpenPath;
        public string loadFile(string filename) => File.ReadAllText(filename);

        public string saveFile(string filename, string filter, string ext, string content)
        {
            // The content is written to SavePath whatever filename is passed; File.WriteAllText
            // throws if that folder does not exist.
            File.WriteAllText(SavePath, content);
            return SavePath;
        }

        public string saveFile(string filename) => SavePath;
        public string saveFile(string filename, string filter, string ext) => SavePath;
        public string openFolder() => OpenPath;
    }

    public class TestInteraction : IInteractionService
    {
        public List<string> Calls = new List<string>();

        public void gotoWWW(string url) => Calls.Add(url);
        public void openFile(string filename) => Calls.Add(filename);
        public string openEula() => "";
        public void openFileFromPath(string filename) => Calls.Add(filename);
        public void openFileFromFiles(string filename) => Calls.Add(filename);
        public void openFileFromRegulation(string filename) => Calls.Add(filename);
        public void closeApp() => Calls.Add("closeApp");

        public void checkDBDirectory()
        {
            // An empty file is created at the global database path when none exists; Close
            // releases the stream that File.Create opens.
            if (!File.Exists(Const.GlobalAppData.DBFilePath))
                File.Create(Const.GlobalAppData.DBFilePath).Close();
        }

        public void copyFile(string oldFileName, string newFileName)
        {
            // The target folder is created first, and the copy overwrites any existing file.
            Directory.CreateDirectory(Path.GetDirectoryName(newFileName));
            File.Copy(oldFileName, newFileName, true);
        }
    }

    public class TestReport : IReportService
    {
        public List<Anlage> Printed;   // the last plant list handed to a print

        public void printStoffe(MediumProject project) { }
        public void printGemisch(GemischProject project) { }
        public void printFormStoff(MediumProject project) { }
        public void printFormGemisch(GemischProject project) { }
        public void printFormFestStoff() { }
        public void printR1(R1Project project) { }
        public void printAbscheiderCalc(AbscheiderProject project) { }
        public void printAbscheiderTagebuch(AbscheiderProject project) { }
        public void printDoku(Anlage project) { }
        public void printDokuAll(List<Anlage> data) { }
        /// <summary>
        /// This is the only print method that records anything.
        /// </summary>
        public void printDokuList(List<Anlage> data) { Printed = data; }
        public void printDokuListmitTeil(List<Anlage> data) { }
        public void printDokuListS(List<Standort> data) { }
        public void printDokuStandort(List<Standort> data) { }
    }

    // licence checks are not exercised here: no number is ever valid
    public class TestLogin : ILoginService
    {
        /// <summary>
        /// Holds the last number passed to saveLicNo.
        /// </summary>
        public string SavedLicNo;
        public bool IsAuthenticated => false;
        public bool Login() => false;
        public bool checkLogin(string LicNo) => false;
        public bool Login(string LicNo) => false;
        public int getDaysLeft() => 0;
        public bool CheclLicNo(string LicNo) => false;
        /// <summary>
        /// For example, "L-1" gives "A-L-1", which the settings test enters as the matching code.
        /// </summary>
        public string makePassword(string LicNo) => "A-" + LicNo;
        public void makeHideFile() { }
        public void saveLicNo(string LicNo) => SavedLicNo = LicNo;
        public void saveShowUpdateInfo(bool show) { }
        public bool getShowUpdateInfo() => false;
    }
}
