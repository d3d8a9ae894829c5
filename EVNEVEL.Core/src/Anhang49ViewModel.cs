/*
 * Sets the page header from the "Anhang49" menu entry. It offers a command that asks the
 * interaction service to open a PDF from the regulations.
 */
using welneNia.Base;
using welneNia.ViewModels;
using CommunityToolkit.Mvvm.Input;
using welneNia.Interfaces;
using EVNEVEL.Core.Interfaces;

namespace EVNEVEL.Core.ViewModels;



public partial class Anhang49ViewModel : BaseViewModel {
    EVNEVEL.Core.Interfaces.IInteractionService _IService;

    public Anhang49ViewModel(ICoreNavigationService navigationService, EVNEVEL.Core.Interfaces.IInteractionService IService) : base(navigationService){
        MenuItem m = MenuItemsHelper.getMenuItemEVNEVEL("Anhang49");
        if (m != null){
            PageHeader = m.Title;
            PageSubHeader = m.SubTitle;
            Icon = m.IconUri;
        }
        _IService = IService;
    }

    /// <summary>
    /// The toolkit generates this command for the view as OpenMerkblattCommand.
    /// </summary>
    [RelayCommand]
    private void OpenMerkblatt() {
        _IService.openFileFromRegulation("2_2_1_49.pdf");
    }
}
