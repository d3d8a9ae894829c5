/*
 * Wraps a rich-text editor whose first section is laid out on A4 paper in millimetre units, and
 * adds a gallery of placeholder strings. Clicking a gallery item inserts its text at the caret.
 * The gallery is filled once, after initialization, from the shared Placeholders collection.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using DevExpress.Xpf.Bars;

namespace welneNia.Wpf.Input
{
  /// <summary>
  /// Interaction logic for RichtTextEditor.xaml
  /// </summary>
  public partial class RichtTextEditor : UserControl
  {
    public RichtTextEditor()
    {
      this.InitializeComponent();
      this.Layoutroot.DataContext = this;
      // Only the first section is set to A4; sections added later are not touched here.
      re.Document.Sections[0].Page.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
      re.Document.Unit = DevExpress.Office.DocumentUnit.Millimeter;
      
    }
    /// <summary>
    /// EndInit runs after the markup has been applied, so the gallery is built once per control,
    /// after InitializeComponent has created PlaceholderGallery.
    /// </summary>
    public override void EndInit()
    {
       base.EndInit();
        InitPlaceholderGallery();
    }
    public string RichText
    {
      get { return (string)GetValue(RichTextProperty); }
      set { SetValue(RichTextProperty, value); }
    }

    // Using a DependencyProperty as the backing store for RichText.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty RichTextProperty = DependencyProperty.Register("RichText", typeof(string), typeof(RichtTextEditor), new PropertyMetadata(""));

    public bool IsReadOnly
    {
      get { return (bool)GetValue(IsReadOnlyProperty); }
      set { SetValue(IsReadOnlyProperty, value); }
    }

    public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register("IsReadOnly", typeof(bool), typeof(RichtTextEditor), new PropertyMetadata(false));

    private void InitPlaceholderGallery()
    {
        // Replaces any gallery from markup with a fresh one that is 280 wide, has two columns and
        // holds one group with every placeholder.
        this.PlaceholderGallery.Gallery = new DevExpress.Xpf.Bars.Gallery();
        this.PlaceholderGallery.Gallery.Width = 280;
        this.PlaceholderGallery.Gallery.ColCount = 2;

        GalleryItemGroup group = new GalleryItemGroup();
        this.PlaceholderGallery.Gallery.Groups.Add(group);

        foreach (string s in ALRILINGlobal.Equipment.OI_Placeholder.Placeholders)
        {
            GalleryItem item = new GalleryItem();
            this.PlaceholderGallery.Gallery.Groups[0].Items.Add(item);

            // Caption is the text that a click inserts, and Hint shows the same string.
            item.Hint = s;
            item.Caption = s;
            item.Click += GItem_Click;
        }
    }
    /// <summary>
    /// Inserts the clicked item's caption at the current caret position. Any exception is
    /// swallowed, so a failing insert shows no error.
    /// </summary>
    private void GItem_Click(object sender, EventArgs e)
    {
        try
        {
            string what = ((GalleryItem)sender).Caption.ToString();
            var cp = this.re.Document.CaretPosition;
            this.re.Document.InsertText(cp, what);

        }
        catch { }
    }
  }
}
