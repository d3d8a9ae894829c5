/*
 * The settings store: values written, the store reopened from its file and read back under the
 * German culture the program runs with, and under another.
 */
using System.Globalization;
using welneNia.Services;
using Xunit;

namespace welneNia.Tests
{
    public class SettingServiceTests
    {
        [Fact]
        public void Values_SurviveReopen_WhateverTheCulture()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json");
            // CurrentCulture is saved and restored in finally, so other tests on the thread keep
            // their culture.
            CultureInfo old = CultureInfo.CurrentCulture;
            try
            {
                // All values are written under de-DE.
                CultureInfo.CurrentCulture = new CultureInfo("de-DE");
                DateTime date = new DateTime(2024, 12, 31, 18, 30, 15, DateTimeKind.Local);
                // The store is bound to the temp file, and each new instance on that path reads it
                // back.
                var settings = new SettingService(file);
                settings.AddOrUpdateValue("LogoPath", @"C:\Logos\firma.png");
                settings.AddOrUpdateValue("AutoBackup", false);
                settings.AddOrUpdateValue("bDate", date);

                // Reopens the store once per culture, so each reading starts from the file alone.
                foreach (string culture in new[] { "de-DE", "en-US" })
                {
                    CultureInfo.CurrentCulture = new CultureInfo(culture);
                    var reopened = new SettingService(file);
                    Assert.Equal(@"C:\Logos\firma.png", reopened.GetValue<string>("LogoPath", ""));
                    Assert.False(reopened.GetBoolValue("AutoBackup", true));
                    // The date comes back through GetValue with a string default and is parsed by
                    // Convert.ToDateTime under the current culture. The equality therefore holds
                    // only if the stored text parses the same under both cultures.
                    Assert.Equal(date, Convert.ToDateTime(reopened.GetValue("bDate", DateTime.Now.ToString())));
                }
            }
            finally
            {
                CultureInfo.CurrentCulture = old;
                // The temp file is removed even when an assertion fails.
                File.Delete(file);
            }
        }
    }
}
