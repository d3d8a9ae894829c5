/*
 * Update check, online activation and update download on top of the web service client of
 * OnlineSoftwareService.core. The service's download entry names the offered version in its
 * message field; an update counts as available only when that version is newer than the running
 * one given in the call. The culture of the requests follows GlobalAppData.Lang.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using OnlineSoftwareService.core;
using welneNia.Const;
using welneNia.Extensions;
using welneNia.Interfaces;

namespace welneNia.Services
{
    public class SoftwareService : ISoftwareService
    {
        public SoftwareService()
        {
        }

        private static string Culture => GlobalAppData.Lang == "de" ? "de-DE" : "en-US";

        public async Task<UpdateModel> DirectUpdateCheck(bool isTrial, string Seriennummer, int verMajor, int verMinor, int verRevision, int cDROMID)
        {
            var result = await onlineservice.getUpdate(Seriennummer, Culture);
            UpdateModel um = new UpdateModel() { CDROM_ID = cDROMID, Nachricht = result.Item2, Errorcode = result.Item3 };
            if (result.Item1 != null && new Version(result.Item1.message.ToString()) > new Version(verMajor, verMinor, verRevision))
            {
                um.Updatevorhanden = true;
                um.Seriennummer = result.Item1.message.ToString();
                um.Updatelink = result.Item1.url;
                um.Nachricht = result.Item1.title;
                um.Nachrichtlang = result.Item1.text;
            }
            return um;
        }

        // no caller
        public Task<string> About(string s)
        {
            throw new NotImplementedException();
        }

        public async Task<ActivationModel> getActivationCode(string seriennummer, int softwareID)
        {
            var ac = await onlineservice.getActivationCode(seriennummer, softwareID, Culture);
            return new ActivationModel() { ActivationCode = ac.error ? "" : ac.result, ErrorMessage = ac.errorMessage?.ToString() };
        }

        public async Task downloadUpdate(string updateLink, string updateFileName)
        {
            using (HttpClient client = new HttpClient())
            {
                await client.DownloadFileTaskAsync(new Uri(updateLink), updateFileName);
            }
        }
    }
}
