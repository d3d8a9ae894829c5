/*
 * Stand-in for DevExpress XtraReports, its drawing/printing helpers, the object data source and
 * the WPF print helper (not served by any registry here). Report classes only hold what is set on
 * them; CreateDocument builds nothing and a print preview shows nothing.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Drawing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.Utils
{
    public struct PointFloat
    {
        public PointFloat(float x, float y) { X = x; Y = y; }

        public float X { get; set; }
        public float Y { get; set; }
    }
}

namespace DevExpress.Drawing
{
    public enum DXFontStyle { Regular }

    public enum DXGraphicsUnit { Point = 3 }

    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value) { Name = name; Value = value; }

        public string Name { get; }
        public object Value { get; }
    }

    public class DXFont
    {
        public DXFont(string familyName, float size)
            : this(familyName, size, DXFontStyle.Regular, DXGraphicsUnit.Point, null) { }

        public DXFont(string familyName, float size, DXFontStyle style, DXGraphicsUnit unit, DXFontAdditionalProperty[] additionalProperties)
        {
            Name = familyName;
            Size = size;
            Style = style;
            Unit = unit;
            AdditionalProperties = additionalProperties;
        }

        public string Name { get; }
        public float Size { get; }
        public DXFontStyle Style { get; }
        public DXGraphicsUnit Unit { get; }
        public DXFontAdditionalProperty[] AdditionalProperties { get; }
    }
}

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment { TopLeft, TopCenter, MiddleLeft }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left; Right = right; Top = top; Bottom = bottom; Dpi = dpi;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }
}

namespace DevExpress.DataAccess.ObjectBinding
{
    public class ObjectDataSource : Component, ISupportInitialize
    {
        public ObjectDataSource(IContainer container) { container?.Add(this); }

        public object DataSource { get; set; }
        public string Name { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.XtraReports.Security
{
    public enum ExecutionMode { Unrestricted, Deny }

    public class ScriptPermissionManager
    {
        public ScriptPermissionManager(ExecutionMode executionMode) { ExecutionMode = executionMode; }

        /// <summary>
        /// Only held: no report script runs in this stub, so Deny blocks nothing, whereas in
        /// XtraReports the global instance decides whether report scripts may run.
        /// </summary>
        public static ScriptPermissionManager GlobalInstance { get; set; }

        public ExecutionMode ExecutionMode { get; }
    }
}

namespace DevExpress.XtraReports.UI
{
    public enum LineDirection { Horizontal, Vertical, Slant, BackSlant }

    public class StylePriority
    {
        public bool UseFont { get; set; } = true;
        public bool UseForeColor { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseTextAlignment { get; set; } = true;
    }

    public class ExpressionBinding
    {
        public ExpressionBinding(string eventName, string propertyName, string expression)
        {
            EventName = eventName;
            PropertyName = propertyName;
            Expression = expression;
        }

        public string EventName { get; }
        public string PropertyName { get; }
        public string Expression { get; }
    }

    public class ExpressionBindingCollection : Collection<ExpressionBinding>
    {
        public void AddRange(ExpressionBinding[] bindings)
        {
            foreach (var binding in bindings) Add(binding);
        }
    }

    /// <summary>
    /// A control already in the collection is not added twice (inherited bands are listed again
    /// by the derived report's InitializeComponent).
    /// </summary>
    public class XRControlCollection : Collection<XRControl>
    {
        public void AddRange(XRControl[] controls)
        {
            foreach (var control in controls)
                if (!Contains(control)) Add(control);
        }

        public void SetChildIndex(XRControl control, int index)
        {
            Remove(control);
            Insert(index, control);
        }
    }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public float Dpi { get; set; } = 100F;
        public PointFloat LocationFloat { get; set; }
        public SizeF SizeF { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public DXFont Font { get; set; }
        public PaddingInfo Padding { get; set; }
        public string Text { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public StylePriority StylePriority { get; } = new StylePriority();
        public ExpressionBindingCollection ExpressionBindings { get; } = new ExpressionBindingCollection();
        public XRControlCollection Controls { get; } = new XRControlCollection();
    }

    public class XRLabel : XRControl
    {
        public bool Multiline { get; set; }
    }

    public class XRLine : XRControl
    {
        public LineDirection LineDirection { get; set; }
        public float LineWidth { get; set; } = 1F;
    }

    public class XRCheckBox : XRControl
    {
    }

    public class XRPanel : XRControl
    {
    }

    public class XRPictureBox : XRControl
    {
        public Image Image { get; set; }
    }

    public class Band : XRControl
    {
        public float HeightF { get; set; }
    }

    public class DetailBand : Band
    {
    }

    public class ReportHeaderBand : Band
    {
    }

    public class GroupHeaderBand : Band
    {
        public bool RepeatEveryPage { get; set; }
    }

    public class GroupFooterBand : Band
    {
    }

    /// <summary>
    /// A view of the report's bands, which are kept in its Controls.
    /// </summary>
    public class BandCollection
    {
        private readonly XRControlCollection controls;

        public BandCollection(XRControlCollection controls) { this.controls = controls; }

        public void AddRange(Band[] bands) => controls.AddRange(bands);
    }

    public class ReportPrintOptions
    {
        public bool PrintOnEmptyDataSource { get; set; } = true;
    }

    public class XtraReportBase : Band
    {
        public XtraReportBase() { Bands = new BandCollection(Controls); }

        public BandCollection Bands { get; }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public ReportPrintOptions ReportPrintOptions { get; } = new ReportPrintOptions();
    }

    public class DetailReportBand : XtraReportBase
    {
        public int Level { get; set; }
    }

    public class ComponentStorageCollection : Collection<IComponent>
    {
        public void AddRange(IComponent[] components)
        {
            foreach (var component in components) Add(component);
        }
    }

    public class XtraReport : XtraReportBase, ISupportInitialize
    {
        public ComponentStorageCollection ComponentStorage { get; } = new ComponentStorageCollection();
        public string Version { get; set; }
        public bool Landscape { get; set; }

        public void CreateDocument()
        {
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

namespace DevExpress.Xpf.Printing
{
    using DevExpress.XtraReports.UI;

    public static class PrintHelper
    {
        public static void ShowRibbonPrintPreviewDialog(System.Windows.Window owner, XtraReport report)
        {
        }
    }
}
