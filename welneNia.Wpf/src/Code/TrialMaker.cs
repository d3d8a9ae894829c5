/*
 * Tracks whether the software runs registered or in trial. A registration file under the
 * application-data subfolder holds a password derived from the licence number and the identifier.
 * A hidden file in the Cookies folder holds a timestamp, the remaining days, the remaining runs
 * and the base string. checkRegistration first refreshes the remaining days through DaysToEnd,
 * then compares the registration file with the password, and rewrites the hidden file when they
 * differ. FileReadWrite does the file access, with its key exposed through TripleDESKey.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Security.Cryptography;
using Microsoft.VisualBasic;

namespace welneNia.Wpf.Code
{
    public class TrialMaker
    {
        #region members
        private string _BaseString;
        private string _Password;
        private string _SoftName;
        private string _RegFilePath;
        private string _HideFilePath;
        private int _DefDays;
        private int _DefRuntimes;
        private int _Runed;
        private string _Identifier;
        private string _LicenceNumber;
        private int _MaxDays;
        private int anrede;
        private string userName = "";
        private string firma = "";
        private string eMail = "";
        private string lang = "de";

        /// <summary>
        /// Static and shared by all instances; each constructor overwrites it, so the newest
        /// TrialMaker decides the folder that GetPersonalFolderTUEVSUED uses.
        /// </summary>
        protected static string SubFolder = "\\PRIBEBEX_SUED\\ALRILINProf\\";
        #endregion


        #region propertys

        public static string GetPersonalFolder
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); }
        }

        /// <summary>
        /// Returns true when the subfolder exists afterwards, creating it first if it is missing;
        /// CreateDirectory throws on failure rather than returning.
        /// </summary>
        protected static bool CheckAndCreatePersonalFolder()
        {
            bool result = false;
            if (Directory.Exists(GetPersonalFolder + SubFolder))
                result = true;
            else
            {
                Directory.CreateDirectory(GetPersonalFolder + SubFolder);
                if (Directory.Exists(GetPersonalFolder + SubFolder))
                    result = true;
            }
            return result;
        }

        /// <summary>
        /// Returns null when the folder cannot be confirmed; string concatenation then treats null
        /// as empty, so the constructor's registration path becomes a bare file name.
        /// </summary>
        public static string GetPersonalFolderTUEVSUED
        {
            get
            {
                if (CheckAndCreatePersonalFolder())
                {
                    return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + SubFolder;
                }
                else
                    return null;
            }
        }

        #endregion
        #region constructs
        /// <summary>
        /// Order matters: SubFolder, the identifier and the licence number are set before
        /// SetDefaults, which reads them, and before the registration path is built. Trial days and
        /// trial runs both start from the given defaults.
        /// </summary>
        public TrialMaker(string SoftwareName, string subFolder, int TrialDays, int TrialRunTimes, string Identifier, string LicenceNumber, int _Anrede, string _UserName, string _Firma, string _EMail, string _lang)
        {
            SubFolder = subFolder;
            this._SoftName = SoftwareName;
            this._Identifier = Identifier;
            this._LicenceNumber = LicenceNumber;
            SetDefaults();
            this._MaxDays = TrialDays;
            this._DefDays = TrialDays;
            this._Runed = TrialRunTimes;
            this._DefRuntimes = TrialRunTimes;
            this._RegFilePath = TrialMaker.GetPersonalFolderTUEVSUED + SoftwareName + ".reg";
            this._HideFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Cookies) + "\\" + SoftwareName + ".txt";

            this.anrede = _Anrede;
            this.userName = _UserName;
            this.firma = _Firma;
            this.eMail = _EMail;
            this.lang = _lang;
        }
        #endregion
        #region HelpMethods

        private void SetDefaults()
        {
            MakeBaseString();
            MakePassword();
        }

        public void MakeBaseString()
        {
            // Only the empty string selects the fixed default; any other value, null included,
            // becomes the base string.
            if (this._LicenceNumber != "")
            {
                this._BaseString = _LicenceNumber;
            }
            else
            {
                this._BaseString = "ALRILIN40-00000-0000";
            }
        }

        public void MakePassword()
        {
            // The password depends on both the base string and the identifier, so a new
            // LicenceNumber has no effect until MakeBaseString and MakePassword run again, as they
            // do in doActivation.
            this._Password = Encryption.MakePassword(_BaseString, _Identifier);
        }

        #endregion
        #region PublicMethods
        public string LicenceNumber
        {
            get { return _LicenceNumber; }
            set { _LicenceNumber = value; }
        }
        public int Anrede
        {
            get { return anrede; }
            set { anrede = value; }
        }
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        public string Firma
        {
            get { return firma; }
            set { firma = value; }
        }
        public string EMail
        {
            get { return eMail; }
            set { eMail = value; }
        }
        public string Lang
        {
            get { return lang; }
            set { lang = value; }
        }

        public int DaysToEndProp { get; set; }

        /// <summary>
        /// Returns only Full or Trial. On a trial run the hidden file is rewritten with the current
        /// time and the days just computed, so the elapsed-day count restarts from now. For
        /// example, 30 days stored two days ago gives 28, and a second run on the same day still
        /// gives 28.
        /// </summary>
        public TrialMaker.RunTypes checkRegistration()
        {
            DaysToEnd();

            if (CheckRegister())
                return RunTypes.Full;
            else
            {
                MakeHideFile();
                return RunTypes.Trial;
            }
        }

        /// <summary>
        /// Reads and writes a static key of FileReadWrite, so the value applies to every instance.
        /// </summary>
        public byte[] TripleDESKey
        {
            get { return FileReadWrite.key; }
            set { FileReadWrite.key = value; }
        }
        #endregion
        #region RegFileMethods

        private void MakeRegFile()
        {
            FileReadWrite.WriteFile(_RegFilePath, _Password);
        }

        /// <summary>
        /// Registration holds only while the stored text equals the current password, so a
        /// different licence number or identifier no longer matches.
        /// </summary>
        public bool CheckRegister()
        {
            string FilePassword = FileReadWrite.ReadFile(_RegFilePath);
            if (_Password == FilePassword)
                return true;
            else
                return false;
        }
        public void doActivation()
        {
            MakeBaseString();
            MakePassword();
            MakeRegFile();
        }
        #endregion
        #region HideTrialDayMethods
        /// <summary>
        /// A missing hidden file is created with the full trial days, and those days are returned;
        /// otherwise the remaining days come from CheckHideFile.
        /// </summary>
        public int DaysToEnd()
        {
            FileInfo hideInfo = new FileInfo(this._HideFilePath);
            if (!hideInfo.Exists)
            {
                this.MakeHideFile();
                this.DaysToEndProp = _DefDays;
                return _DefDays;
            }
            else
                return this.CheckHideFile();
        }

        public void MakeHideFile()
        {
            // Fields are joined by ';' in the order ticks, days, runs and base string;
            // CheckHideFile reads them back by index.
            string theDays = DateTime.Now.Ticks.ToString() + ";";
            theDays = theDays + this._DefDays.ToString() + ";" + this._Runed.ToString() + ";" + this._BaseString;
            FileReadWrite.WriteFile(this._HideFilePath, theDays);
        }

        private int CheckHideFile()
        {
            string[] OldDate = FileReadWrite.ReadFile(this._HideFilePath).Split(';');

            try
            {
                long dateDiff;
                int endDays = Convert.ToInt32(OldDate[1]);
                if (endDays <= 0)
                {
                    _Runed = 0;
                    _DefDays = 0;
                    return 0;
                }
                DateTime olddt = new DateTime(Convert.ToInt64(OldDate[0]));

                //сравнение дат
                dateDiff = DateAndTime.DateDiff(DateInterval.Day, olddt.Date, DateTime.Now.Date, Microsoft.VisualBasic.FirstDayOfWeek.Saturday, Microsoft.VisualBasic.FirstWeekOfYear.FirstFullWeek);

                endDays = Convert.ToInt32(OldDate[1]);

                _Runed = Convert.ToInt32(OldDate[2]);
                _Runed--;

                // Elapsed days are taken as an absolute value, so a stored date three days ahead
                // also subtracts three: 30 stored days then give 27.
                if (dateDiff < 0)
                    dateDiff *= -1;
                this._DefDays = endDays - Convert.ToInt32(dateDiff);
            }
            catch
            {
                // Any unreadable or missing field ends in zero remaining days.
                this._DefDays = 0;
            }
            this.DaysToEndProp = _DefDays;
            return _DefDays;

        }
        #endregion
        public enum RunTypes
        {
            Trial,
            Full,
            Expired,
            UnKnown
        }
    }
}
