/*
 * Stand-in for the DevExpress rich-text editor and gallery types the project uses (not served by
 * any registry here): a RichTextBox with the small document API the project calls (page kind and
 * unit only held; text inserted at the caret) and a gallery shown as a grid of buttons.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Custom = 0, A4 = 9 }
}

namespace DevExpress.Office
{
    public enum DocumentUnit { Document, Millimeter }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public class Document
    {
        private readonly RichTextBox box;

        public Document(RichTextBox box) { this.box = box; }

        public List<Section> Sections { get; } = new List<Section> { new Section() };

        /// <summary>
        /// Only held here: this stub converts no sizes or positions, whereas in DevExpress the unit
        /// sets how the document API measures them.
        /// </summary>
        public DevExpress.Office.DocumentUnit Unit { get; set; }

        public DocumentPosition CaretPosition => new DocumentPosition(box.CaretPosition);

        public void InsertText(DocumentPosition position, string text)
        {
            position.Pointer.InsertTextInRun(text);
        }
    }

    public class Section
    {
        public SectionPage Page { get; } = new SectionPage();
    }

    public class SectionPage
    {
        /// <summary>
        /// Only held: the RichTextBox gets no page size from it, unlike DevExpress, where it sets
        /// the section's paper size.
        /// </summary>
        public DevExpress.Drawing.Printing.DXPaperKind PaperKind { get; set; }
    }

    public class DocumentPosition
    {
        internal DocumentPosition(TextPointer pointer) { Pointer = pointer; }

        internal TextPointer Pointer { get; }
    }
}

namespace DevExpress.Xpf.RichEdit
{
    public class RichEditControl : ContentControl
    {
        public RichEditControl()
        {
            var box = new RichTextBox();
            Content = box;
            Document = new DevExpress.XtraRichEdit.API.Native.Document(box);
        }

        public DevExpress.XtraRichEdit.API.Native.Document Document { get; }
    }
}

namespace DevExpress.Xpf.Bars
{
    public class Gallery
    {
        public double Width { get; set; } = double.NaN;
        public int ColCount { get; set; }
        public List<GalleryItemGroup> Groups { get; } = new List<GalleryItemGroup>();
    }

    public class GalleryItemGroup
    {
        public List<GalleryItem> Items { get; } = new List<GalleryItem>();
    }

    public class GalleryItem
    {
        public object Caption { get; set; }
        public object Hint { get; set; }
        public event EventHandler Click;

        internal void RaiseClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>
    /// Shows its Gallery, as filled when the control is loaded, as one button per item.
    /// </summary>
    public class GalleryControl : ContentControl
    {
        public static readonly DependencyProperty GalleryProperty =
            DependencyProperty.Register("Gallery", typeof(Gallery), typeof(GalleryControl));

        public Gallery Gallery
        {
            get { return (Gallery)GetValue(GalleryProperty); }
            set { SetValue(GalleryProperty, value); }
        }

        public GalleryControl()
        {
            Loaded += (s, e) =>
            {
                if (Gallery == null) return;
                var grid = new UniformGrid { Columns = Math.Max(1, Gallery.ColCount), Width = Gallery.Width };
                foreach (var item in Gallery.Groups.SelectMany(g => g.Items))
                {
                    var button = new Button { Content = item.Caption, ToolTip = item.Hint };
                    button.Click += (o, a) => item.RaiseClick();
                    grid.Children.Add(button);
                }
                Content = grid;
            };
        }
    }
}
