/*
 * Product start menu: StartMenuViewModel fills the themed groups of the product that
 * GlobalAppData.SoftwareName names and rebuilds them on a LanguageMessage.
 */
using CommunityToolkit.Mvvm.DependencyInjection;
using CommunityToolkit.Mvvm.Messaging;
using welneNia.Base;
using welneNia.Const;
using welneNia.Messages;
using welneNia.ViewModels;
using Xunit;

namespace welneNia.Tests
{
    [Collection("welneNia globals")]
    public class StartMenuTests
    {
        /// <summary>
        /// Returns null for every service type, so the view model gets no services from Ioc.
        /// </summary>
        private class NoServices : IServiceProvider
        {
            public object GetService(Type serviceType) => null;
        }

        [Fact]
        public void StartMenu_FillsProductGroupsAndRebuildsOnLanguageMessage()
        {
            // Ioc.Default can be configured only once. The InvalidOperationException from a second
            // call is ignored when an earlier test has already configured it.
            try { Ioc.Default.ConfigureServices(new NoServices()); } catch (InvalidOperationException) { }
            // SoftwareName is static and is restored in finally.
            string name = GlobalAppData.SoftwareName;
            try
            {
                GlobalAppData.SoftwareName = "EVNEVEL";
                var vm = new StartMenuViewModel();
                // Four groups with 21 items in total, none of them null.
                Assert.Equal(new[] { "Anlagen", "Fachbetriebe", "Stoffe", "Abscheider" }, vm.MenuItems.Select(m => m.TitleDE));
                Assert.Equal(21, vm.MenuItems.Sum(m => m.ItemList.Count));
                Assert.DoesNotContain(vm.MenuItems.SelectMany(m => m.ItemList), i => i == null);

                GlobalAppData.SoftwareName = "ALRILIN";
                // WeakReferenceMessenger holds recipients weakly. GC.KeepAlive keeps vm reachable
                // until after the send and the assertion.
                WeakReferenceMessenger.Default.Send(new LanguageMessage("en"));
                // After the message the groups must match ALRILIN's start menu, since SoftwareName
                // was changed before sending.
                Assert.Equal(ThemMenuListALRILIN.getStartMenu().Select(m => m.TitleDE), vm.MenuItems.Select(m => m.TitleDE));
                GC.KeepAlive(vm);
            }
            finally { GlobalAppData.SoftwareName = name; }
        }
    }
}
