/*
 * GetResourceString lookups of ALRILIN.Lang: German (neutral) and English text per resource class, and what
 * an unknown key or a failing lookup returns.
 */
using System.Globalization;
using ALRILIN.Lang;
using Xunit;

namespace ALRILIN.Lang.Tests
{
    /// <summary>
    /// Checks the resource lookups of GetResourceString: the text per resource class in German and
    /// English, null for an unknown key, and an empty string when the lookup itself fails.
    /// </summary>
    public class GetResourceStringTests
    {
        [Theory]
        [InlineData("UI", "Save", "de", "Speichern")]
        [InlineData("UI", "Save", "en-US", "Save")]
        [InlineData("Categorization", "ModuleBDesignTypeShort", "de", "Modul B (Entwurfsmuster)")]
        [InlineData("Categorization", "ModuleBDesignTypeShort", "en", "Module B (design type)")]
        [InlineData("Diagram", "XAchse6", "de", "Nennweite DN")]
        [InlineData("Diagram", "XAchse6", "en", "Nominal size DN")]
        [InlineData("Duties", "SEP", "de", "Gute Ingenieurpraxis")]
        [InlineData("Duties", "SEP", "en", "Sound engineering practice")]
        [InlineData("Material", "Cr", "de", "Chrom")]
        [InlineData("Material", "Cr", "en", "Chromium")]
        public void Lookup_GivesTheTextOfTheCulture(string resource, string key, string culture, string expected)
        {
            var c = new CultureInfo(culture);
            var saved = CultureInfo.CurrentUICulture;
            // The UI culture is switched as well because the Material lookup takes no culture
            // argument; the finally block restores it for the tests that follow.
            CultureInfo.CurrentUICulture = c;
            try
            {
                // en-US is expected to resolve to the same English text as the other en rows.
                var text = resource switch
                {
                    "UI" => GetResourceString.getUIStringResource(key, c),
                    "Categorization" => GetResourceString.getCategorizationStringResource(key, c),
                    "Diagram" => GetResourceString.getDiagrammStringResource(key, c),
                    "Duties" => GetResourceString.getDutiesStringResource(key, c),
                    _ => GetResourceString.getMaterialResource(key),
                };
                Assert.Equal(expected, text);
            }
            finally
            {
                CultureInfo.CurrentUICulture = saved;
            }
        }

        [Fact]
        public void UnknownKey_GivesNull_FailingLookup_GivesEmpty()
        {
            // An unknown key gives null from both the UI and the global lookup, while a null key
            // passed to the duties lookup comes back as an empty string.
            Assert.Null(GetResourceString.getUIStringResource("NoSuchKey", new CultureInfo("de")));
            Assert.Null(GetResourceString.getGlobalStringResource("NoSuchKey"));
            Assert.Equal("", GetResourceString.getDutiesStringResource(null));
        }
    }
}
