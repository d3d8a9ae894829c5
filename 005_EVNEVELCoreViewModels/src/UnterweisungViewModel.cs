/*
 * Shows the training topics from a new UnterweisungList with the first one preselected, and opens
 * one fixed PDF through the interaction service. The page header, subtitle and icon come from the
 * menu entry named Unterweisung.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

using welneNia.Interfaces;
using welneNia.Base;

using EVNEVELGlobal.Model;
using EVNEVEL.Core.Interfaces;


namespace EVNEVEL.Core.ViewModels;

public partial class UnterweisungViewModel : BaseViewModel
{
    private readonly IInteractionService _IService;

    
    [ObservableProperty]
    private List<UnterweisungsItem>                             unterweisungen;
    
    [ObservableProperty]
    private UnterweisungsItem                                   selectedUnterweisung;
    public UnterweisungViewModel(ICoreNavigationService navigationService, IInteractionService IService) : base(navigationService)
    {
        MenuItem mi = MenuItemsHelper.getMenuItemEVNEVEL("Unterweisung");
        if (mi != null)
        {
            PageHeader = mi.Title;
            PageSubHeader = mi.SubTitle;
            Icon = mi.IconUri;
        }
        _IService = IService;

        UnterweisungList uli = new UnterweisungList();
        Unterweisungen = uli.Unterweisungen;

        // With an empty list no topic is selected, and SelectedUnterweisung stays null.
        if (Unterweisungen.Count > 0)
            SelectedUnterweisung = Unterweisungen[0];
    }

    [RelayCommand]
    private void OpenMerkblatt()
    {
        // The document name is fixed, so this command opens the same file whichever topic is
        // selected.
        _IService.openFileFromRegulation("handbuch_mineraloelhaltiges_abwasser_aufl_2.pdf");
        return;
    }
}
