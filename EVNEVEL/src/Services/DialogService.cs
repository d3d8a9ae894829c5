/*
 * Wraps modal user interaction: warning and yes/no message boxes, open, save and folder pickers,
 * plain text file reading and writing, and XML deserialization of a file into a type the caller
 * chooses. Each picker shows its dialog synchronously and reports cancellation through its return
 * value. The save overloads differ in what they return on cancel.
 */
using DevExpress.Xpf.Dialogs;
using DevExpress.Xpf.WindowsUI;
using Microsoft.Win32;
using System.IO;
using System.Xml.Serialization;
using EVNEVEL.Core.Interfaces;
using EVNEVELGlobal.WGKModel;

namespace EVNEVEL.Services
{
	public class DialogService : IDialogService
	{
		public void Alert( string message, string title, string okbtnText )
		{
			WinUIMessageBox.Show( message, title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning );
		}

		public bool YesNo( string message, string caption )
		{
			bool retval = false;
			if( WinUIMessageBox.Show( message, caption, System.Windows.MessageBoxButton.YesNo, System.Windows.MessageBoxImage.Question ) == System.Windows.MessageBoxResult.Yes )
			{
				retval = true;
			}
			return retval;
		}

		/// <summary>
		/// Returns the chosen path, or null when the dialog is cancelled.
		/// </summary>
		public string openFile( string filename, string filter, string ext )
		{
			string retVal = null;
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.FileName = filename;
			dlg.Filter = filter;

			if( dlg.ShowDialog() == true )
			{
				retVal = dlg.FileName;
			}
			return retVal;
		}

		public string loadFile( string filename )
		{
			return System.IO.File.ReadAllText( filename );
		}

		/// <summary>
		/// Writes the content only after the user confirms. On cancel nothing is written and the
		/// passed-in filename is returned, unlike the other two overloads, which return null.
		/// </summary>
		public string saveFile( string filename, string filter, string ext, string content )
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.FileName = filename;
			dlg.Filter = filter;
			dlg.DefaultExt = ext;

			if( dlg.ShowDialog() == true )
			{
				System.IO.File.WriteAllText( dlg.FileName, content );
				filename = dlg.FileName;
			}
			return filename;
		}

		/// <summary>
		/// Only asks for a path and writes nothing.
		/// </summary>
		public string saveFile( string filename )
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.FileName = filename;
			if( dlg.ShowDialog() == true )
			{
				filename = dlg.FileName;
				return filename;
			}
			return null;
		}

		public string saveFile( string filename, string filter, string ext )
		{
			SaveFileDialog dlg = new SaveFileDialog();
			dlg.FileName = filename;
			dlg.Filter = filter;
			dlg.DefaultExt = ext;
			if( dlg.ShowDialog() == true )
			{
				filename = dlg.FileName;
				return filename;
			}
			return null;
		}

		/// <summary>
		/// The reader is closed in finally, so the file is released even when deserialization
		/// throws; that exception still reaches the caller.
		/// </summary>
		public void Deserialize<T>( string filename, out T instance )
		{
			XmlSerializer deserializer = new XmlSerializer( typeof( T ) );
			var textreader = new System.Xml.XmlTextReader( new System.IO.StreamReader( filename ) );
			try
			{
				instance = ( T )deserializer.Deserialize( textreader );
			}
			finally
			{
				textreader.Close();
			}
		}

		public WGKModel WGKDialog()
		{
			return null;
		}

		/// <summary>
		/// Returns the selected folder path, or null on cancel.
		/// </summary>
		public string openFolder()
		{
			string retVal = null;
			DXFolderBrowserDialog dlg = new DXFolderBrowserDialog();

			if( dlg.ShowDialog() == true )
			{
				retVal = dlg.SelectedPath;
			}
			return retVal;
		}

	}
}
