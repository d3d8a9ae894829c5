/*
 * Wires EVNEVEL.Core for a test as EVNEVEL's App does: a service container with the services and view
 * models App.ConfigureServices registers (real services of welneNia and EVNEVEL.Core, the doubles of
 * TestDoubles.cs for the program's WPF services), the data paths App.loadSetting sets (data files
 * from EVNEVEL/Data) and a temp folder holding the settings file and the SQLite database.
 */
using System.Runtime.CompilerServices;
using EVNEVEL.Core.Interfaces;
using EVNEVEL.Core.Services;
using EVNEVEL.Core.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using welneNia.Interfaces;
using welneNia.Services;
using Xunit;

namespace EVNEVEL.Core.Tests
{
    // the view models share static data (GlobalAppData), so these tests run one after another
    [CollectionDefinition("EVNEVELCore", DisableParallelization = true)]
    public class CoreCollection { }

    public sealed class Core : IDisposable
    {
        public readonly string Dir = Directory.CreateTempSubdirectory("evnevelcore").FullName;
        public readonly TestNavigation Nav = new TestNavigation();
        public readonly TestDialog Dialog = new TestDialog();
        public readonly TestInteraction Interaction = new TestInteraction();
        public readonly TestLogin Login = new TestLogin();
        public readonly ServiceProvider Services;

        public Core(bool cacheOverAppEnd = true)
        {
            if (!UriParser.IsKnownScheme("pack"))
                UriParser.Register(new GenericUriParser(GenericUriParserOptions.GenericAuthority), "pack", -1);
            string data = Path.Combine(Path.GetDirectoryName(SourceDir()), "..", "EVNEVEL", "Data");
            welneNia.Const.GlobalAppData.ImageSource = @"pack://application:,,,/EVNEVEL;component/Assets/{0}.png";
            welneNia.Const.GlobalAppData.CacheOverAppEnd = cacheOverAppEnd;
            Const.GlobalAppData.DBPath = Dir;
            Const.GlobalAppData.DBFilePath = Path.Combine(Dir, "evnevelKataster.db3");
            Const.GlobalAppData.BackupFilePath = Path.Combine(Dir, "Backup");
            Const.GlobalAppData.WGKPath = Path.Combine(data, "WGKKatalog.xmd");
            welneNia.Const.GlobalAppData.GHSPath = Path.Combine(data, "GHSList.xmd");
            welneNia.Const.GlobalAppData.GlossaryPath = Path.Combine(data, "Glossary.xmd");
            System.IO.File.Create(Const.GlobalAppData.DBFilePath).Close();

            var sc = new ServiceCollection();
            sc.AddSingleton<ISettingsService>(new SettingService(Path.Combine(Dir, "settings.json")));
            sc.AddSingleton<ICoreNavigationService>(Nav);
            sc.AddSingleton<IInteractionService>(Interaction);
            sc.AddSingleton<IWGKService, WGKService>();
            sc.AddSingleton<IDialogService>(Dialog);
            sc.AddSingleton<IGlossaryService, GLossaryService>();
            sc.AddSingleton<IGHSService, GHSService>();
            sc.AddSingleton<IDataService, DataService>();
            sc.AddSingleton<IReportService, TestReport>();
            sc.AddSingleton<ISoftwareService, SoftwareService>();
            sc.AddSingleton<ILoginService>(Login);
            foreach (var t in typeof(BaseViewModel).Assembly.GetTypes().Where(t => t.Namespace == "EVNEVEL.Core.ViewModels" && t.IsPublic && !t.IsAbstract && t.Name.EndsWith("ViewModel")))
                sc.AddTransient(t);
            Services = sc.BuildServiceProvider();
        }

        public T Get<T>() => Services.GetRequiredService<T>();

        public ISettingsService Settings => Get<ISettingsService>();

        // the settings as the next program start reads them from the file
        public ISettingsService Reread() => new SettingService(Path.Combine(Dir, "settings.json"));

        public string File(string name) => Path.Combine(Dir, name);

        // the view models load in async void methods; wait until the result is there
        public static void Wait(Func<bool> done)
        {
            var until = DateTime.Now.AddSeconds(10);
            while (!done())
            {
                if (DateTime.Now > until) throw new TimeoutException();
                Thread.Sleep(10);
            }
        }

        static string SourceDir([CallerFilePath] string path = "") => Path.GetDirectoryName(path);

        public void Dispose()
        {
            Services.Dispose();
            try { Directory.Delete(Dir, true); } catch { }
        }
    }
}
