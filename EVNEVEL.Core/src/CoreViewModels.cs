/*
 * View models for the login and trial-activation screen, the splash screen, the information menu
 * and the what's-new list. They share state through the static GlobalAppData (licence number,
 * trial flag, menu visibility) and move between pages with the navigation service. Each move also
 * sends a MenuMessage through WeakReferenceMessenger. In the login model, property-changed
 * handlers recompute the enable flags whenever days left, licence number or activation code
 * change. The commands then fetch a code, activate and save the licence, or open web pages. The
 * info and what's-new models fill static collections once per process.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using welneNia.Const;
using welneNia.Interfaces;
using welneNia.Messages;
using welneNia.Services;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Windows;
using EVNEVEL.Core.Interfaces;
using welneNia.Base;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using Newtonsoft.Json;

namespace EVNEVEL.Core.ViewModels;

public partial class LoginViewModel : BaseViewModel
{
    private readonly ILoginService _loginService;
    private readonly IDialogService _dialogService;
    private readonly ISoftwareService _softwareService;
    private readonly IInteractionService _interactionService;
    private bool _isLoading;
    private const string slicNo = "LicNo";
    public LoginViewModel(ICoreNavigationService navigationService, ILoginService loginService, IDialogService dialogService,
        ISoftwareService softwareService, IInteractionService interactionService) : base(navigationService)
    { 
        this.ShowBackButton = false;
        this.PageHeader = "EVNEVEL Know-how";
        this.PageSubHeader = string.Format(ResourceUtils.getMenuResource("TrialHeaderText"), "EVNEVEL Know-how");
        Icon = new Uri("pack://application:,,,/EVNEVEL;component/Assets/PRIBEBEX.png");
        _loginService = loginService;
        _dialogService = dialogService;
        _softwareService = softwareService;
        _interactionService = interactionService;
        // DaysLeft starts at 0, so when getDaysLeft returns 0 its change handler never runs, and
        // this false is what remains.
        this.CanStartTrial = false;
        this.IsLoading = false;
        // Assigning through the generated property runs OnDaysLeftChanged, which sets
        // CanStartTrial from the returned value.
        this.DaysLeft = _loginService.getDaysLeft();
        GlobalAppData.showMenu = false;
        WeakReferenceMessenger.Default.Send(new MenuMessage(true));

        this.IsTrial = GlobalAppData.isTrial;
        
        // A missing licence number is replaced by a fixed default, so the LicenceNumber assignment
        // below always receives a non-empty value.
        if(string.IsNullOrEmpty(GlobalAppData.LicenceNumber))
        {
            GlobalAppData.LicenceNumber = "WHGKH-12345-1234";
        }
        LicenceNumber = GlobalAppData.LicenceNumber;

    }
    [ObservableProperty]
    private int daysLeft;
    [ObservableProperty]
    private bool canStartTrial;
    /// <summary>
    /// Written by hand rather than generated, but SetProperty still raises change notification only
    /// when the value differs.
    /// </summary>
    public bool IsLoading { get => _isLoading; set => SetProperty(ref _isLoading, value); }
    [ObservableProperty]
    private string licenceNumber;
    [ObservableProperty]
    private bool isTrial;
    [ObservableProperty]
    private bool licNumberValid;
    [ObservableProperty]
    private bool canActivate;
    [ObservableProperty]
    private string activationCode;
    [ObservableProperty]
    private string activationError;
    [ObservableProperty]
    private bool helpIsVisible;
    [ObservableProperty]
    private string helpChapter;
    private string chmFile = "mk:@MSITStore:EVNEVELManual.chm::/";

    partial void OnDaysLeftChanged(int value)
    {
        // A positive count enables the trial button; zero or a negative count disables it.
        if (value > 0)
            CanStartTrial = true;
        else 
            CanStartTrial = false;
    }
    partial void OnLicenceNumberChanged(string value)
    {
        if (!_loginService.checkLogin(value))
            IsTrial = true;
        else
            IsTrial = false;
    }
    partial void OnActivationCodeChanged(string value)
    {
        // Activation is enabled only when the typed code equals makePassword for the current
        // licence number. Changing the licence number afterwards does not recheck this.
        if (value == _loginService.makePassword(LicenceNumber))
            CanActivate = true;
        else
            CanActivate = false;
    }
    [RelayCommand]
    private void StartTrial()
    {
        _navigationService.NavigateTo("HomeViewModel", null);
        WeakReferenceMessenger.Default.Send(new MenuMessage(true));
        GlobalAppData.showMenu = true;

    }
    [RelayCommand]
    private async void GetActivationCode()
    {

        // The same software id, 6, is passed as softid in GotoUpdateUrl.
        ActivationModel model = await _softwareService.getActivationCode(LicenceNumber, 6);
        // A null or empty code means the request failed, so the service's error message is shown
        // instead.
        if (string.IsNullOrEmpty(model.ActivationCode))
        {
            ActivationCode = "";
            CanActivate = false;
            ActivationError = model.ErrorMessage;
        } else
        {
            // This assignment runs OnActivationCodeChanged, which compares the code with
            // makePassword; the next line then sets CanActivate to true regardless of that result.
            ActivationCode = model.ActivationCode;
            CanActivate = true;
            ActivationError = "";
        }
    }
    [RelayCommand]
    private void Activate()
    {
        // Login runs and IsTrial is cleared before the null check, so only the global state and
        // the saved number depend on LicenceNumber being set.
        _loginService.Login(LicenceNumber);
        IsTrial = false;
        if (LicenceNumber != null)
        {
            GlobalAppData.isTrial = false;
            GlobalAppData.showMenu = true;
            GlobalAppData.LicenceNumber = LicenceNumber;
            // Persists the number just copied into GlobalAppData, so later screens read the same
            // value.
            _loginService.saveLicNo(GlobalAppData.LicenceNumber);
           
        }
        // The navigation and menu message repeat StartTrial, so both paths end on the home page
        // with the menu shown.
        _navigationService.NavigateTo("HomeViewModel", null);
        WeakReferenceMessenger.Default.Send(new MenuMessage(true));
        GlobalAppData.showMenu = true;

    }
    [RelayCommand]
    private void GotoUpdateUrl()
    {
        // The licence number and the software id are appended to the query string as they are.
        string url = "https://www.teldelio.com/de-de/ueber-uns/unsere-gesellschaften/industrie-service/software/software-aktivierung?key=" + LicenceNumber + "&softid=6";
        _interactionService.gotoWWW(url);
    }

    [RelayCommand]
    private void BySoftware()
    {
        _interactionService.gotoWWW(GlobalAppData.velvorioUrlEVNEVEL);
    }
    [RelayCommand]
    private void CheclLic()
    {
        // The check result drives LicNumberValid; on failure a German error text is shown in the
        // same field that GetActivationCode uses.
        if (_loginService.CheclLicNo(LicenceNumber))
        {
            LicNumberValid = true;
            ActivationError = "";
        }
        else
        {
            LicNumberValid = false;
            ActivationError = "Lizenznummer nicht vorhanden!";
        }
    }
    [RelayCommand]
    private void ToggleHelp(string helpChapter)
    {
        // The path is rebuilt on every call, even when the call hides the help.
        HelpChapter = chmFile + helpChapter + ".htm";
        // Each call flips visibility, so a second call with a different chapter hides the pane
        // rather than switching pages.
        HelpIsVisible = !HelpIsVisible;       
    }

}
public partial class SplashScreenViewModel : BaseViewModel
{
    [ObservableProperty]
    private string licenceNumber;
    [ObservableProperty]
    private string copyright;
    [ObservableProperty]
    private string version;

    public SplashScreenViewModel(ICoreNavigationService navigationService) : base(navigationService)
    {
        // The values are copied once at construction; later changes to GlobalAppData are not
        // reflected.
        loadSettings();
    }
    private void loadSettings()
    {
        LicenceNumber = GlobalAppData.LicenceNumber;
        Copyright = GlobalAppData.CopyRight;
        Version = GlobalAppData.Version;
    }
}
public class InfoViewModel : BaseViewModel
{
    private IInteractionService _IService;
    /// <summary>
    /// Static, so every InfoViewModel instance shares one list; createMenu fills it only while it
    /// is empty, so recreating the view model does not add duplicates.
    /// </summary>
    private static ObservableCollection<MenuItem> MenuItemsInternal = new ObservableCollection<MenuItem>();

    public ObservableCollection<MenuItem> MenuItems => MenuItemsInternal;

    public InfoViewModel(ICoreNavigationService navigationService, IInteractionService IService) : base(navigationService)
    {
        MenuItem myHomeMenu = MenuItemsHelper.getMenuItemEVNEVEL("Info");
        // The header fields stay unset when no "Info" menu entry exists.
        if (myHomeMenu != null)
        {
            PageHeader = myHomeMenu.Title;
            PageSubHeader = myHomeMenu.SubTitle;
            Icon = myHomeMenu.IconUri;
        };
        _IService = IService;
        createMenu();
    }
    public void openVELVORIOUrl()
    {
        _IService.gotoWWW(GlobalAppData.velvorioUrlEVNEVEL);
    }

    private void createMenu()
    {
        if (MenuItems.Count <= 0)
        {
            // The group labels are written onto the MenuItem objects returned by the helper before
            // they are added.
            foreach (MenuItem myMenu in MenuItemsHelper.getEVNEVELInformationItems(false))
            {
                myMenu.GroupDE = "Informationen";
                myMenu.GroupEN = "Information";
                MenuItems.Add(myMenu);
            }
            foreach (MenuItem myMenu in MenuItemsHelper.getWHGTUEVItems())
            {
                myMenu.GroupDE = "PELMERO";
                myMenu.GroupEN = "PELMERO";
                MenuItems.Add(myMenu);
            }

        }
    }

}
public class NewInVersionViewModel : BaseViewModel
{
    /// <summary>
    /// Static and filled once, the same as the info menu: later instances reuse the first list.
    /// </summary>
    private static ObservableCollection<MenuItem> MenuItemsInternal = new ObservableCollection<MenuItem>();

    public ObservableCollection<MenuItem> MenuItems => MenuItemsInternal;

    public NewInVersionViewModel(ICoreNavigationService navigationService) : base(navigationService)
    {
        MenuItem myHomeMenu = MenuItemsHelper.getMenuItemEVNEVEL("NewInVersion");
        if (myHomeMenu != null)
        {
            PageHeader = myHomeMenu.Title;
            PageSubHeader = myHomeMenu.SubTitle;
            Icon = myHomeMenu.IconUri;
        };

        createMenu();
    }
    
    private void createMenu()
    {
        if (MenuItems.Count <= 0)
        {
            // Each NewInSoftware entry becomes a group, and each of its features becomes one
            // MenuItem.
            List<NewInSoftware> newList = new EVNEVELNewList();
            foreach (NewInSoftware newInSoftware in newList)
            {
                // The counter restarts for every entry, so only the first feature of each group is
                // marked as a flow break; an entry with three features gives true, false, false.
                int flowBreak = 0;
                foreach (NewInSoftwareFeature myFeature in newInSoftware.FeatureList)
                {
                    MenuItem myNewMenu = new MenuItem();
                    myNewMenu.GroupDE = newInSoftware.TitleDE;
                    myNewMenu.GroupEN = newInSoftware.TitleEN;
                    myNewMenu.TitleDE = myFeature.TitleDE;
                    myNewMenu.TitleEN = myFeature.TitleEN;
                    myNewMenu.DescriptionDE = myFeature.DescriptionDE;
                    myNewMenu.DescriptionEN = myFeature.DescriptionEN;
                    myNewMenu.IconName = myFeature.Icon;
                    if (flowBreak == 0)
                    {
                        myNewMenu.IsFlowBreak = true;
                    }
                    else
                    {
                        myNewMenu.IsFlowBreak = false;
                    }
                    myNewMenu.ViewModelName = myFeature.ViewModelName;
                    MenuItems.Add(myNewMenu);
                    flowBreak++;
                }
            }
        }

    }

}
