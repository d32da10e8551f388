/*
 * Collects helpers for the web IDE proxy. They start the business layer with a package filter and
 * read the "secure" app setting once, then cache it. They place uploaded files, rewrite the XML
 * stored as a knowledge base's additional info (its description and a 64x64 icon), and install,
 * remove and zip user controls. They stream files, images and QR codes to HTTP responses, and wrap
 * tracing, zip and service calls. Each zip extraction here first passes through
 * EnsureZipEntriesInsideFolder. The static _uploadedfiles list is filled by GetDestinationFile for
 * the SupportConfig caller and exposed through GetUploadedFiles and CleanUploadedFiles. Most paths
 * are resolved against PathHelper.WebStartupPath, often one level above it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using static Jalnora.Elderen.WebIdeProxy.Services.ArchitectureServices;
using Jalnora.Elderen.Common.Services;
using ThoughtWorks.QRCode.Codec;
using Jalnora.Common.Helpers.Web;
using Jalnora.Architecture.Common.Services;
using System.Text;
using System.Xml;
using System.Drawing;
using System.Drawing.Drawing2D;
using Jalnora.Common.Exceptions;
using Jalnora.Common;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Zip;
using System.Net;
using Jalnora.Common.Tracing;
using Jalnora.Architecture.Common.Packages;
using System.Web;
using System.Linq;
using NormeTra.Common;
using NormeTra.Common.Catalog;
using Jalnora.Elderen.WebIdeProxy.Services;
using EldeRen.Utils;
using BLServices = Jalnora.Architecture.BL.Framework.Services.BLServices;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
	public class GxUtil
	{
		private const string _sharedfolder = "Shared";

		/// <summary>
		/// Initializes the BL loading only the BL packages that are not UI packages.
		/// </summary>
		public static void StartBL()
		{
			// Passes a Gx4GxPackageChooser to the manager; the chooser's two checks below decide
			// which packages and installed definitions it accepts.
			BLManager.Instance.StartBL(new Gx4GxPackageChooser());
		}
		/// <summary>
		/// A package passes only when it implements IGxPackageBL, and an installed definition
		/// passes only when IsUIPackage is false.
		/// </summary>
		private class Gx4GxPackageChooser : IPackageChooser
		{
			public Gx4GxPackageChooser()
			{
			}

			/// <summary>
			/// This is an explicit interface implementation, so it is callable only through an
			/// IPackageChooser reference.
			/// </summary>
			bool IPackageChooser.IsValidPackage(IGxPackage package)
			{
				return package is Jalnora.Architecture.BL.Framework.Packages.IGxPackageBL;
			}

			public bool IsValidDefinition(InstalledPackage package)
			{
				return !package.IsUIPackage;
			}
		}

		/// <summary>
		/// Caches the "secure" app setting; it stays null until IsSecureServer is first read or
		/// assigned.
		/// </summary>
		private static bool? m_SecureServer;
		public static bool IsSecureServer
		{
			get
			{
				// The setting is read once; later reads return the cache until the setter
				// overwrites it.
				if (!m_SecureServer.HasValue)
				{
					// Defaults to true when the setting is absent. When the setting is present but
					// unparsable, TryParse sets value to false, so secure=yes gives false, not the
					// default.
					bool value = true;
					if (System.Configuration.ConfigurationManager.AppSettings["secure"] != null)
						bool.TryParse(System.Configuration.ConfigurationManager.AppSettings["secure"], out value);
					m_SecureServer = value;
				}
				return m_SecureServer.Value;
			}
			set
			{
				m_SecureServer = value;
			}
		}

		public static string DorveLiaPath
		{
			get { return PathHelper.WebStartupPath; }
		}

		/// <summary>
		/// Serializes the object to JSON.
		/// </summary>
		public static string ToJson(object o)
		{
			// Creates a new serializer on each call, so its default length and depth limits apply
			// to every object.
			System.Web.Script.Serialization.JavaScriptSerializer jsSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
			return jsSerializer.Serialize(o);
		}

		public static void InvalidOperationException()
		{
			// Always throws, with no message.
			throw new InvalidOperationException();
		}

		public string GetUniqueGuidStr()
		{
			// Returns the 36-character hyphenated form of a new Guid.
			return Guid.NewGuid().ToString().ToLower();
		}

		public string GetDestinationFile(string folder, GeneXus.Utils.GxFile file, string caller)
		{
			// Keeps only the file-name part of the upload's absolute path, so the destination is
			// built from folder plus that bare name.
			return GetDestinationFile(folder, Path.GetFileName(file.GetAbsoluteName()), caller);
		}

		/// <summary>
		/// Returns a writable destination path, creating the folder if needed and deleting any
		/// existing file of that name. The caller string picks the base. SupportConfig gets a
		/// timestamped subfolder under the parent of the web startup path. AuthorizeFromFile,
		/// KBImage and UserControl go directly under that parent. Any other caller uses folder as
		/// given, relative to the current directory when it is not rooted.
		/// </summary>
		public string GetDestinationFile(string folder, string file, string caller)
		{
			string destinationFile;
			// Directory where the restored file is going to be copied.
			if (caller.Equals("SupportConfig"))
			{
				// A second-resolution timestamp names a fresh subfolder for each support upload;
				// hh is the 12-hour field.
				string fileUniqueFolder = DateTime.Now.ToString("yyyy_MM_dd_hh_mm_ss");
				folder = Path.Combine("..\\" + folder, fileUniqueFolder);
				// The result is WebStartupPath\..\folder\timestamp.
				folder = Path.Combine(PathHelper.WebStartupPath, folder);
				// Records only the bare file name, not the destination path, in the shared list
				// read by GetUploadedFiles.
				_uploadedfiles.Add(file);
			}
			else if (caller.Equals("AuthorizeFromFile") || caller.Equals("KBImage") || caller.Equals("UserControl"))
			{
				folder = Path.Combine(PathHelper.WebStartupPath, "..", folder);
			}

			if (!Directory.Exists(folder))
			{
				Directory.CreateDirectory(folder);
			}

			destinationFile = Path.Combine(folder, file);

			// Deleting here means the old content is gone before the caller writes the new file.
			if (File.Exists(destinationFile))
			{
				File.Delete(destinationFile);
			}
			return destinationFile;
		}

		public static void RestartService()
		{
			// Unloads the ASP.NET application domain; a new one starts on the next request, so all
			// static state here is reset, including the cached setting and the upload list.
			HttpRuntime.UnloadAppDomain();
		}

		public static void CleanUploadedFiles()
		{
			_uploadedfiles.Clear();
		}

		public static List<string> GetUploadedFiles()
		{
			// Returns the shared list itself, not a copy, so callers see later additions and are
			// affected by CleanUploadedFiles.
			return _uploadedfiles;
		}

		/// <summary>
		/// Ensures WebStartupPath\..\UserControls exists. The file is installed as a user control
		/// only when its name ends in ".zip", compared case-sensitively; other files are left
		/// untouched.
		/// </summary>
		public static void ProcessUpload(string file)
		{
			string relativefolder = @"..\UserControls";

			if (!Directory.Exists(Path.Combine(PathHelper.WebStartupPath, relativefolder)))
			{
				Directory.CreateDirectory(Path.Combine(PathHelper.WebStartupPath, relativefolder));
			}

			if (file.EndsWith(".zip"))
			{
				// Reaches the same UserControls folder through the app domain base directory, and
				// adds a trailing backslash.
				string fullFolderPath = string.Format("{0}{1}", AppDomain.CurrentDomain.BaseDirectory, relativefolder + "\\");
				SaveUserControl(file, fullFolderPath);
			}
		}

		/// <summary>
		/// Replaces a knowledge base's icon. The stored additional-info XML is parsed, or freshly
		/// generated KB info when none is stored. The upload is scaled to 64x64 into a sibling
		/// "resized" file, and that file's base64 goes into the root's KBImage attribute. The first
		/// KB element is then saved back to the catalog.
		/// </summary>
		public void ProcessImage(GeneXus.Utils.GxFile uploadFile, string kbname)
		{
			StringBuilder sb = new StringBuilder();
			using (XmlWriter writer = XmlWriter.Create(sb))
			{
				KBCatalogEntry kbEntry = KBCatalogService.GetByName(kbname);
				// Missing or empty additional info means nothing was saved yet, so a KB element is
				// generated from the catalog entry's name.
				if (kbEntry.AdditionalInfo == null || !kbEntry.AdditionalInfo.Any())
				{
					writer.WriteStartElement("KB");
					KBInformationHelper.GetKBInfoXml(kbEntry.Name, writer);
					writer.WriteEndElement();
				}
				else
				{
					// Decodes the stored bytes as UTF-8 and strips NUL characters before the raw
					// write, because XML does not allow NUL.
					writer.WriteRaw(Encoding.UTF8.GetString(kbEntry.AdditionalInfo).Replace("\0", string.Empty));
				}
			}
			// The written text is re-read as a UTF-8 stream to load an XmlDocument; CloseInput
			// makes the reader close that stream.
			StreamReader reader = new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(sb.ToString())), Encoding.UTF8);
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.CloseInput = true;

			using (XmlReader sourceReader = XmlReader.Create(reader, settings))
			{
				MemoryStream outputStream = new MemoryStream();
				XmlDocument document = new XmlDocument();
				document.Load(sourceReader);
				// Every dot in the file name becomes "resized." in the same folder: logo.png gives
				// logoresized.png, and a.b.png gives aresized.bresized.png.
				string path = Path.Combine(Path.GetDirectoryName(uploadFile.GetAbsoluteName()), Path.GetFileName(uploadFile.GetAbsoluteName()).Replace(".", "resized."));
				Resize(uploadFile.GetAbsoluteName(), path);
				// The root element must carry a KBImage attribute; its value becomes the base64 of
				// the resized file.
				document.DocumentElement.Attributes["KBImage"].Value = Convert.ToBase64String(File.ReadAllBytes(path));
				byte[] bytes = System.Text.Encoding.UTF8.GetBytes(document.GetElementsByTagName("KB").Item(0).OuterXml);

				KBCatalogService.SetAdditionalInfo(kbname, bytes);
			}
		}

		/// <summary>
		/// Follows the same read, parse and save cycle as ProcessImage but sets the root's
		/// Description attribute. XmlDocument escapes the text when it is serialized.
		/// </summary>
		public static void SaveKBDescription(string kbname, string description)
		{
			StringBuilder sb = new StringBuilder();
			using (XmlWriter writer = XmlWriter.Create(sb))
			{
				KBCatalogEntry kbEntry = KBCatalogService.GetByName(kbname);
				if (kbEntry.AdditionalInfo == null || !kbEntry.AdditionalInfo.Any())
				{
					writer.WriteStartElement("KB");
					KBInformationHelper.GetKBInfoXml(kbEntry.Name, writer);
					writer.WriteEndElement();
				}
				else
				{
					writer.WriteRaw(Encoding.UTF8.GetString(kbEntry.AdditionalInfo).Replace("\0", string.Empty));
				}
			}
			StreamReader reader = new StreamReader(new MemoryStream(Encoding.UTF8.GetBytes(sb.ToString())), Encoding.UTF8);
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.CloseInput = true;

			using (XmlReader sourceReader = XmlReader.Create(reader, settings))
			{
				MemoryStream outputStream = new MemoryStream();
				XmlDocument document = new XmlDocument();
				document.Load(sourceReader);
				document.DocumentElement.Attributes["Description"].Value = description;
				byte[] bytes = Encoding.UTF8.GetBytes(document.GetElementsByTagName("KB").Item(0).OuterXml);

				KBCatalogService.SetAdditionalInfo(kbname, bytes);
			}
		}

		public static void SetCurrentDirectory(string directory)
		{
			// Null or empty resets the working directory to the web startup path. The working
			// directory is process-wide, so every thread's later relative paths are affected,
			// including folders passed to GetDestinationFile.
			if (string.IsNullOrEmpty(directory))
			{
				Directory.SetCurrentDirectory(PathHelper.WebStartupPath);
			}
			else
			{
				Directory.SetCurrentDirectory(directory);
			}
		}

		public static string GetCurrentDirectory()
		{
			return Directory.GetCurrentDirectory();
		}

		public string Htmlencode(string text)
		{
			return System.Web.HttpUtility.HtmlEncode(text);
		}

		/// <summary>
		/// Stretches the whole source into a 64x64 bitmap without keeping aspect ratio: a 200x100
		/// image is scaled 0.32 horizontally and 0.64 vertically. Save with no format argument
		/// writes PNG whatever the output extension.
		/// </summary>
		public void Resize(string imageFile, string output)
		{
			// Image.FromFile keeps the source file locked until this block ends, which is after
			// the output is saved.
			using (System.Drawing.Image source = System.Drawing.Image.FromFile(imageFile))
			{
				int destWidth = 64;
				int destHeight = 64;
				using (Bitmap bitmap = new Bitmap(destWidth, destHeight))
				{
					using (Graphics graphic = Graphics.FromImage(bitmap))
					{
						graphic.SmoothingMode = SmoothingMode.AntiAlias;
						graphic.InterpolationMode = InterpolationMode.HighQualityBicubic;
						graphic.PixelOffsetMode = PixelOffsetMode.HighQuality;
						graphic.DrawImage(source, new Rectangle(0, 0, destWidth, destHeight));
						bitmap.Save(output);
					}
				}
			}
		}

		/// <summary>
		/// Copies an image from under the web startup path into Resources with a name prefix: path
		/// img/a.png with name Foo gives Resources/Foo_icon_a.png. An existing destination is
		/// reused without copying. An empty string comes back only when the destination is missing
		/// and the source does not exist either.
		/// </summary>
		public static string CopyImage(string path, string name)
		{
			string uniquename = name + "_icon_" + Path.GetFileName(path);
			uniquename = "Resources/" + uniquename;

			string dest = Path.Combine(PathHelper.WebStartupPath, uniquename);
			if (!File.Exists(dest))
			{
				if (File.Exists(Path.Combine(PathHelper.WebStartupPath,path)))
				{
					File.Copy(Path.Combine(PathHelper.WebStartupPath, path), dest);
				}
				else
				{
					uniquename = string.Empty;
				}
			}
			return uniquename;
		}

		public static string ParseToSanitizedHtml(string input)
		{
			// Angle brackets are removed, then line breaks become <br>. CRLF is replaced first so
			// it yields one <br>, not two: "a\r\nb\rc" gives "a<br>b<br>c".
			input = input.Replace("<", "");
			input = input.Replace(">", "");
			input = input.Replace("\r\n", "<br>").Replace("\n", "<br>").Replace("\r", "<br>");
			return input;
		}
		/// <summary>
		/// Checks entry paths, extracts the whole zip and deletes the upload. The package manager
		/// installs from the folder only when the zip holds a .control entry. Extraction happens
		/// before that check, so files from a zip without a .control entry stay in the folder.
		/// </summary>
		private static void SaveUserControl(string uploadFile, string fullFolderPath)
		{
			EnsureZipEntriesInsideFolder(uploadFile, fullFolderPath);
			FastZip fz = new FastZip();
			// An empty filter string means no filter, so every entry is extracted.
			fz.ExtractZip(uploadFile, fullFolderPath, string.Empty);

			if (CheckValidUserControl(uploadFile))
				PackageManager.Manager.InstallPackage(fullFolderPath, fullFolderPath);

			File.Delete(uploadFile);
		}

		/// <summary>
		/// Each entry name is combined with the folder, normalized with GetFullPath, and must still
		/// start with the folder path. An entry like "..\x.dll" resolves outside and throws
		/// InvalidDataException before anything is extracted.
		/// </summary>
		private static void EnsureZipEntriesInsideFolder(string zipFile, string folder)
		{
			string root = Path.GetFullPath(folder);
			// The trailing separator stops a sibling such as UserControlsX from passing the prefix
			// test for UserControls.
			if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
				root += Path.DirectorySeparatorChar;
			ZipFile zf = new ZipFile(zipFile);
			try
			{
				foreach (ZipEntry entry in zf)
				{
					string target = Path.GetFullPath(Path.Combine(root, entry.Name));
					if (!target.StartsWith(root, StringComparison.OrdinalIgnoreCase))
						throw new InvalidDataException("Zip entry outside the destination folder: " + entry.Name);
				}
			}
			finally
			{
				// Closing in finally releases the file handle so the extraction and the delete
				// that follow can open the zip.
				zf.Close();
			}
		}

		private static bool CheckValidUserControl(string fileName)
		{
			ZipFile zf = new ZipFile(fileName);
			bool result = false;
			for (int i = 0; i < zf.Count; i++)
			{
				// Returns true at the first entry whose name ends in ".control", ignoring case.
				if (zf[i].Name.ToLower().EndsWith(".control"))
				{
					result = true;
					break;
				}
			}
			zf.Close(); //ensure zip not being locked for deletion after action.
			return result;
		}
		/// <summary>
		/// Copies DorveLia.log to the first unused numbered name and returns its full path. If
		/// DorveLia_1.log and DorveLia_2.log exist, it writes DorveLia_3.log. LOGPATH is "..", so
		/// the folder is the parent of the web startup path.
		/// </summary>
		public string CopyLogFile()
		{
			int i = 1;
			while (File.Exists(Path.Combine(Path.Combine(PathHelper.WebStartupPath, LOGPATH), "DorveLia_" + i + ".log")))
			{
				i++;
			}
			File.Copy(Path.Combine(Path.Combine(PathHelper.WebStartupPath, LOGPATH), "DorveLia.log"), Path.Combine(Path.Combine(PathHelper.WebStartupPath, LOGPATH), "DorveLia_" + i + ".log"));
			return Path.GetFullPath(Path.Combine(Path.Combine(PathHelper.WebStartupPath, LOGPATH), "DorveLia_" + i + ".log"));
		}
		public void WriteQrCodeToResponse(string url, HttpResponse response)
		{
			// Settings are byte mode, version 7, error correction M and 4 pixels per module.
			var qrCodeEncoder = new QRCodeEncoder
			{
				QRCodeEncodeMode = QRCodeEncoder.ENCODE_MODE.BYTE,
				QRCodeScale = 4,
				QRCodeVersion = 7,
				QRCodeErrorCorrect = QRCodeEncoder.ERROR_CORRECTION.M
			};
			using (MemoryStream stream = new MemoryStream())
			{
				qrCodeEncoder.Encode(url).Save(stream, System.Drawing.Imaging.ImageFormat.Png);
				response.OutputStream.Write(stream.ToArray(), 0, (int)stream.Length);
			}
			// Setting ContentType after writing the body relies on output still being buffered,
			// because headers cannot change once sent.
			response.ContentType = MIMEHelpers.GetMimeTypeFromFileExtension("png");
			response.AppendHeader("Cache-Control", "no-cache");
			response.AppendHeader("Pragma", "no-cache");
		}

		public void WriteImageToResponse(GxImage image, GeneXus.Http.Server.GxHttpResponse response)
		{
			// Uses empty theme and language keys, which selects the default image.
			WriteImageToResponse(image, string.Empty, string.Empty, response);
		}
		/// <summary>
		/// Picks an image variant from optional serialized theme and language keys. With both keys
		/// empty it uses the default image; otherwise the descriptor for whichever keys are set is
		/// looked up. Only embedded images are written, so external ones produce no output. Any
		/// exception is swallowed and leaves the response empty.
		/// </summary>
		public void WriteImageToResponse(GxImage image, string themeKey, string langKey, GeneXus.Http.Server.GxHttpResponse response)
		{
			try
			{
				SingleImage imageContent;
				GxEntityKey gthemeKey = new GxEntityKey(null);
				gthemeKey.Deserialize(themeKey);
				GxEntityKey glangKey = new GxEntityKey(null);
				glangKey.Deserialize(langKey);
				Jalnora.Elderen.Common.Objects.Image gimage = (Jalnora.Elderen.Common.Objects.Image)image.InnerKBObject;
				if (gthemeKey.IsEmpty && glangKey.IsEmpty)
				{
					imageContent = gimage.GetImage().Image;
				}
				else if (gthemeKey.IsEmpty)
				{
					imageContent = gimage.GetItem(gimage.GetDescriptorImageFor(null, glangKey.InnerEntityKey)).Image;
				}
				else if (glangKey.IsEmpty)
				{
					imageContent = gimage.GetItem(gimage.GetDescriptorImageFor(gthemeKey.InnerEntityKey, null)).Image;
				}
				else
				{
					imageContent = gimage.GetItem(gimage.GetDescriptorImageFor(gthemeKey.InnerEntityKey, glangKey.InnerEntityKey)).Image;
				}
				if (!imageContent.IsExternal)
				{
					response.Response.OutputStream.Write(imageContent.Data.GetBytes(), 0, (int)imageContent.Data.Length);
					// The content type comes from the stored image's file extension.
					response.Response.ContentType = MIMEHelpers.GetMimeTypeFromFileExtension(Jalnora.Common.Helpers.IO.FileHelper.GetExtension(imageContent.Name));
					response.Response.AppendHeader("Cache-Control", "no-cache");
					response.Response.AppendHeader("Pragma", "no-cache");
				}
			}
			catch
			{
				//If it fails, Maybe searching in image is enough --> not return anything
			}
		}
		/// <summary>
		/// Streams a file as an attachment in 4096-byte chunks with buffering off. Each chunk is
		/// flushed, so memory stays bounded, and the loop stops early if the client disconnects.
		/// Errors are logged and their message is written into the body. The response is closed in
		/// every case.
		/// </summary>
		public void LargeFileDownload(string filename, string file, GeneXus.Http.Server.GxHttpResponse response)
		{
			try
			{
				response.Response.ClearHeaders();
				response.Response.ClearContent();
				response.Response.ContentType = "application/octet-stream";
				//Content-Disposition: attachment; filename=
				//Content-Length: It must be the same as the original file size, so that browsers can show download progress.
				response.Response.AppendHeader("Content-Disposition", "attachment; filename=" + filename);
				response.Response.AppendHeader("Content-Length", new System.IO.FileInfo(file).Length.ToString());
				//disable buffering to free memory for big files
				response.Response.Buffer = false;
				using (System.IO.FileStream fs = new System.IO.FileStream(file, System.IO.FileMode.Open))
				{
					byte[] bytBuffer = new byte[4096];
					int bytesRead = 0;
					while ((bytesRead = fs.Read(bytBuffer, 0, bytBuffer.Length)) > 0)
					{
						// Checked before each chunk, so a dropped client ends the loop instead of
						// receiving more writes.
						if (response.Response.IsClientConnected)
						{
							response.Response.OutputStream.Write(bytBuffer, 0, bytesRead);
							response.Response.Flush();
						}
						else
						{
							TraceManager.Error("client disconnected", null);
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException("Unexpected error downloading file", ex);
				// Part of the file may already have been sent, so this text can follow partial
				// content.
				response.Response.Write("Error : " + ex.Message);
			}
			finally
			{
				response.Response.Close();
			}
		}

		public static bool StartsWith(string text, string substr)
		{
			// Case-insensitive prefix test using current-culture lower-casing; a null text or
			// substr throws.
			return text.ToLower().StartsWith(substr.ToLower());
		}

		public static void DebugError(string message)
		{
			// Throws only when ElderenConfiguration.Debug is true; otherwise the message is
			// discarded without being logged.
			if (ElderenConfiguration.Debug)
				throw new Exception(message);
		}

		internal static void LogException(Exception ex)
		{
			ExceptionManager.LogException(ex);
		}

		public static string ReplaceTabs(string s)
		{
			// Each tab becomes exactly four spaces, not aligned to tab stops: "a\tb" gives "a
			// b".
			return s.Replace("\t", "    ");
		}

		public static void InstallUserControls()
		{
			ArchitectureServices.UserControls.ReloadDefinitions();
		}

		/// <summary>
		/// Deletes the control's folder recursively and reloads definitions, so a missing folder
		/// still counts as success. Any exception is traced and its message returned in errortext
		/// instead of propagating.
		/// </summary>
		public static void RemoveUserControl(string name, out bool result, out string errortext)
		{
			try
			{
				var path = ArchitectureServices.UserControls.GetPath(name);
				if (Directory.Exists(path))
					Directory.Delete(path, true);
				ArchitectureServices.UserControls.ReloadDefinitions();
				result = true;
				errortext = String.Empty;
			}
			catch (Exception error)
			{
				TraceManager.Error(error.Message, null);
				result = false;
				errortext = error.Message;
			}
		}

		public static bool IsNull(Object obj)
		{
			return obj == null;
		}

		public static bool AlreadyExistsFolder(string ucfolder)
		{
			// Matches ucfolder, ignoring case, against the names of the immediate subfolders of
			// the installation user-controls path.
			string[] directories = Directory.GetDirectories(CalroRaServices.UserControlsManager.InstallationUserControlsPath);
			foreach (string folder in directories)
			{
				if (Path.GetFileName(folder.ToLower()).Equals(ucfolder.ToLower()))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Merges source into target. Subfolders are created and recursed into, and files overwrite
		/// same-named ones. Files found only in target are kept. The top-level target is not
		/// created here.
		/// </summary>
		public static void CopyFilesRecursively(string source, string target)
		{
			foreach (string dirPath in Directory.GetDirectories(source))
			{
				string aux = Path.Combine(target, Path.GetFileName(dirPath));
				if (!Directory.Exists(aux))
				{
					Directory.CreateDirectory(aux);
				}
				CopyFilesRecursively(dirPath, aux);
			}

			foreach (string newPath in Directory.GetFiles(source))
			{
				string aux = Path.Combine(target, Path.GetFileName(newPath));
				// File.Copy without overwrite fails on an existing file, so that file is deleted
				// first.
				if (File.Exists(aux))
				{
					File.Delete(aux);
				}
				File.Copy(newPath, aux);
			}
		}

		public static void Log(string message)
		{
			TraceManager.Info(message, null);
		}
		/// <summary>
		/// Zips a user control and streams it as ucname.zip. The control folder is copied to
		/// _tmp\name beside it, and the whole _tmp folder is zipped so the archive holds the
		/// control's folder at its root. The copy is then removed, the zip is streamed the same way
		/// as LargeFileDownload, and then the zip is deleted.
		/// </summary>
		public void DownloadUserControl(string ucname, GeneXus.Http.Server.GxHttpResponse response)
		{
			string file;
			try
			{
				var path = ArchitectureServices.UserControls.GetPath(ucname);
				//Create the folder that will be use to create the zip file.
				string temporalFolderName = Path.Combine(Path.GetDirectoryName(path), "_tmp", Path.GetFileName(path));
				Directory.CreateDirectory(temporalFolderName);
				CopyFilesRecursively(path, temporalFolderName);
				file = path + "\\..\\" + ucname + ".zip";
				FastZip fz = new FastZip();
				fz.CreateZip(file, Path.Combine(Path.GetDirectoryName(path), "_tmp"), true, string.Empty);
				Directory.Delete(temporalFolderName, true);

				response.Response.ClearHeaders();
				response.Response.ClearContent();
				response.Response.ContentType = "application/octet-stream";
				//Content-Disposition: attachment; filename=
				//Content-Length: It must be the same as the original file size, so that browsers can show download progress.
				response.Response.AppendHeader("Content-Disposition", "attachment; filename=" + ucname + ".zip");
				response.Response.AppendHeader("Content-Length", new System.IO.FileInfo(file).Length.ToString());
				//disable buffering to free memory for big files
				response.Response.Buffer = false;
				using (System.IO.FileStream fs = new System.IO.FileStream(file, System.IO.FileMode.Open))
				{
					byte[] bytBuffer = new byte[4096];
					int bytesRead = 0;
					while ((bytesRead = fs.Read(bytBuffer, 0, bytBuffer.Length)) > 0)
					{
						if (response.Response.IsClientConnected)
						{
							response.Response.OutputStream.Write(bytBuffer, 0, bytesRead);
							response.Response.Flush();
						}
						else
						{
							TraceManager.Error("client disconnected", null);
							break;
						}
					}
				}

				//Delete the temporal zip.
				File.Delete(file);
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException("Unexpected error downloading file", ex);
				response.Response.Write("Error : " + ex.Message);
			}
			finally
			{
				response.Response.Close();
			}
		}

		/// <summary>
		/// Writes content to RequestDorveLia.gxa in a License folder one level above
		/// PathHelper.StartupPath and returns that file path.
		/// </summary>
		public string GenerateGXAFile(string content)
		{
			string folder = Path.Combine(PathHelper.StartupPath, @"..\License");
			if (!Directory.Exists(folder))
			{
				Directory.CreateDirectory(folder);
			}

			//Delete old files
			if (Directory.GetFiles(folder).Length != 0)
			{
				foreach (var file in Directory.GetFiles(folder))
				{
					// Deleting the old file first means the append-mode writer below always starts
					// a new file.
					if (Path.GetFileName(file).Equals(@"RequestDorveLia.gxa"))
					{
						File.Delete(file);
					}
				}
			}
			folder = Path.Combine(folder, "RequestDorveLia.gxa");
			// A StreamWriter opened by path writes UTF-8 without a byte order mark.
			System.IO.StreamWriter file2 = new StreamWriter(folder, true);
			file2.Write(content);
			file2.Close();

			return folder;
		}

		/// <summary>
		/// Log folder relative to the web startup path, used by CopyLogFile.
		/// </summary>
		private static string LOGPATH = "..";
		/// <summary>
		/// Temporary zip and extraction folder for marketplace installs; both paths are fixed when
		/// the class is first used.
		/// </summary>
		static string _sourcedir = PathHelper.WebStartupPath + @"\..\UserControls\_temp.zip";
		static string _destinationdir = PathHelper.WebStartupPath + @"\..\UserControls\_temp";

		/// <summary>
		/// Downloads a zip from link and extracts it to _temp after the path check. Each top-level
		/// folder is moved up into the UserControls folder, or merged into an existing folder of
		/// the same name. The temp files are then cleaned up and definitions reloaded. Every
		/// exception is swallowed, so callers get no failure signal.
		/// </summary>
		public static void InstallUserControlFromMarketplace(string link)
		{
			try
			{
				if (!Directory.Exists(Path.GetDirectoryName(_sourcedir)))
				{
					Directory.CreateDirectory(Path.GetDirectoryName(_sourcedir));
				}

				// _sourcedir names a file, so this only removes a directory that happens to have
				// that name.
				if (Directory.Exists(_sourcedir))
				{
					Directory.Delete(_sourcedir, true);
				}

				//Download the user control
				WebClient client = new WebClient();
				client.DownloadFile(link, _sourcedir);

				if (!Directory.Exists(_destinationdir))
				{
					Directory.CreateDirectory(_destinationdir);
				}

				//Unzip the user control
				EnsureZipEntriesInsideFolder(_sourcedir, _destinationdir);
				Zipper.ExtractZip(_sourcedir, _destinationdir);

				//foreach for move files.
				foreach (string folder in Directory.GetDirectories(_destinationdir, "*"))
				{
					// A match is merged file by file, otherwise the folder is moved whole. The
					// target _temp\..\name is a sibling of _temp inside UserControls.
					if (AlreadyExistsFolder(Path.GetFileName(folder)))
					{
						string aux = Path.Combine(_destinationdir, Path.GetFileName(folder));
						string target = Path.Combine(_destinationdir, @"..\" + Path.GetFileName(folder));
						CopyFilesRecursively(aux, target);
					}
					else
					{
						string source = Path.Combine(_destinationdir, Path.GetFileName(folder));
						string target = Path.Combine(_destinationdir, @"..\" + Path.GetFileName(folder));
						Directory.Move(source, target);
					}
				}

				//Clean _temp folder and _temp.zip
				Directory.Delete(_destinationdir, true);
				File.Delete(Path.Combine(CalroRaServices.UserControlsManager.InstallationUserControlsPath, "_temp.zip"));

				//Reload the user control definitions.
				ArchitectureServices.UserControls.ReloadDefinitions();
			}
			catch
			{
			}
		}

		public static string ObjectToString(object o)
		{
			if (o == null)
				return string.Empty;
			else
				return o.ToString();
		}

		/// <summary>
		/// Process-wide list of uploaded file names, appended by GetDestinationFile and emptied by
		/// CleanUploadedFiles; it lasts until the app domain unloads.
		/// </summary>
		static List<string> _uploadedfiles = new List<string>();


		public static void ZipDirectory(string directoryPath, string fileFilter, string zippedFile)
		{
			Zipper.ZipDirectory(directoryPath, fileFilter, zippedFile);
		}

		/// <summary>
		/// Returns false with the exception message in error instead of throwing, for example when
		/// an entry would land outside destinatinFolder. On success, error is empty.
		/// </summary>
		public static bool ExtractZip(string zipFile, string destinatinFolder, out string error)
		{
			bool result = true;
			error = "";
			try
			{
				EnsureZipEntriesInsideFolder(zipFile, destinatinFolder);
				Zipper.ExtractZip(zipFile, destinatinFolder);
			}
			catch (Exception ex)
			{
				result = false;
				error = ex.Message;
			}
			return result;
		}

		public static void SubscribeToAssemblyResolver()
		{
			AssemblyResolver.Subscribe();
		}

		public static void CreateGAMApp(string kbName, string user, string authType)
		{
			GXServicesHelper.CreateKBApp(kbName, user, authType);
		}

		public static bool CreateKB(string user, string kbName, string description, string templateId, string imageId, out string errorMsg)
		{
			errorMsg = string.Empty;
			// Success means the service returned 0; the service's out message replaces the empty
			// default.
			return BLServices.DorveLia.CreateKnowledgeBase(user, kbName, description, templateId, imageId, out errorMsg) == 0;
		}
	}

	public class FilesUpload
	{
		public string filename { get; set; }
		public string path { get; set; }
	}
	public class KeyValue
	{
		public string Key { get; set; }
		public string Value { get; set; }
		/// <summary>
		/// Copies a KeyValuePair; the public constructor below gives empty strings rather than
		/// nulls.
		/// </summary>
		internal KeyValue(KeyValuePair<string, string> keyValue)
		{
			Key = keyValue.Key;
			Value = keyValue.Value;
		}
		public KeyValue()
		{
			Key = string.Empty;
			Value = string.Empty;
		}
	}

}
