/*
 * Test set-up for the welneNia tests: registers the WPF "pack" URI scheme, which WPF itself would
 * register, so menu icon and pictogram URIs can be built headless, and gives the menu models an
 * icon template. The tests here share GlobalAppData's statics, so they run in one collection.
 */
using System.Runtime.CompilerServices;
using welneNia.Const;
using Xunit;

namespace welneNia.Tests
{
    internal static class PackUriScheme
    {
        [ModuleInitializer]
        internal static void Register()
        {
            if (!UriParser.IsKnownScheme("pack"))
                UriParser.Register(new GenericUriParser(GenericUriParserOptions.GenericAuthority), "pack", -1);
            if (string.IsNullOrEmpty(GlobalAppData.ImageSource))
                GlobalAppData.ImageSource = "pack://application:,,,/EVNEVEL;component/Assets/{0}.png";
        }
    }

    [CollectionDefinition("welneNia globals")]
    public class WelneNiaGlobals { }
}
