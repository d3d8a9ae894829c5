/*
 * Sets the page header from the "HBAW" menu entry. It offers a command that asks the interaction
 * service to open a handbook PDF from the regulations.
 */
using welneNia.Base;
using welneNia.ViewModels;
using CommunityToolkit.Mvvm.Input;
using welneNia.Interfaces;
using EVNEVEL.Core.Interfaces;

namespace EVNEVEL.Core.ViewModels;



public partial class HBAWViewModel : BaseViewModel {
    EVNEVEL.Core.Interfaces.IInteractionService _IService;

    public HBAWViewModel(ICoreNavigationService navigationService, EVNEVEL.Core.Interfaces.IInteractionService IService) : base(navigationService){
        MenuItem m = MenuItemsHelper.getMenuItemEVNEVEL("HBAW");
        if (m != null){
            PageHeader = m.Title;
            PageSubHeader = m.SubTitle;
            Icon = m.IconUri;
        }
        _IService = IService;
    }

    /// <summary>
    /// The view binds this as OpenMerkblattCommand, and the file name goes to the service
    /// unchanged.
    /// </summary>
    [RelayCommand]
    private void OpenMerkblatt() {
        _IService.openFileFromRegulation("handbuch_mineraloelhaltiges_abwasser_aufl_2.pdf");
    }
}
