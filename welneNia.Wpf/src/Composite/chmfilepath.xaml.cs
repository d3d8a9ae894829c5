/*
 * Holds the help-file location setting. UseLocalPath and ChmFilesPath are dependency properties
 * that the markup binds through the root control's data context. setupStrings fills every caption,
 * button text and tooltip from UI string resources. It runs first in the constructor and again on
 * each LanguageMessage, so the texts follow the current language without the control being
 * rebuilt.
 */
using CommunityToolkit.Mvvm.Messaging;
using DevExpress.Xpf.Core;
using ALRILIN.Lang;
using System.Windows;
using System.Windows.Controls;

namespace welneNia.Wpf.Composite
{
    // ReSharper disable once RedundantExtendsListEntry
    public partial class CHMFilePath : UserControl
    {
        /// <summary>
        /// Defaults are false and an empty path until a host binding supplies values.
        /// </summary>
        public static readonly DependencyProperty UseLocalPathProperty = DependencyProperty.Register("UseLocalPath", typeof(bool), typeof(CHMFilePath), new PropertyMetadata(defaultValue: false));
        public static readonly DependencyProperty ChmFilesPathProperty = DependencyProperty.Register("ChmFilesPath", typeof(string), typeof(CHMFilePath), new PropertyMetadata(""));

        public CHMFilePath()
        {
            this.InitializeComponent();

            this.rootControl.DataContext = this;
            this.setupStrings();
            // The handler ignores the message content, so any LanguageMessage re-reads all
            // captions.
            WeakReferenceMessenger.Default.Register<welneNia.Messages.LanguageMessage>(this, (r, m) => { this.setupStrings(); });
        }

        private void setupStrings()
        {
            this.TextBlock1.Text = GetResourceString.getUIStringResource("CHMFilePath_TextBlock1");
            this.TextBlock2.Text = GetResourceString.getUIStringResource("CHMFilePath_TextBlock2");
            this.TextBlock3.Text = GetResourceString.getUIStringResource("CHMFilePath_TextBlock3");
            this.cb1.Content = GetResourceString.getUIStringResource("CHMFilePath_cb1");
            this.bt1.Content = GetResourceString.getUIStringResource("CHMFilePath_bt1");
            this.bt1.ToolTip = GetResourceString.getUIStringResource("CHMFilePAth_bt2_Tooltip");
            this.bt2.Content = GetResourceString.getUIStringResource("CHMFilePath_bt2");
        }

        public bool UseLocalPath
        {
            get => (bool)this.GetValue(UseLocalPathProperty);
            set => this.SetValue(UseLocalPathProperty, value);
        }

        public string ChmFilesPath
        {
            get => (string)this.GetValue(ChmFilesPathProperty);
            set => this.SetValue(ChmFilesPathProperty, value);
        }
    }
}
