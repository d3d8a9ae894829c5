/*
 * Sets the page header from the "Deckblatt" menu entry. It offers a command that opens the logbook
 * template document through the interaction service.
 */
using welneNia.Base;
using welneNia.ViewModels;
using CommunityToolkit.Mvvm.Input;
using welneNia.Interfaces;
using EVNEVEL.Core.Interfaces;

namespace EVNEVEL.Core.ViewModels;



public partial class DeckblattViewModel : BaseViewModel {
    EVNEVEL.Core.Interfaces.IInteractionService _IService;

    public DeckblattViewModel(ICoreNavigationService navigationService, EVNEVEL.Core.Interfaces.IInteractionService IService) : base(navigationService){
        MenuItem m = MenuItemsHelper.getMenuItemEVNEVEL("Deckblatt");
        if (m != null){
            PageHeader = m.Title;
            PageSubHeader = m.SubTitle;
            Icon = m.IconUri;
        }
        _IService = IService;
    }

    [RelayCommand]
    private void OpenMerkblatt() {
        // Unlike the regulation pages, this opens through openFileFromFiles. The view binds it as
        // OpenMerkblattCommand.
        _IService.openFileFromFiles("Betriebstagebuch.docx");
    }
}
