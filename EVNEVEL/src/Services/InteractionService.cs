/*
 * Opens URLs and files with the operating system's default handler and resolves bundled documents
 * under fixed subfolders of the application's base directory. Every open goes through OpenUrl. The
 * file wrappers catch its failures and show a warning box, while gotoWWW lets them propagate. It
 * also reads the licence text, shuts the application down, creates an empty database file and
 * copies files.
 */
using System;
using System.IO;
using System.Windows;
using EVNEVEL.Core.Const;
using EVNEVEL.Core.Interfaces;

namespace EVNEVEL.Services
{
	class InteractionService : IInteractionService
	{
		/// <summary>
		/// First tries a plain Process.Start. If that throws, as on runtimes where UseShellExecute
		/// defaults to false, it retries with a shell launch on Windows, xdg-open on Linux or open
		/// on macOS, and rethrows on any other platform.
		/// </summary>
		private void OpenUrl( string url )
		{
			try
			{
				System.Diagnostics.Process.Start( url );
			}
			catch
			{
				// hack because of this: https://github.com/dotnet/corefx/issues/10361
				if( System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform( System.Runtime.InteropServices.OSPlatform.Windows ) )
				{
					System.Diagnostics.Process.Start( new System.Diagnostics.ProcessStartInfo( url ) { UseShellExecute = true } );
				}
				else if( System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform( System.Runtime.InteropServices.OSPlatform.Linux ) )
				{
					System.Diagnostics.Process.Start( "xdg-open", url );
				}
				else if( System.Runtime.InteropServices.RuntimeInformation.IsOSPlatform( System.Runtime.InteropServices.OSPlatform.OSX ) )
				{
					System.Diagnostics.Process.Start( "open", url );
				}
				else
				{
					throw;
				}
			}
		}

		public void gotoWWW( string url )
		{
			OpenUrl( url );
		}

		public void openFile( string filename )
		{
			try
			{
				string filePath;
				// For example, a.pdf becomes the base directory followed by /Flyer/a.pdf; the
				// slash is added even when the base directory already ends in a separator.
				filePath = AppDomain.CurrentDomain.BaseDirectory + "/Flyer/" + filename;
				OpenUrl( filePath );
			}
			catch( Exception ex )
			{
				MessageBox.Show( "Could not open the file." + Environment.NewLine + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Warning );
			}
		}

		/// <summary>
		/// Any read failure yields an empty string instead of an exception.
		/// </summary>
		public string openEula()
		{
			try
			{
				return File.ReadAllText( AppDomain.CurrentDomain.BaseDirectory + "/license.rtf" );
			}
			catch
			{
				return "";
			}
		}

		public void openFileFromPath( string filename )
		{
			try
			{
				OpenUrl( filename );
			}
			catch( Exception ex )
			{
				MessageBox.Show( "Could not open the file." + Environment.NewLine + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Warning );
			}
		}

		public void openFileFromFiles( string filename )
		{
			try
			{
				string filePath;
				filePath = AppDomain.CurrentDomain.BaseDirectory + "/Files/" + filename;
				OpenUrl( filePath );
			}
			catch( Exception ex )
			{
				MessageBox.Show( "Could not open the file." + Environment.NewLine + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Warning );
			}
		}

		public void openFileFromRegulation( string filename )
		{
			try
			{
				string filePath;
				filePath = AppDomain.CurrentDomain.BaseDirectory + "/Regulations/" + filename;
				OpenUrl( filePath );
			}
			catch( Exception ex )
			{
				MessageBox.Show( "Could not open the file." + Environment.NewLine + ex.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Warning );
			}
		}

		public void closeApp()
		{
			Application.Current.Shutdown();
		}

		public void checkDBDirectory()
		{
			if( !File.Exists( GlobalAppData.DBFilePath ) )
			{
				// The stream returned by File.Create is closed at once, so the new empty file is
				// not left open.
				File.Create( GlobalAppData.DBFilePath ).Close();
			}
		}

		/// <summary>
		/// Creates the target folder when needed, then copies with overwrite, so any existing file
		/// at newFileName is replaced.
		/// </summary>
		public void copyFile( string oldFileName, string newFileName )
		{
			if( !Directory.Exists( Path.GetDirectoryName( newFileName ) ) )
			{
				Directory.CreateDirectory( Path.GetDirectoryName( newFileName ) );
			}
			if( !File.Exists( newFileName ) )
			{
#pragma warning disable S3966 // Objects should not be disposed more than once
				File.Create( newFileName ).Close();
#pragma warning restore S3966 // Objects should not be disposed more than once
			}
			File.Copy( oldFileName, newFileName, true );
		}
	}
}
