/*
 * Shows the result for one mixture through a single GemischProject property, which is null until
 * set because it has no default. The inner layout binds to the control, so its markup reads from
 * that project.
 */
using System.Windows;
using System.Windows.Controls;
using EVNEVELGlobal.Model;

namespace EVNEVEL.Wpf.WGKControls;

/// <summary>
/// Interaction logic for WGKResult.xaml
/// </summary>
public partial class WGKResult : UserControl
{
    public GemischProject GemischProject
    {
        get { return (GemischProject)GetValue(GemischProjectProperty); }
        set { SetValue(GemischProjectProperty, value); }
    }
    public static readonly DependencyProperty GemischProjectProperty = DependencyProperty.Register("GemischProject", typeof(GemischProject), typeof(WGKResult));
    
    public WGKResult()
    {
        this.InitializeComponent();
        LayoutRoot.DataContext = this;
    }
}
