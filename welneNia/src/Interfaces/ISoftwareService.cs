/*
 * Declares async calls that check for updates by serial number and three-part version, request an
 * activation code, and download an update file.
 */
using System.Threading.Tasks;

namespace welneNia.Interfaces;

public interface ISoftwareService
{
    Task<UpdateModel> DirectUpdateCheck(bool isTrial, string Seriennummer, int verMajor, int verMinor, int verRevision, int cDROMID);
    Task<string> About(string s);
    Task<ActivationModel> getActivationCode(string seriennummer, int softwareID);
    Task downloadUpdate(string updateLink, string updateFileName);
}
