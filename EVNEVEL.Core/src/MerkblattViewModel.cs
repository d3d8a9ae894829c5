/*
 * Backs the information-sheet page: the constructor fills the header, subheader and icon from the
 * menu entry keyed "Merkblatt", and each of the two commands hands one fixed PDF file name to the
 * interaction service to open.
 */
using CommunityToolkit.Mvvm.Input;
using welneNia.Base;
using welneNia.Interfaces;
using EVNEVEL.Core.Interfaces;

namespace EVNEVEL.Core.ViewModels;

public partial class MerkblattViewModel : BaseViewModel
{
    private IInteractionService _IService;

    public MerkblattViewModel(ICoreNavigationService navigationService,
                               IInteractionService IService)
        : base(navigationService)
    {
        MenuItem tm = MenuItemsHelper.getMenuItemEVNEVEL("Merkblatt");
        // When no entry is found, the header properties keep their defaults.
        if (tm != null)
        {
            PageHeader = tm.Title;
            PageSubHeader = tm.SubTitle;
            Icon = tm.IconUri;
        }

        _IService = IService;
    }

    [RelayCommand]
    private void OpenMerkblatt()
    {
        _IService.openFile("Merkblatt.pdf");
    }

    [RelayCommand]
    private void OpenMerkblattHOE()
    {
        _IService.openFile("MerkblattHOE.pdf");
    }
}
