/*
 * Settings page bound to the injected view model; its code only keeps the stored logo path in step
 * when the image editor is cleared.
 */
using EVNEVEL.Core.ViewModels;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using EVNEVEL.Interfaces;
using DevExpress.Xpf.Core;

namespace EVNEVEL.Views
{
    /// <summary>
    /// Interaction logic for SettingsView.xaml
    /// </summary>
    public partial class SettingsView : UserControl
    {
        public SettingsViewModel ViewModel { get; set; }

        public SettingsView(SettingsViewModel viewModel )
        {
            InitializeComponent();
            ViewModel = viewModel;
            DataContext = ViewModel;
        }

        private void MyImageEdit_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // A null value means the image was removed, so LogoPath becomes empty; the check
            // leaves an already empty path untouched.
            if (e.NewValue is null && !string.IsNullOrEmpty(ViewModel.LogoPath))
                ViewModel.LogoPath = "";
        }
    }
}
