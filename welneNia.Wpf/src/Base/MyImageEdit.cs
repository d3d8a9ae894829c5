/*
 * Extends the DevExpress ImageEdit so that a picture loaded through the dialog also records its
 * file path in ImagePath, and setting ImagePath shows that file. When a file is picked in
 * LoadImage, ImagePath is set, and its change callback setTheImage puts a BitmapImage built from
 * the full path into Source. LoadCore then hands the image that LoadImage read separately to
 * EditStrategy.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;
using DevExpress.Xpf.Core.Native;
using DevExpress.Xpf.Editors;
using DevExpress.Xpf.Editors.Internal;
using Microsoft.Win32;


namespace welneNia.Wpf.Base
{
    public class MyImageEdit : ImageEdit
    {
        public static readonly DependencyProperty ImagePathProperty =
        DependencyProperty.Register("ImagePath", typeof(string), typeof(MyImageEdit), new PropertyMetadata("",
                                     new PropertyChangedCallback(setTheImage)));
        public string ImagePath
        {
            get { return (string)GetValue(ImagePathProperty); }
            set
            {
                // The CLR setter keeps only paths of existing files and stores null otherwise;
                // bindings and direct SetValue calls bypass this check, and setTheImage handles
                // those.
                if (File.Exists(value))
                    SetValue(ImagePathProperty, value);
                else
                    SetValue(ImagePathProperty, null);
            }
        }

        protected override void LoadCore()
        {
            if (Image == null)
                return;
            var src = LoadImage();
            if (src != null)
                EditStrategy.SetImage(src);
        }

        private System.Windows.Media.ImageSource LoadImage()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = EditorLocalizer.GetString(EditorStringId.FileDialogAllImagesFilter);
            bool? result = ofd.ShowDialog();
            // A cancelled or closed dialog yields null, so LoadCore leaves the current image as it
            // is.
            if (!result.GetValueOrDefault())
                return null;
            using (var stream = ofd.OpenFile())
            {
                if (stream is FileStream)
                    ImagePath = ((FileStream)stream).Name;   //sets ImagePath dependency property
                return ImageHelper.CreateImageFromStream(new MemoryStream(stream.GetDataFromStream()));
            }
        }


        private static void setTheImage(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A non-empty path to an existing file becomes Source. A non-empty path to a missing
            // file resets ImagePath to the empty string, which re-enters this callback and then
            // does nothing.
            if (e.NewValue != null && !string.IsNullOrEmpty(e.NewValue.ToString()))
                if (File.Exists(e.NewValue.ToString()))
                    d.SetValue(ImageEdit.SourceProperty, new System.Windows.Media.Imaging.BitmapImage(new Uri(Path.GetFullPath(e.NewValue.ToString()))));
                else
                    d.SetValue(MyImageEdit.ImagePathProperty, "");
        }
    }
}
