using System;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Exceptions;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Elderen.Common.Wiki
{
	/// <summary>
	/// Helper for storing wiki page content and resources.
	/// </summary>
	public class ContentHelper
	{
		#region Singleton

		/// <summary>
		/// Backs the Wiki property; it is created on first access with no locking.
		/// </summary>
		static ContentHelper m_WikiContent;
		public static ContentHelper Wiki
		{
			get
			{
				if (m_WikiContent == null)
				{
					m_WikiContent = new ContentHelper();
				}

				return m_WikiContent;
			}
		}

		public ContentHelper()
			: this(Directories.ResourcesDirectory, Directories.BrowseDirectory)
		{
		}

		public ContentHelper(string resourcesDirectory, string browseDirectory)
		{
			// Adds a trailing backslash unless the path is empty or already ends with one, so
			// names can be appended directly: "C:\Res" becomes "C:\Res\", while null or "" becomes
			// "".
			ResourcesDirectory = resourcesDirectory + (string.IsNullOrEmpty(resourcesDirectory) || resourcesDirectory[resourcesDirectory.Length - 1] == '\\' ? null : "\\");
			BrowseDirectory = browseDirectory + (string.IsNullOrEmpty(browseDirectory) || browseDirectory[browseDirectory.Length - 1] == '\\' ? null : "\\");
		}

		#endregion
		#region Properties

		private string ResourcesDirectory
		{
			get;
			set;
		}

		private string BrowseDirectory
		{
			get;
			set;
		}

		#endregion
		public String GetUrl(byte[] data, string fileName)
		{
			// Drops any directory part, so the file always lands directly in ResourcesDirectory.
			fileName = Path.GetFileName(fileName);
			string fullName = string.Format("{0}{1}", ResourcesDirectory, fileName);

			// With no bytes, nothing is written and the URL points at whatever file already has
			// that name.
			if (data == null || data.Length == 0)
			{
				return FileToUrl(fullName);
			}
			bool saved = false;
			while (!saved)
			{
				try
				{
					File.WriteAllBytes(fullName, data);
					saved = true;
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					// A failed "a.png" is retried as "xa.png", then as "xxa.png", and so on.
					fileName = "x" + fileName;
					fullName = string.Format("{0}{1}", ResourcesDirectory, fileName);
				}
			}
			return FileToUrl(fullName);
		}

		public String GetUrl(Image image, string fileName)
		{
			fileName = Path.GetFileName(fileName);
			string fullName = string.Format("{0}{1}", ResourcesDirectory, fileName);
			bool saved = false;
			while (!saved)
			{
				try
				{
					// Unlike SaveImage, this overload does not create ResourcesDirectory first.
					image.Save(fullName);
					saved = true;
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					fileName = "x" + fileName;
					fullName = string.Format("{0}{1}", ResourcesDirectory, fileName);
				}
			}
			return FileToUrl(fullName);
		}

		public string SaveImage(string name, Icon icon)
		{
			if (!Directory.Exists(ResourcesDirectory))
			{
				Directory.CreateDirectory(ResourcesDirectory);
			}
			// Reduces the name to letters, digits and dots before it becomes the file name.
			name = GetFriendlyName(name);
			string fileName = Path.Combine(ResourcesDirectory, name);

			bool saved = false;
			while (!saved)
			{
				try
				{
					Stream strm = File.Create(fileName);
					icon.Save(strm);
					strm.Flush();
					strm.Close();
					saved = true;
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					// Retries with the filtered name, prefixed by "x".
					name = "x" + name;
					fileName = Path.Combine(ResourcesDirectory, name);
				}
			}
			return FileToUrl(fileName);
		}

		/// <summary>
		/// Keeps only letters, digits and '.', so "my icon!.ico" becomes "myicon.ico"; if every
		/// character is dropped, the result is "file".
		/// </summary>
		public string GetFriendlyName(string name)
		{
			StringBuilder nameFriendly = new StringBuilder();
			foreach (char c in name)
			{
				if (Char.IsLetterOrDigit(c) || c == '.')
				{
					nameFriendly.Append(c);
				}
			}
			if (nameFriendly.Length == 0)
			{
				nameFriendly.Append("file");
			}
			return nameFriendly.ToString();
		}

		public byte[] GetData(KBModel model, string type, int id, out string fileName)
		{
			fileName = String.Empty;
			// The type must be a GUID string, because new Guid rejects other formats; a missing
			// object, or one that is not an IBlobWikiObject, gives null.
			IBlobWikiObject blobObj = model.Objects.Get(new EntityKey(new Guid(type), id)) as IBlobWikiObject;
			if (blobObj == null)
			{
				return null;
			}
			// Set before the data check, so a blob with no data still reports its stored FileName.
			fileName = blobObj.BlobPart.GetPropertyValue<string>("FileName");
			return blobObj.BlobPart.Data == null ? null : blobObj.BlobPart.Data.GetBytes();
		}
		public String GetUrl(string content, string viewName)
		{
			// A viewName of "Home" gives BrowseDirectory + "wikiPageHome.html"; after a failure
			// the retry uses "wikiPagexHome.html".
			string fileName = BrowseDirectory + "wikiPage" + viewName + ".html";
			string dir = Path.GetDirectoryName(fileName);
			if (!Directory.Exists(dir))
			{
				Directory.CreateDirectory(dir);
			}
			bool saved = false;
			while (!saved)
			{
				try
				{
					using (Stream strm = File.Create(fileName))
					{
						using (StreamWriter writer = new StreamWriter(strm))
						{
							writer.Write(content);
						}
					}
					saved = true;
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					viewName = "x" + viewName;
					fileName = BrowseDirectory + "wikiPage" + viewName + ".html";
				}
			}
			return FileToUrl(fileName);
		}

		public string FileToUrl(string fileName)
		{
			return "file://" + fileName.Replace("\\", "/");
		}

		public bool GetObjectFromLink(string ahref, out string objClass, out string objId)
		{
			if (ahref.StartsWith("javascript:window.external.GotoPageCommand(") || ahref.StartsWith("javascript:window.external.ViewFile("))
			{
				char[] chars = new char[] { '(', ')', ':', '"', ',' };
				// An href like GotoPageCommand("T","5") splits into "javascript",
				// "window.external.GotoPageCommand", "T" and "5", so the class is at index 2 and
				// the id is at index 3.
				string[] parts = ahref.Split(chars, StringSplitOptions.RemoveEmptyEntries);
				if (parts.Length >= 4)
				{
					objClass = parts[2];
					objId = parts[3];
					return true;
				}
			}
			// Hrefs that do not match and ones with too few parts both leave the outputs empty and
			// return false.
			objClass = string.Empty;
			objId = string.Empty;
			return false;
		}
	}
}
