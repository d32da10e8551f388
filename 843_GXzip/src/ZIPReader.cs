/*
 * Opens an existing ZIP archive with the Ionic (DotNetZip) library, then lists its entries or
 * extracts them to disk. Open must come first; every other call goes through init, which fails
 * with "ZIP file not found" while no archive is loaded. Failures never throw to the caller: each
 * exception's message is kept in _lastErrorDsc for ErrorDescription to return, and each successful
 * init clears it. Before anything is written, checkEntry confirms that each entry lands inside the
 * target directory.
 */
using System;
namespace GXzip
{
	public  class ZIPReader 
	{
		private string _lastErrorDsc = "";
		private Ionic.Zip.ZipFile _zip;
		public  void  Open (string file)
		{
			try
			{
				// If Read throws, _zip stays null, so later calls report "ZIP file not found"
				// instead of the message stored here.
				_zip = Ionic.Zip.ZipFile.Read (file);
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
			// An empty password is ignored and leaves any earlier password in place.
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
		public  string[] ListFiles ()
		{
			string[] files = new string[0];
			System.Int32 i = 0;
			try
			{
				if (init ())
				{
					files = new string[_zip.Count];
					for (; i < _zip.Count; i++)
					{
						files[i] = _zip[i].FileName;
					}
				}
			}
			catch (System.Exception e)
			{
				_lastErrorDsc = e.Message;
			}
			return files;
		}
		public  void  Extract (string fileName, string path)
		{
			try
			{
				if (init ())
				{
					Ionic.Zip.ZipEntry entry = _zip[fileName];
					checkEntry (path, entry.FileName);
					entry.Extract (path, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
				}
			}
			catch (System.Exception e)
			{
				_lastErrorDsc = e.Message;
			}
		}
		public  void  ExtractAll (string path)
		{
			try
			{
				if (init ())
				{
					// Every entry is checked before ExtractAll runs, so one escaping entry stops
					// the whole extraction and nothing is written.
					foreach (Ionic.Zip.ZipEntry entry in _zip)
					{
						checkEntry (path, entry.FileName);
					}
					_zip.ExtractAll (path, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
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
		private static void checkEntry (string path, string entryName)
		{
			string root = string.IsNullOrEmpty (path) ? System.IO.Directory.GetCurrentDirectory () : System.IO.Path.GetFullPath (path);
			// The trailing separator keeps sibling folders from passing the prefix test: for root
			// "C:\out\", the target "C:\out2\a" fails, while it would pass against "C:\out".
			root = root.TrimEnd (System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
			string target = System.IO.Path.GetFullPath (System.IO.Path.Combine (root, entryName));
			if (!target.StartsWith (root, StringComparison.OrdinalIgnoreCase))
			{
				// The thrown exception is caught by the calling Extract or ExtractAll and ends up
				// as the error description.
				throw new System.IO.IOException ("Entry '" + entryName + "' is outside the target directory");
			}
		}
		private  bool init ()
		{
			if (_zip == null)
			{
				_lastErrorDsc = "ZIP file not found";
				return false;
			}
			// Clearing here means ErrorDescription reflects only the latest call, including an
			// earlier Open failure.
			_lastErrorDsc = "";
			return true;
		}
	}
}
