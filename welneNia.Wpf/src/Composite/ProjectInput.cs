/*
 * Gathers a project's name, description, editor and date as dependency properties on a user
 * control, so its XAML layout can bind to them. The three strings default to empty, and the date
 * is set to the moment the control is created.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace welneNia.Wpf.Composite
{
    /// <summary>
    /// Interaktionslogik für ProjectInput.xaml
    /// </summary>
    public partial class ProjectInput : UserControl
    {
        public ProjectInput()
        {
            InitializeComponent();
            // The metadata default DateTime.Now is evaluated once, when the property is
            // registered, so each instance sets its own time here. SetCurrentValue keeps any
            // binding placed on the property intact.
            this.SetCurrentValue(ProjectDateTimeProperty, DateTime.Now);
            // Only LayoutRoot gets the control as DataContext, so inner bindings reach these
            // properties while the control's own DataContext stays whatever the host gives it.
            this.LayoutRoot.DataContext = this;
        }

        #region ProjectName [DependencyProperty]
        public static readonly DependencyProperty ProjectNameProperty =
            DependencyProperty.Register(
                    "ProjectName", //Name des Properties
                    typeof(string),    //C#-Typ Sample
                    typeof(ProjectInput),    //Typ von DependencyObject
                    new PropertyMetadata(string.Empty));
        #endregion
        /// <summary>
        /// CLR wrapper over ProjectNameProperty; bindings and XAML go through the dependency
        /// property directly, so logic added to this setter would not run for them.
        /// </summary>
        public string ProjectName
        {
            get { return (string)GetValue(ProjectNameProperty); }
            set { SetValue(ProjectNameProperty, value); }
        }

        #region ProjectDesc [DependencyProperty]
        public static readonly DependencyProperty ProjectDescProperty =
            DependencyProperty.Register(
                    "ProjectDesc", //Name des Properties
                    typeof(string),    //C#-Typ Sample
                    typeof(ProjectInput),    //Typ von DependencyObject
                    new PropertyMetadata(string.Empty));
        #endregion
        public string ProjectDesc
        {
            get { return (string)GetValue(ProjectDescProperty); }
            set { SetValue(ProjectDescProperty, value); }
        }


        #region ProjectEditor [DependencyProperty]
        public static readonly DependencyProperty ProjectEditorProperty =
            DependencyProperty.Register(
                    "ProjectEditor", //Name des Properties
                    typeof(string),    //C#-Typ Sample
                    typeof(ProjectInput),    //Typ von DependencyObject
                    new PropertyMetadata(string.Empty));
        #endregion
        public string ProjectEditor
        {
            get { return (string)GetValue(ProjectEditorProperty); }
            set { SetValue(ProjectEditorProperty, value); }
        }

        #region ProjectDateTime [DependencyProperty]
        public static readonly DependencyProperty ProjectDateTimeProperty =
            DependencyProperty.Register(
                    "ProjectDateTime", //Name des Properties
                    typeof(DateTime),    //C#-Typ Sample
                    typeof(ProjectInput),    //Typ von DependencyObject
                    new PropertyMetadata(DateTime.Now));
        #endregion
        public DateTime ProjectDateTime
        {
            get { return (DateTime)GetValue(ProjectDateTimeProperty); }
            set { SetValue(ProjectDateTimeProperty, value); }
        }

    }
}
