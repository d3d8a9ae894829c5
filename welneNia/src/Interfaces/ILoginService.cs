/*
 * Licence and login contract: checks and stores a licence number, builds a password string from
 * it, reports the remaining days and persists whether update information is shown.
 */
namespace welneNia.Interfaces
{
    public interface ILoginService
    {
        bool IsAuthenticated { get; }

        bool Login();

        bool checkLogin(string LicNo);

        bool Login(string LicNo);

        int getDaysLeft();

        bool CheclLicNo(string LicNo);

        string makePassword(string LicNo);

        void makeHideFile();

        void saveLicNo(string LicNo);

        void saveShowUpdateInfo(bool show);

        bool getShowUpdateInfo();
    }
}
