/*
 * Backs the forms page. A toggle shows or hides a help chapter addressed as a topic inside a CHM
 * manual. A command prints one of three blank forms through the report service, chosen from a
 * number passed as a string.
 */
using System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using welneNia;
using welneNia.Base;
using welneNia.Interfaces;
using EVNEVEL.Core.Interfaces;

namespace EVNEVEL.Core.ViewModels;

public partial class FormulareViewModel : BaseViewModel
{

    [ObservableProperty]
    string helpChapter;
    private readonly ISettingsService? _settings;
    /// <summary>
    /// Prefix of a CHM topic address; appending "Forms.htm" yields the full URL the help pane
    /// shows.
    /// </summary>
    string chmFile = $"mk:@MSITStore:EVNEVELManual.chm::/";

    [ObservableProperty]
    bool helpIsVisible;

    readonly IReportService _reportService;

    public FormulareViewModel(ICoreNavigationService navigationService, ISettingsService settings, IReportService reportService) : base(navigationService)
    {
        _settings = settings;
        MenuItem? m = MenuItemsHelper.getMenuItemEVNEVEL("Formulare");
        if(m != null)
        {
            PageHeader = m.Title;
            PageSubHeader = m.SubTitle;
            Icon = m.IconUri;
        }

        HelpIsVisible = false;
        _reportService = reportService;

    }
    /// <summary>
    /// Zeigt den Hilfstext an (Toggle)
    /// </summary>
    [RelayCommand]
    void ToggleHelp()
    {
        // Resetting to the bare name first keeps repeated toggles from prefixing twice.
        HelpChapter = "Forms.htm";

        HelpChapter = $"{chmFile}{HelpChapter}";

        HelpIsVisible = !HelpIsVisible;
    }


    [RelayCommand]
    void OpenForm(string formNo)
    {
        // A null string converts to 0 and falls to the default. "3" calls printFormFestStoff,
        // and an unknown number such as 7 prints like case 2. Non-numeric text or a failing
        // report throws, like the other print commands, and the app shows the error.
        switch (Convert.ToInt32(formNo))
        {
            case 1:
                _reportService.printFormStoff(null);
                break;
            case 2:
                _reportService.printFormGemisch(null);
                break;
            case 3:
                _reportService.printFormFestStoff();
                break;
            default:
                _reportService.printFormGemisch(null);
                break;
        }
    }

    [RelayCommand]
    void GotoAwSV()
    {
        gotoView("awsv.chm", "A2.htm");
    }
}
