/*
 * Menu catalogues of the framework: section lists sorted by Sort, lookup by ToolID, the trial-only
 * Order entry and the resource texts of the information entries.
 */
using welneNia.Base;
using welneNia.Const;
using Xunit;

namespace welneNia.Tests
{
    [Collection("welneNia globals")]
    public class MenuCatalogueTests
    {
        [Fact]
        public void ToolsList_IsSortedAndLookupFindsEntryByToolID()
        {
            var tools = MenuItemsHelper.getEVNEVELToolsItems(true);
            // The first entry is the "Tools" section itself.
            Assert.Equal("Tools", tools[0].ToolID);
            // Comparing with OrderBy on Sort (a stable sort) requires the list to be in Sort order
            // already.
            Assert.Equal(tools.OrderBy(m => m.Sort).Select(m => m.ToolID), tools.Select(m => m.ToolID));

            // The lookup is by ToolID and is case-sensitive: "stufen" returns null.
            MenuItem stufen = MenuItemsHelper.getMenuItemEVNEVEL("Stufen");
            Assert.Equal("StufenViewModel", stufen.ViewModelName);
            // The URI follows the ImageSource template set by the module initializer, with "{0}"
            // replaced by the entry's name.
            Assert.Equal(new Uri("pack://application:,,,/EVNEVEL;component/Assets/Stufen.png"), stufen.IconUri);
            Assert.Null(MenuItemsHelper.getMenuItemEVNEVEL("stufen"));
            Assert.Equal(ToolGroup.Baurecht, MenuItemsHelper.getMenuItemEVNEVEL("MBO").TheToolGroup);
        }

        [Fact]
        public void MainMenu_HasFourEntriesEndingWithInfo()
        {
            var main = MenuItemsHelper.getMainEVNEVELItems();
            Assert.Equal(new[] { "Tools", "Regulations", "Abscheider", "Info" }, main.Select(m => m.ToolID));
        }

        [Fact]
        public void OrderEntry_ExistsOnlyInTrial()
        {
            // isTrial is static and shared, so it is restored in finally.
            bool trial = GlobalAppData.isTrial;
            try
            {
                GlobalAppData.isTrial = true;
                Assert.NotNull(MenuItemsHelper.getMenuItemEVNEVEL("Order"));
                GlobalAppData.isTrial = false;
                Assert.Null(MenuItemsHelper.getMenuItemEVNEVEL("Order"));
            }
            finally { GlobalAppData.isTrial = trial; }
        }

        [Fact]
        public void InformationEntries_TakeDescriptionsFromResourcesPerLanguage()
        {
            // Each language's description starts with its own resource text.
            MenuItem update = MenuItemsHelper.getMenuItemEVNEVEL("Update");
            Assert.StartsWith("Prüfen Sie", update.DescriptionDE);
            Assert.StartsWith("Check whether", update.DescriptionEN);
            Assert.False(string.IsNullOrEmpty(MenuItemsHelper.getMenuItemEVNEVEL("TÜV").DescriptionEN));
        }
    }
}
