/*
 * Builds a ZIP archive with the Ionic (DotNetZip) library. Open starts an archive object for the
 * given path, the Password, Compression and Add calls configure it and queue content, and Save
 * writes everything to disk. Close then releases it. As in the reader, each call goes through
 * init, which fails with "ZIP file not found" until Open succeeds. Exceptions are caught and their
 * messages kept for ErrorDescription rather than thrown.
 */
using System;
using System.IO;
namespace GXzip
{
	public  class ZIPWriter 
	{
		private string _lastErrorDsc = "";
		private Ionic.Zip.ZipFile _zip;
		public  void  Open (string file)
		{
			try
			{
				// The constructor only names the target file, and nothing reaches disk until Save.
				_zip = new Ionic.Zip.ZipFile (file);
			}
			catch (System.Exception e)
			{
				_lastErrorDsc = e.Message;
			}
		}
		public  void  Close ()
		{
			if (_zip != null)
			{
				_zip.Dispose ();
				_zip = null;
			}
		}
		public  void  Password (string password)
		{
			if (password != "")
			{
				try
				{
					if (init ())
					{
						_zip.Password = password;
					}
				}
				catch (System.Exception e)
				{
					_lastErrorDsc = e.Message;
				}
			}
		}
		public  void  Compression (System.Int32 value)
		{
			try
			{
				if (init ())
				{
					System.Int32 _step_17 = value;
					// Codes 0 to 3 map to Default, BestCompression, BestSpeed and None. Any other
					// value leaves the current level unchanged and reports no error.
					switch (_step_17)
					{
						case 0: 
						{
							_zip.CompressionLevel = Ionic.Zlib.CompressionLevel.Default;
							break;
						}
						
						case 1: 
						{
							_zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestCompression;
							break;
						}
						
						case 2: 
						{
							_zip.CompressionLevel = Ionic.Zlib.CompressionLevel.BestSpeed;
							break;
						}
						
						case 3: 
						{
							_zip.CompressionLevel = Ionic.Zlib.CompressionLevel.None;
							break;
						}
						
						default: 
						{
							break;
						}
						
					}
				}
			}
			catch (System.Exception e)
			{
				_lastErrorDsc = e.Message;
			}
		}
		public  void  AddFile (string file)
		{
			try
			{
				if (init ())
				{
					// An empty directory-in-archive puts the file at the archive root without its
					// folder path.
					_zip.AddFile (file, "");
				}
			}
			catch (System.Exception e)
			{
				_lastErrorDsc = e.Message;
			}
		}
		public  void  AddFiles (string pattern, string directory, System.Boolean recursive)
		{
			try
			{
				if (init ())
				{
					_zip.AddSelectedFiles (pattern, directory, recursive);
				}
			}
			catch (System.Exception e)
			{
				_lastErrorDsc = e.Message;
			}
		}
		public  void  AddDirectory (string directory)
		{
			// With a trailing separator, for example "C:\data\", GetFileName returns an empty
			// string, so the contents go to the root just as with AddDirectoryContent.
			string name = System.IO.Path.GetFileName (directory);
			try
			{
				if (init ())
				{
					_zip.AddDirectory (directory, name);
				}
			}
			catch (System.Exception e)
			{
				_lastErrorDsc = e.Message;
			}
		}
		public  void  AddDirectoryContent (string directory)
		{
			try
			{
				if (init ())
				{
					// Without a name, the directory's contents are placed at the archive root.
					_zip.AddDirectory (directory);
				}
			}
			catch (System.Exception e)
			{
				_lastErrorDsc = e.Message;
			}
		}
		public  void  Save ()
		{
			try
			{
				if (init ())
				{
					// Options and content set earlier only take effect here. Calling Close without
					// Save discards them.
					_zip.Save ();
				}
			}
			catch (System.Exception e)
			{
				_lastErrorDsc = e.Message;
			}
		}
		public  string ErrorDescription ()
		{
			return _lastErrorDsc;
		}
		private  bool init ()
		{
			if (_zip == null)
			{
				_lastErrorDsc = "ZIP file not found";
				return false;
			}
			_lastErrorDsc = "";
			return true;
		}
	}
}
