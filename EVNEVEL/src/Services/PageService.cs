/*
 * Keeps the table from page keys to view types that NavigationService uses to decide which view to
 * build. The constructor registers each view model and view pair once. Each entry's key is the
 * view model's full type name. Lookups rebuild that name from HomeViewModel's namespace plus the
 * short key, so a view model is reachable only if it shares that namespace.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using System.Windows.Controls;
using EVNEVEL.Core.ViewModels;
using EVNEVEL.Interfaces;
using EVNEVELGlobal.Model;

namespace EVNEVEL.Services
{
    public class PageService: IPageService
    {
        /// <summary>
        /// Key is a view model's full type name, value its view type; Configure keeps both sides
        /// unique.
        /// </summary>
        private readonly Dictionary<string, Type> _pages = new();

        public PageService()
        {
            // Configure throws on a repeated view model or view, so a pair added twice already
            // fails when the service is constructed.
            Configure<HomeViewModel, Views.HomeView>();
            Configure<LoginViewModel, Views.LoginView>();
            Configure<HelpAndFeedbackViewModel, Views.HelpView>();

            Configure<AbscheiderCalcViewModel, Views.AbscheiderCalcView>();
            Configure<AbscheiderViewModel, Views.AbscheiderView>();

            Configure<AGuideViewModel, Views.AGuideView>();
            Configure<Anhang49ViewModel, Views.Anhang49View>();
            Configure<DeckblattViewModel, Views.DeckblattView>();
            Configure<HBAWViewModel, Views.HBAWView>();
            Configure<TagebuchViewModel, Views.TagebuchView>();
            Configure<InfoViewModel, Views.InfoView>();
            Configure<PRIBEBEXViewModel, Views.PRIBEBEXView>();

            Configure<SoftwareViewModel, Views.SoftwareView>();
            Configure<NewInVersionViewModel, Views.NewInVersionView>();

            Configure<AwSVBViewModel, Views.AwSVBView>();
            Configure<AwSVViewModel, Views.AwSVView>();
            Configure<BauPGViewModel, Views.BauPGView>();
            Configure<BGuideViewModel, Views.BGuideView>();
            Configure<BRLViewModel, Views.BRLView>();
            Configure<GuideViewModel, Views.GuideView>();
            Configure<LOERUERlViewModel, Views.LOERUERlView>();
            Configure<MBOViewModel, Views.MBOView>();
            Configure<MUEZVViewModel, Views.MUEZVView>();
            Configure<ProdSGViewModel, Views.ProdSGView>();
            Configure<RegulationsViewModel, Views.RegulationsView>();
            Configure<StawaRlViewModel, Views.StawaRlView>();
            Configure<VAwSViewModel, Views.VAwSView>();
            Configure<WasBauPVOViewModel, Views.WasBauPVOView>();
            Configure<EVNEVELViewModel, Views.EVNEVELView>();

            Configure<BetriebsanweisungViewModel, Views.BetriebsanweisungView>();
            Configure<EignungViewModel, Views.EignungView>();
            Configure<FachbetriebViewModel, Views.FachbetriebView>();
            Configure<FormulareViewModel, Views.FormulareView>();
            Configure<GemischViewModel, Views.GemischView>();
            Configure<GHSViewModel, Views.GHSView>();
            Configure<GlossaryViewModel, Views.GlossaryView>();
            Configure<KatasterViewModel, Views.KatasterView>();
            Configure<MerkblattViewModel, Views.MerkblattView>();
            Configure<PruefpflichtViewModel, Views.PruefpflichtView>();
            Configure<R1ViewModel, Views.R1View>();
            Configure<RueckhaltungViewModel, Views.RueckhaltungView>();
            Configure<StoffeViewModel, Views.StoffeView>();
            Configure<StufenViewModel, Views.StufenView>();
            Configure<ToolsViewModel, Views.ToolsView>();
            Configure<UnterweisungViewModel, Views.UnterweisungView>();
            Configure<VideoTutorialsViewModel, Views.Tools.VideoTutorialsView>();
            Configure<WGKViewModel, Views.WGKView>();

            Configure<SettingsViewModel, Views.SettingsView>();

        }

        /// <summary>
        /// Example: key "StoffeViewModel" becomes HomeViewModel's namespace plus
        /// ".StoffeViewModel", which finds the StoffeViewModel entry when both share that
        /// namespace. An unknown key throws ArgumentException rather than returning null.
        /// </summary>
        public Type GetPageType(string key)
        {
            Type? pageType;
            // Uses the same lock as Configure, so a lookup and a registration never run at the
            // same time.
            lock (_pages)
            {                
                _ = _pages.TryGetValue(typeof(HomeViewModel).Namespace + "." + key, out pageType);
                if (pageType == null)
                {
                    throw new ArgumentException($"Page not found: {key}. Did you forget to call PageService.Configure?");
                }
            }

            return pageType;
        }

        /// <summary>
        /// The constraints allow only ObservableObject view models and UserControl views to be
        /// registered.
        /// </summary>
        private void Configure<VM, V>()
            where VM : ObservableObject
            where V : UserControl
        {
            lock (_pages)
            {
                var key = typeof(VM).FullName;

                if (_pages.ContainsKey(key))
                {
                    throw new ArgumentException($"The key {key} is already configured in PageService");
                }

                var type = typeof(V);
                // ContainsValue scans every entry, which keeps each view bound to one view model;
                // the message names the key that already holds this view.
                if (_pages.ContainsValue(type))
                {
                    throw new ArgumentException($"This type is already configured with key {_pages.First(p => p.Value == type).Key}");
                }

                _pages.Add(key, type);
            }
        }
    }
}
