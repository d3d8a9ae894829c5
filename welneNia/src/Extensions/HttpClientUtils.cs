/*
 * Extension that streams an HTTP response body into a new local file; FileMode.CreateNew makes it
 * throw IOException rather than overwrite a file that already exists.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace welneNia.Extensions
{
    public static class HttpClientUtils
    {
        public static async Task DownloadFileTaskAsync(this HttpClient client, Uri uri, string FileName)
        {
            using (var s = await client.GetStreamAsync(uri))
            {
                using (var fs = new FileStream(FileName, FileMode.CreateNew))
                {
                    await s.CopyToAsync(fs);
                }
            }
        }
    }
}
