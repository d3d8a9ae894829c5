/*
 * Builds the software catalogue page: the constructor fills the header from the "Software" menu
 * entry and loads the product list, and three commands pass a field of the selected product to the
 * interaction service.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.ComponentModel;
using welneNia.Base;
using welneNia.Interfaces;
using EVNEVEL.Core.Interfaces;

namespace EVNEVEL.Core.ViewModels
{
    public partial class SoftwareViewModel : BaseViewModel
    {
        private IInteractionService _IService;

        /// <summary>
        /// Returns whatever the field holds, which is the list createMenu set in the constructor.
        /// </summary>
        public ObservableCollection<Software> MenuItems { get => MenuItemsInternal; }

        private ObservableCollection<Software> MenuItemsInternal = new ObservableCollection<Software>();

        /// <summary>
        /// The toolkit generates a SelectedSoftware property with change notification, and it
        /// starts as null.
        /// </summary>
        [ObservableProperty]
        private Software? selectedSoftware = null;


        public SoftwareViewModel(ICoreNavigationService navigationService, IInteractionService IService) : base(navigationService)
        {
            var w = MenuItemsHelper.getMenuItemEVNEVEL("Software");
            // If no "Software" entry is found, the header, subheader and icon are left unset here.
            if (w != null)
            {
                PageHeader = w.Title;
                PageSubHeader = w.SubTitle;
                Icon = w.IconUri;
            }

            _IService = IService;
            createMenu();
        }

        private void createMenu()
        {
            // Replaces the field with a new collection copied from a fresh SoftwareList.
            MenuItemsInternal = new ObservableCollection<Software>(new SoftwareList());
        }

        /// <summary>
        /// The toolkit exposes this as GotoVELVORIOCommand. Like the other two commands, it reads
        /// SelectedSoftware, so a product must be chosen first.
        /// </summary>
        [RelayCommand]
        private void GotoVELVORIO()
        {
            if (SelectedSoftware == null) return;
            _IService.gotoWWW(SelectedSoftware.VELVORIOUrl);
        }

        [RelayCommand]
        private void GotoInfo()
        {
            if (SelectedSoftware == null) return;
            _IService.gotoWWW(SelectedSoftware.valbetecUrl);       
        }

        [RelayCommand]
        private void OpenFlyer()
        {
            if (SelectedSoftware == null) return;
            _IService.openFile(SelectedSoftware.FlyerName);
        }
    }
}
