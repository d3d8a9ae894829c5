/*
 * Backs a page that introduces technical building rules, lists the other building-law regulation
 * menus and opens three fixed online documents. The constructor takes the header, subheader and
 * icon from the menu entry keyed "BRL", fills the shared menu list once and sets the display
 * texts. The menu list is static, so every instance and every view bound to MenuItems sees the
 * same collection. The link commands only pass a fixed address to the interaction service.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using welneNia.Base;
using welneNia.Interfaces;
using EVNEVEL.Core.Interfaces;

namespace EVNEVEL.Core.ViewModels
{
    public partial class BRLViewModel : BaseViewModel
    {
        /// <summary>
        /// Exposes the static collection, so the list built by the first instance stays in place
        /// for later ones.
        /// </summary>
        public ObservableCollection<MenuItem> MenuItems => MenuItemsInternal;

        private readonly IInteractionService _interactionService;

        [ObservableProperty]
        private string _description;

        [ObservableProperty]
        private string _labelInternet;

        [ObservableProperty]
        private string _labelBaubestimmungen;

        [ObservableProperty]
        private string _labelListen;

        [ObservableProperty]
        private string _labelTB;

        public BRLViewModel(ICoreNavigationService navigationService
            , IInteractionService interactionService) : base(navigationService)
        {
            // When no menu entry exists for "BRL", the header, subheader and icon keep the values
            // the base class gives them.
            var m = MenuItemsHelper.getMenuItemEVNEVEL("BRL");
            if (m != null)
            {
                PageHeader = m.Title;
                PageSubHeader = m.SubTitle;
                Icon = m.IconUri;
            }
            createMenu();
            Description = "Die allgemeinen Anforderungen an bauliche Anlagen und die Verwendung von Bauprodukten werden in den Landesbauordnungen geregelt. Bei Bedarf können diese allgemeinen Vorgaben durch Technische Baubestimmungen konkretisiert werden. Das DIBt macht im Auftrag der Länder die Muster-Verwaltungsvorschrift Technische Baubestimmungen (MVV TB) bekannt, die als Grundlage für die Umsetzung in Landesrecht dient.";
            LabelInternet = "Achtung: Diese Links setzten eine Verbindung zum Internet voraus!";
            LabelBaubestimmungen = "Technische Baubestimmungen (DIBt) - Muster-Verwaltungsvorschrift Technische Baubestimmungen (MVV TB)";
            LabelListen = "Muster-Verwaltungsvorschrift Technische Baubestimmungen (MVV TB) 2020/1 (pdf)";
            LabelTB = "Stand der Umsetzung der Muster-Verwaltungsvorschrift Technische Baubestimmungen (MVV TB) in den Ländern (pdf)";
            // Dependencies
            _interactionService = interactionService;
        }

        private void createMenu()
        {
            // Runs only while the shared list is empty, so constructing a second instance adds no
            // duplicates; nothing here ever clears the list.
            if (MenuItems.Count <= 0)
            {
                var ml = MenuItemsHelper.getBaurechtRegulationsItems();
                foreach (var m in ml)
                {
                    // Leaves out this page's own entry so the list offers only the other
                    // regulations.
                    if (m.ToolID != "BRL") { MenuItems.Add(m); }
                }
            }
        }

        [RelayCommand]
        private void GotoListen() => _interactionService.gotoWWW("https://www.dibt.de/fileadmin/dibt-website/Dokumente/Referat/P5/Technische_Bestimmungen/MVVTB_2020-1.pdf");

        [RelayCommand]
        private void GotoBaubestimmungen() => _interactionService.gotoWWW("https://www.dibt.de/de/wir-bieten/technische-baubestimmungen/");

        [RelayCommand]
        private void GotoBT() => _interactionService.gotoWWW("https://www.dibt.de/fileadmin/dibt-website/Dokumente/Referat/P5/Technische_Bestimmungen/Stand_Umsetzung_MVVTB.pdf");

        /// <summary>
        /// Static initialization runs before any constructor, so the collection already exists when
        /// createMenu reads it.
        /// </summary>
        private static readonly ObservableCollection<MenuItem> MenuItemsInternal = new();
    }
}
