/*
 * Fills a start menu with the entries of whichever product GlobalAppData.SoftwareName names, and
 * turns a menu item's command string into navigation. The menu lives in one static collection, so
 * every instance clears and refills the same list: once on construction and again whenever a
 * LanguageMessage arrives. GotoViewModel is exposed through the generated GotoViewModelCommand. It
 * splits a string such as "Name/suffix", looks up the named view model class by reflection in the
 * product's Core assembly, and passes its short name to the navigation service. It sends that name
 * alone, with an IndexParameter, or with a CHMParameter naming a help file and topic. A name that
 * resolves to no type does nothing.
 */
using System;
using System.Linq;

using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.DependencyInjection;
using System.Collections.ObjectModel;
using welneNia.Const;
using welneNia.Interfaces;
using CommunityToolkit.Mvvm.Messaging;
using welneNia.Base;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace welneNia.ViewModels
{
    public partial class StartMenuViewModel : ObservableObject
    {
        /// <summary>
        /// Resolved from the CommunityToolkit Ioc container in the constructor. Every navigation
        /// goes through it, keyed by a view model class name or, for the two ALRILIN help entries, a
        /// fixed key.
        /// </summary>
        internal readonly ICoreNavigationService _navigationService;
        /// <summary>
        /// Static, so all instances share one list; a rebuild triggered by any instance changes
        /// what every bound view shows.
        /// </summary>
        private static ObservableCollection<welneNia.Base.ThemeMenu> MenuItemsInternal = new ObservableCollection<ThemeMenu>();

        public StartMenuViewModel()
        {
            // Assigned before the menu is built and before the message handler is registered, so
            // the field is set before any command can run.
            _navigationService = Ioc.Default.GetService<ICoreNavigationService>();
            createMainMenu();
            // set the menu when language is changed
            WeakReferenceMessenger.Default.Register<welneNia.Messages.LanguageMessage>(this, (r, m) =>
            {
                createMainMenu();
            });

        }

        /// <summary>
        /// Das Array muss immer die Fortlaufende ID haben, da der Programmablauft
        /// auch über die ID der Menutitles läuft.
        /// Der Zeichenstring bei gotoViewModel muss exact dem Namen der ViewModel-Klasse
        /// entsprechen
        /// </summary>
        private void createMainMenu()
        {
            // The three product checks are independent ifs, so an unknown SoftwareName matches
            // none of them and leaves the previous list untouched rather than emptying it.
            if (GlobalAppData.SoftwareName == "EVNEVEL")
            {
                // Cleared first so that repeated calls after a language change replace the entries
                // instead of appending duplicates.
                MenuItems.Clear();
                // Items are added one by one to the existing collection instead of replacing it,
                // so bindings to MenuItems keep observing the same instance.
                foreach (ThemeMenu tm in ThemMenuListEVNEVEL.getStartMenu())
                {
                    MenuItems.Add(tm);
                }

            }
            if (GlobalAppData.SoftwareName == "BetrSichV")
            {
                MenuItems.Clear();
                foreach (ThemeMenu tm in ThemMenuListBetrSichV.getStartMenu())
                {
                    MenuItems.Add(tm);
                }
            }

            if (GlobalAppData.SoftwareName == "ALRILIN")
            {
                MenuItems.Clear();
                foreach (ThemeMenu tm in ThemMenuListALRILIN.getStartMenu())
                {
                    MenuItems.Add(tm);
                }
            }

        }

        /// <summary>
        /// Das Array muss immer die Fortlaufende ID haben, da der Programmablauft
        /// auch über die ID der Menutitles läuft.
        /// Der Zeichenstring bei gotoViewModel muss exact dem Namen der ViewModel-Klasse
        /// entsprechen
        /// </summary>

        public ObservableCollection<ThemeMenu> MenuItems
        {
            // Returns the shared static collection; the property has no setter, so the instance
            // never changes and only its contents do.
            get { return MenuItemsInternal; }
        }

        /// <summary>
        /// Navigiert zum ViewModel mit dem angegebenen Namen.
        /// Der Teil nach einem "/" wird als TopicUrl bzw. Index übergeben.
        /// </summary>
        /// <param name="viewName"></param>
        [RelayCommand]
        private void GotoViewModel(string viewName)
        {
            // Null or empty command strings, such as one from a menu item without a target, are
            // ignored.
            if (string.IsNullOrEmpty(viewName))
            {
                return;
            }

            // Welcher Teil nach dem "/" steht ist der Topicurl für die CHM
            string topicUrl = "";
            // Splits at the first slash only: "PRIBEBEXViewModel/12" gives viewName "PRIBEBEXViewModel"
            // and topicUrl "12", while "AwsVViewModel/a/b.htm" keeps "a/b.htm" as the topic.
            if (viewName.Contains("/"))
            {

                var pos = viewName.IndexOf("/");
                topicUrl = viewName.Substring(pos + 1);
                viewName = viewName.Substring(0, pos);
            }

            if (viewName != null)
            {
                // The class is looked up by its assembly-qualified name; Type.GetType returns null
                // when the class or assembly cannot be found, and then this branch does nothing.
                if (GlobalAppData.SoftwareName == "EVNEVEL")
                {
                    // get the type EVNEVEL.Core.ViewModels.* from SoftwareImplement=EVNEVEL
                    var vmType = Type.GetType("EVNEVEL.Core.ViewModels." + viewName + ", EVNEVEL.Core");

                    if (vmType != null)
                    {
                        // Without a suffix the view is opened with no parameter.
                        if (string.IsNullOrEmpty(topicUrl))
                        {
                            gotoViewModel(vmType);

                        } else
                        {
                            // wird der Menupunkt TÜV gedrückt, dann wird der ParagraphenIndex mitgeliefert.
                            if (viewName.Contains("PRIBEBEX"))
                            {
                                // Convert.ToInt32 needs a numeric suffix here; text such as "abc"
                                // raises a FormatException out of the command.
                                gotoPRIBEBEXViewModel(vmType, Convert.ToInt32(topicUrl));

                            }

                            // Checked independently of the PRIBEBEX branch and matched
                            // case-insensitively, so any name containing "awsv" opens the AwsV
                            // help file at the given topic.
                            if (viewName.ToLower().Contains("awsv") == true && !String.IsNullOrEmpty(topicUrl))
                            {
                                CHMParameter parm = new CHMParameter();
                                parm._FileName = "Regulations/AwsV.chm";
                                parm._TopicUrl = topicUrl;
                                // Navigates under the name taken from the command string, which
                                // equals the resolved type's Name for a top-level class.
                                _navigationService.NavigateTo(viewName, parm);
                                return;

                            }

                        }

                    }

                }

                if (GlobalAppData.SoftwareName == "BetrSichV")
                {
                    // Uses the same resolution scheme as the EVNEVEL branch, but against the
                    // BetrSichV.Core assembly.
                    var vmFullname = "BetrSichV.Core.ViewModels." + viewName + ", BetrSichV.Core";
                    // get the type BetrSichV.Core.ViewModels.* from SoftwareImplement=BetrSichV
                    var vmType = Type.GetType(vmFullname);

                    if (vmType != null)
                    {
                        if (string.IsNullOrEmpty(topicUrl))
                        {
                            gotoViewModel(vmType);

                        }
                        else
                        {
                            // wird der Menupunkt TÜV gedrückt, dann wird der ParagraphenIndex mitgeliefert.
                            if (viewName.Contains("PRIBEBEX"))
                            {
                                gotoPRIBEBEXViewModel(vmType, Convert.ToInt32(topicUrl));

                            }

                            // A lower-cased match, so a name containing "BetrSichVViewModel" in
                            // any casing opens the betrsichv2015 help file.
                            if (viewName.ToLower().Contains("betrsichvviewmodel") == true)
                            {
                                // Das ist der Menupunkt neue Regelwerke vom Infoblock
                                if (topicUrl == "1")
                                {

                                    // The suffix "1" is a fixed shortcut: "BetrSichVViewModel/1"
                                    // opens the Leitlinien topic instead of a page named "1".
                                    CHMParameter parm = new CHMParameter();
                                    parm._FileName = "Regulations/betrsichv2015.chm";
                                    parm._TopicUrl = "Leitlinien/Leitlinien.htm";
                                    _navigationService.NavigateTo(vmType.Name, parm);
                                    return;
                                }
                                else
                                {
                                    // Any other suffix is taken as a topic path inside the same
                                    // help file, for example "BetrSichVViewModel/x/y.htm" opens
                                    // "x/y.htm".
                                    CHMParameter parm = new CHMParameter();
                                    parm._FileName = "Regulations/betrsichv2015.chm";
                                    parm._TopicUrl = topicUrl;
                                    _navigationService.NavigateTo(vmType.Name, parm);
                                    return;
                                }
                            }
                           

                        }

                    }

                }


                if (GlobalAppData.SoftwareName == "ALRILIN")
                {
                    // get the type ALRILIN.Core.ViewModels.* from SoftwareImplement=ALRILIN
                    var vmType = Type.GetType("ALRILIN.Core.ViewModels." + viewName + ", ALRILIN.Core");

                    // ALRILIN entries with a suffix act only for the two names below. The suffix text
                    // itself is never used, each opens a fixed guidance topic, and any other name
                    // with a suffix does nothing.
                    if (vmType != null)
                    {
                        if (string.IsNullOrEmpty(topicUrl))
                        {
                            gotoViewModel(vmType);

                        }
                        else
                        {
                            // Das sind die verschiedenen Punkte für ALRILIN
                            if (viewName == "PERViewModel")
                            {

                                CHMParameter parm = new CHMParameter();
                                parm._FileName = "Regulations/PESR2016.chm";
                                parm._TopicUrl = "Guidance/Statutory_guidance.htm";
                                // Navigates under the literal key "vm" rather than the view model
                                // name, unlike the EVNEVEL and BetrSichV branches.
                                _navigationService.NavigateTo("vm", parm);
                                return;

                            }

                            if (viewName == "SPVRViewModel")
                            {


                                CHMParameter parm = new CHMParameter();
                                parm._FileName = "Regulations/SPVD_2014.chm";
                                parm._TopicUrl = "Guidance/Statutory_guidance.htm";
                                _navigationService.NavigateTo("vm", parm);
                                return;

                            }



                        }
                    }




                }




            }

        }



        /// <summary>
        /// Opens the view registered under the class's short name; for example,
        /// typeof(EVNEVEL.Core.ViewModels.X) becomes "X".
        /// </summary>
        public void gotoViewModel(Type myViewModel)
        {

            _navigationService.NavigateTo(myViewModel.Name);
        }


        /// <summary>
        /// Wraps the parsed menu number in an IndexParameter and navigates with it to the class's
        /// short name.
        /// </summary>
        public void gotoPRIBEBEXViewModel(Type myViewModel, int index)
        {
            IndexParameter parm = new IndexParameter();
            parm.SelctedIndex = index;
            _navigationService.NavigateTo(myViewModel.Name, parm);
        }



    }
}
