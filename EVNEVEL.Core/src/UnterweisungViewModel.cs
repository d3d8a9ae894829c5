/*
 * Shows the training topics from a new UnterweisungList with the first one preselected, and opens
 * the selected topic's slides from the program folder through the interaction service. The page
 * header, subtitle and icon come from the menu entry named Unterweisung.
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
        // FolienName carries the "Files/" folder, which openFileFromFiles puts in front itself.
        _IService.openFileFromFiles(Path.GetFileName(SelectedUnterweisung.FolienName));
        return;
    }
}
