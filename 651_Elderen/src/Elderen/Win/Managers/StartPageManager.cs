/*
 * Exposes start-page and add-on operations as public, COM-visible methods that return XML or JSON
 * text or act through dialogs, downloads and installs. The query methods build their output in a
 * StringBuilder through an XmlTextWriter or a JsonArray and return it as a string. The public
 * methods that show UI first check InvokeRequired and, if needed, re-run themselves through
 * UIServices.Environment.Invoke. The samples manager is created lazily and cached in one field, so
 * CreateKBFromSample can replace the instance that GetSamplesCategories and GetSampleKBs read
 * afterwards. Downloads go through a private DownloadExtension helper that either passes the
 * downloaded file to an install callback or only saves it, and Upgrade records downloaded files as
 * staged before offering a relaunch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Packages;
using System.Reflection;
using Microsoft.Win32;
using Jalnora.Architecture.UI.Framework.Packages;
using System.Security;
using Jalnora.Architecture.UI.Framework;
using System.Xml.Serialization;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common;
using System.Text.RegularExpressions;
using Jalnora.Common.Controls.Basic;
using Jalnora.Core.UI.Dialogs;
using Jalnora.Core.UI.Templates;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Elderen.Common.Objects;
using Jayrock.Json;
using Jalnora.Common.Helpers.Generics;
using Jayrock.Json.Conversion;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using GeneXusAuthentication;
using PackageManagement;
using Localization2;
using Elderen.Win.Resources;
using Messages = Elderen.Win.Resources.Messages;

namespace Elderen.Win.Managers
{
	/// <summary>
	/// The full-trust demand is declared on the class, so it covers calls to all of its members,
	/// and ComVisible(true) lets COM clients reach its public members.
	/// </summary>
	[PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
	[ComVisible(true)]
	public class StartPageManager
	{
		/// <summary>
		/// Backing field for SamplesManager. It stays null until first use, and CreateKBFromSample
		/// replaces it whenever a different samples server URL is requested.
		/// </summary>
		private INewKBDialogProvider m_SamplesManager;

		/// <summary>
		/// Tries to log in with stored credentials. On success it returns the user name and token
		/// inserted into a lookup format string; with no usable stored credentials it returns null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string Authenticate()
		{
			AuthenticationResult result;
			if (GeneXusCloudSession.GetInstance().TryLoginStoredCredentials(out result))
				return string.Format(StringLookup.GetString(4424), result.GetUserName(), result.GetToken());
			else
				return null;
		}

		/// <summary>
		/// Works like Authenticate but uses the stored marketplace credentials, and fills the
		/// second placeholder with result.Name instead of the token.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string AuthenticateMarketplace()
		{
			AuthenticationResult result;
			if (GeneXusCloudSession.GetInstance().TryLoginStoredMarketplaceCredentials(out result))
				return string.Format(StringLookup.GetString(4424), result.GetUserName(), result.Name);
			else
				return null;
		}

		/// <summary>
		/// Writes one root element holding one child per recent knowledge base, with its name,
		/// path, last access and one of two lookup strings chosen by kb.Exists. With no recent
		/// entries the result is an empty root element.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetRecentKBs()
		{
			StringBuilder sb = new StringBuilder();
			using (StringWriter sw = new StringWriter(sb))
			using (XmlTextWriter writer = new XmlTextWriter(sw))
			{
				writer.WriteStartElement(StringLookup.GetString(4538));
				foreach (IRecentKB kb in UIServices.RecentKBs.GetRecentKBs())
				{
					writer.WriteStartElement(StringLookup.GetString(4560));
					writer.WriteElementString(StringLookup.GetString(4580), kb.Name);
					writer.WriteElementString(StringLookup.GetString(4592), kb.Path);
					writer.WriteElementString(StringLookup.GetString(4604), kb.LastAccess.ToString());
					writer.WriteElementString(StringLookup.GetString(4628), kb.Exists ? StringLookup.GetString(4662) : StringLookup.GetString(4644));
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			// The builder is read only after both using blocks end, so disposing the writer has
			// flushed everything it wrote into sb.
			return sb.ToString();
		}

		/// <summary>
		/// Writes one element per category, each carrying only its Group value. Reading
		/// SamplesManager creates the default manager if none is cached yet.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetSamplesCategories()
		{
			StringBuilder sb = new StringBuilder();
			using (StringWriter sw = new StringWriter(sb))
			using (XmlTextWriter writer = new XmlTextWriter(sw))
			{
				writer.WriteStartElement(StringLookup.GetString(4676));
				foreach (NewKBCategory category in ((INewKBProvider)SamplesManager).GetCategories())
				{
					writer.WriteStartElement(StringLookup.GetString(4704));
					writer.WriteElementString(StringLookup.GetString(4580), category.Group);
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			return sb.ToString();
		}

		/// <summary>
		/// Lists every sample across all categories, because null is passed as the category. Each
		/// sample gets its name, description, URL and its image as Base64 text.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetSampleKBs()
		{
			StringBuilder sb = new StringBuilder();
			using (StringWriter sw = new StringWriter(sb))
			using (XmlTextWriter writer = new XmlTextWriter(sw))
			{
				writer.WriteStartElement(StringLookup.GetString(4724));
				foreach (INewKBItem sample in ((INewKBProvider)SamplesManager).NewKBItemsByCategory(null))
				{
					writer.WriteStartElement(StringLookup.GetString(4746));
					writer.WriteElementString(StringLookup.GetString(4580), sample.Name);
					writer.WriteElementString(StringLookup.GetString(4762), sample.Description);
					writer.WriteElementString(StringLookup.GetString(4788), sample.URL);
					using (MemoryStream ms = new MemoryStream())
					{
						// The image is re-encoded as PNG in memory, and the same Base64 string is
						// written under two different element names.
						sample.Image.Save(ms, ImageFormat.Png);
						string image = System.Convert.ToBase64String(ms.ToArray());
						writer.WriteElementString(StringLookup.GetString(4798), image);
						writer.WriteElementString(StringLookup.GetString(4812), image);
					}
					writer.WriteEndElement();
				}
				writer.WriteEndElement();
			}
			return sb.ToString();
		}

		/// <summary>
		/// Matches the product version string against the shared regex and writes values taken from
		/// named groups. The first element falls back to a lookup default when its group is empty.
		/// The second takes another group's value as is. The third is "True" or "False", depending
		/// on whether ProductType equals a lookup string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetCompatibilityVersion()
		{
			StringBuilder sb = new StringBuilder();
			using (StringWriter sw = new StringWriter(sb))
			using (XmlTextWriter writer = new XmlTextWriter(sw))
			{
				writer.WriteStartElement(StringLookup.GetString(4834));
				if (m_VersionRegEx.IsMatch(Jalnora.Common.ProductVersionHelper.Info.Version))
				{
					var match = m_VersionRegEx.Match(Jalnora.Common.ProductVersionHelper.Info.Version);
					writer.WriteElementString(StringLookup.GetString(4856), match.Groups[StringLookup.GetString(4874)] == null || string.IsNullOrEmpty(match.Groups[StringLookup.GetString(4874)].Value) ? StringLookup.GetString(4892) : (match.Groups[StringLookup.GetString(4874)].Value));
					writer.WriteElementString(StringLookup.GetString(4898), match.Groups[StringLookup.GetString(4920)].Value);
					writer.WriteElementString(StringLookup.GetString(4942), (Jalnora.Common.ProductVersionHelper.Info.ProductType == StringLookup.GetString(4954)).ToString());
					writer.WriteEndElement();
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Arguments arrive as object and are cast to string, so a non-string argument throws
		/// InvalidCastException, while null casts to a null string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void CreateKBFromSample(object serverURL, object name, object kbVersion)
		{
			// Off the UI thread the method re-runs itself through Invoke and returns, so the steps
			// below run only where InvokeRequired is false.
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action<object, object, object>(CreateKBFromSample), new object[] { serverURL, name, kbVersion });
				return;
			}

			if (SamplesManager == null || string.Compare(((NewKBFromSample)SamplesManager).SamplesServerUrl, (string)serverURL, true, CultureInfo.InvariantCulture) != 0)
			{
				if (!string.IsNullOrEmpty((string)serverURL))
					m_SamplesManager = new NewKBFromSample((string)serverURL);
				else
					m_SamplesManager = new NewKBFromSample();
			}
			((NewKBFromSample)SamplesManager).SetSelectedVersion((string)kbVersion);

			// Finds the sample by exact, case-sensitive name across all categories, and the first
			// match wins.
			var sample = ((INewKBProvider)SamplesManager).NewKBItemsByCategory(null).FirstOrDefault(s => s.Name == (string)name);
			if (sample == null)
			{
				// When no sample has that name, an error naming the server and sample is shown and
				// nothing is created.
				StandardMessageBox.Error(Jalnora.Core.UI.Resources.Messages.FormatKnowledgeBaseNotFound((string)serverURL, (string)name));
				return;
			}

			// The knowledge base is created only when the dialog closes with OK, using the
			// connection info and sample taken from the dialog. The dialog is disposed in both
			// cases.
			using (CreateSample createSampleDialog = new CreateSample(sample))
			{
				if (createSampleDialog.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
					((INewKBProvider)SamplesManager).CreateKnowledgeBase(createSampleDialog.ConnectionInfo, createSampleDialog.Sample);
			}
		}

		/// <summary>
		/// The getter creates a default NewKBFromSample on first read, so it never returns null.
		/// That is why the query methods can cast it without checking.
		/// </summary>
		INewKBDialogProvider SamplesManager
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				if (m_SamplesManager == null)
					m_SamplesManager = new NewKBFromSample();
				return m_SamplesManager;
			}
		}

		/// <summary>
		/// Builds one JSON array from three sources, in this order. First come packages whose
		/// assembly has a non-core PackageAttribute, all marked enabled. Next comes every extension
		/// of every extension manager. Last come two product keys read from the registry. The array
		/// is returned as JSON text.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string GetInstalledProducts()
		{
			JsonArray array = new JsonArray();
			HashSet<string> installedPackages = new HashSet<string>();
			foreach (IGxPackage package in PackageManager.Manager.Packages)
			{
				PackageAttribute packageAttr = TypeInformation.GetAttribute<PackageAttribute>(package.GetType().Assembly);
				if (packageAttr != null && !packageAttr.IsCore)
				{
					WritePackageInfo(array, package, true);
					installedPackages.Add(package.GetType().FullName);
				}
			}
			foreach (IExtensionManager extMgr in PackageManager.Manager.GetExtensionManagers())
			{
				foreach (var ext in extMgr.GetExtensions())
				{
					WriteExtInfo(array, extMgr, ext);
				}
			}
			WriteProductInfoFromRegistry(array, StringLookup.GetString(4966));
			WriteProductInfoFromRegistry(array, StringLookup.GetString(4976));
			return Jayrock.Json.Conversion.JsonConvert.ExportToString(array);
		}

		/// <summary>
		/// Adds an entry only when the package assembly has a PackageAttribute. The object is added
		/// to the array before it is filled, which works because the array keeps a reference to it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void WritePackageInfo(JsonArray arr, IGxPackage package, bool enabled)
		{
			PackageAttribute packageAttr = TypeInformation.GetAttribute<PackageAttribute>(package.GetType().Assembly);
			if (packageAttr != null)
			{
				JsonObject packageInfo = new JsonObject();
				arr.Add(packageInfo);
				// The id key is left out when the package Id is Guid.Empty.
				if (package.Id != Guid.Empty)
					packageInfo.Put(StringLookup.GetString(4992), package.Id.ToString());
				packageInfo.Put(StringLookup.GetString(4580), package.Name);
				packageInfo.Put(StringLookup.GetString(5000), StringLookup.GetString(5012));
				string manufacturer = packageAttr.Manufacturer;
				// When PackageAttribute gives no manufacturer, the assembly's
				// AssemblyCompanyAttribute is used. If that is also missing, the stored value
				// stays null or empty.
				if (string.IsNullOrEmpty(manufacturer))
				{
					AssemblyCompanyAttribute company = TypeInformation.GetAttribute<AssemblyCompanyAttribute>(package.GetType().Assembly);
					if (company != null)
						manufacturer = company.Company;
				}
				packageInfo.Put(StringLookup.GetString(5030), manufacturer);
				packageInfo.Put(StringLookup.GetString(4762), packageAttr.Description);
				// A version is written only when the assembly has an AssemblyFileVersionAttribute.
				AssemblyFileVersionAttribute version = TypeInformation.GetAttribute<AssemblyFileVersionAttribute>(package.GetType().Assembly);
				if (version != null)
					packageInfo.Put(StringLookup.GetString(5058), version.Version);
				packageInfo.Put(StringLookup.GetString(5076), enabled);
			}
		}

		/// <summary>
		/// Uses the same keys as package entries, but the type field holds the extension manager's
		/// Name and the enabled flag comes from the descriptor. The id is left out when it is
		/// Guid.Empty, and the version only when it is null.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void WriteExtInfo(JsonArray arr, IExtensionManager extMgr, ExtensionDescriptor ext)
		{
			JsonObject packageInfo = new JsonObject();
			arr.Add(packageInfo);


			if (ext.Id != Guid.Empty)
				packageInfo.Put(StringLookup.GetString(4992), ext.Id.ToString());
			packageInfo.Put(StringLookup.GetString(4580), ext.Name);
			packageInfo.Put(StringLookup.GetString(5000), extMgr.Name);
			packageInfo.Put(StringLookup.GetString(5030), ext.Manufacturer);
			packageInfo.Put(StringLookup.GetString(4762), ext.Description);
			if (ext.Version != null)
				packageInfo.Put(StringLookup.GetString(5058), ext.Version.ToString());

			packageInfo.Put(StringLookup.GetString(5076), ext.Enabled);
		}

		/// <summary>
		/// Opens a subkey under HKEY_LOCAL_MACHINE, built by inserting key into a lookup format
		/// string. An entry is added only when the subkey exists, has a string version value and
		/// has at least one value whose string data equals a lookup string. For example, a subkey
		/// with a version and two such values, A and B, gives one entry listing A and B joined by a
		/// lookup separator. The same subkey with no such values adds nothing.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void WriteProductInfoFromRegistry(JsonArray arr, string key)
		{
			using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(string.Format(StringLookup.GetString(5098), key)))
			{
				// A missing subkey adds nothing to the array.
				if (regKey != null)
				{
					string version = regKey.GetValue(StringLookup.GetString(5058)) as string;
					// Values whose data is not a string become null through the as cast, so they
					// never match.
					string[] valuesNames = regKey.GetValueNames().Where(s => regKey.GetValue(s) as string == StringLookup.GetString(15314)).ToArray();
					if (version != null && valuesNames.Length > 0)
					{
						JsonObject packageInfo = new JsonObject();
						arr.Add(packageInfo);
						packageInfo.Put(StringLookup.GetString(4580), key);
						packageInfo.Put(StringLookup.GetString(5000), StringLookup.GetString(5182));
						packageInfo.Put(StringLookup.GetString(5030), StringLookup.GetString(5202));
						packageInfo.Put(StringLookup.GetString(5220), string.Join(StringLookup.GetString(574), valuesNames));
						packageInfo.Put(StringLookup.GetString(5058), version);
						packageInfo.Put(StringLookup.GetString(5076), true);
					}
				}
			}
		}

		/// <summary>
		/// Once on the UI thread, downloads to a temporary file and offers to install it as the
		/// type given by a lookup string.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void DownloadExtension(string name, string description, string manufacturer, string url, string filename)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action<string, string, string, string, string>(DownloadExtension), new object[] { name, description, manufacturer, url, filename });
				return;
			}
			DownloadAddOn(StringLookup.GetString(422), name, description, manufacturer, url, filename);
		}

		/// <summary>
		/// Same flow as DownloadExtension, with a different lookup type passed to the installer.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void DownloadUserControl(string name, string description, string manufacturer, string url, string filename)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action<string, string, string, string, string>(DownloadUserControl), new object[] { name, description, manufacturer, url, filename });
				return;
			}
			DownloadAddOn(StringLookup.GetString(444), name, description, manufacturer, url, filename);
		}

		/// <summary>
		/// Same flow again, with the pattern's own lookup type.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void DownloadPattern(string name, string description, string manufacturer, string url, string filename)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action<string, string, string, string, string>(DownloadPattern), new object[] { name, description, manufacturer, url, filename });
				return;
			}
			DownloadAddOn(StringLookup.GetString(470), name, description, manufacturer, url, filename);
		}

		/// <summary>
		/// External tools are never installed. The user picks where to save the file, and it is
		/// only downloaded there.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void DownloadExternalTool(string name, string description, string manufacturer, string url, string filename)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action<string, string, string, string, string>(DownloadExternalTool), new object[] { name, description, manufacturer, url, filename });
				return;
			}
			DownloadFromWeb(name, description, manufacturer, url, filename);
		}

		/// <summary>
		/// Handled the same way as external tools: saved where the user chooses, with no install
		/// step.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void DownloadExternalObject(string name, string description, string manufacturer, string url, string filename)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action<string, string, string, string, string>(DownloadExternalObject), new object[] { name, description, manufacturer, url, filename });
				return;
			}
			DownloadFromWeb(name, description, manufacturer, url, filename);
		}

		/// <summary>
		/// Shows a single-selection open dialog and returns the chosen path, or an empty string
		/// when it is cancelled. Off the UI thread, the result comes back through
		/// Invoke&lt;string&gt;.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public string ChooseFile()
		{
			if (UIServices.Environment.InvokeRequired)
			{
				return UIServices.Environment.Invoke<string>(new Func<string>(ChooseFile));
			}
			OpenFileDialog dialog = new OpenFileDialog();
			dialog.Filter = StringLookup.GetString(5240);
			dialog.Multiselect = false;
			dialog.FilterIndex = 0;
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				return dialog.FileName;
			}
			return "";
		}

		/// <summary>
		/// Installs a local file as the given type and passes null as the name.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void InstallFromFile(string path, string type)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action<string, string>(InstallFromFile), new object[] { path, type });
				return;
			}
			InstallExtension(type, null, path);
		}

		/// <summary>
		/// Downloads to a temporary path. If the download dialog closes with OK, the callback
		/// installs the file found at the download destination, using the captured type and name.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void DownloadAddOn(string type, string name, string description, string manufacturer, string url, string filename)
		{
			DownloadExtension(name, description, manufacturer, url, filename, null, delegate(string s)
			{
				InstallExtension(type, name, s);
			});
		}

		/// <summary>
		/// A new SaveFileDialog has an empty InitialDirectory, so the suggested name is just
		/// filename. Cancelling downloads nothing, and since no callback is passed, nothing is
		/// installed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void DownloadFromWeb(string name, string description, string manufacturer, string url, string filename)
		{
			SaveFileDialog sd = new SaveFileDialog();
			sd.CheckPathExists = true;
			sd.FileName = Path.Combine(sd.InitialDirectory, filename);
			sd.Filter = GetFilterForExtension(filename);
			if (sd.ShowDialog() == DialogResult.OK)
			{
				DownloadExtension(name, description, manufacturer, url, filename, sd.FileName, null);
			}
		}

		/// <summary>
		/// Lowercases the extension only for comparison. Known groups of extensions map to a lookup
		/// description, and anything else gets the extension followed by a lookup suffix. The
		/// filter is then formatted with the extension in its original case, so an unknown ".Abc"
		/// gives a description starting with ".Abc".
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		string GetFilterForExtension(string filename)
		{
			string ext = Path.GetExtension(filename);
			string fltFileType;
			string lowerExt = ext.ToLower();
			if (lowerExt == StringLookup.GetString(5302) || lowerExt == StringLookup.GetString(5312) || lowerExt == StringLookup.GetString(5322))
				fltFileType = StringLookup.GetString(5402);
			else if (lowerExt == StringLookup.GetString(5330) || lowerExt == StringLookup.GetString(5340))
				fltFileType = StringLookup.GetString(5438);
			else if (lowerExt == StringLookup.GetString(5350) || lowerExt == StringLookup.GetString(5360) || lowerExt == StringLookup.GetString(5372) || lowerExt == StringLookup.GetString(5382))
				fltFileType = StringLookup.GetString(5476);
			else if (lowerExt == StringLookup.GetString(5392))
				fltFileType = StringLookup.GetString(5492);
			else
				fltFileType = ext + StringLookup.GetString(5540);
			return String.Format(StringLookup.GetString(5556), fltFileType, ext);
		}

		/// <summary>
		/// Shows the download dialog for one file. The callback runs only when the dialog closes
		/// with OK and a callback was given, and it receives download.Destination.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void DownloadExtension(string name, string description, string manufacturer, string url, string filename, string destination, Action<string> installCallback)
		{
			using (DownloadExtension download = new DownloadExtension())
			{
				// With no filename, the name is the part of url after the last separator. If there
				// is no separator, LastIndexOf returns -1, the +1 makes it 0, and the whole url
				// becomes the name.
				if (string.IsNullOrEmpty(filename))
					filename = url.Substring(url.LastIndexOf(StringLookup.GetString(810)) + 1);
				download.Url = url;
				// An explicit destination wins. Otherwise a temporary path is built, which can
				// throw before the dialog appears.
				download.Destination = destination ?? GetTemporaryFilePath(filename);
				download.ExtensionDescription = description;
				download.ExtensionManufacturer = manufacturer;
				download.ExtensionName = name;
				if (download.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK && installCallback != null)
					installCallback(download.Destination);
			}
		}

		/// <summary>
		/// Joins filename to the temporary folder and requires the fully resolved result to stay
		/// inside it, comparing against the folder plus one trailing separator and ignoring case.
		/// With "C:\Temp", "sub\a.dll" passes, but "..\a.dll" resolves to "C:\a.dll" and throws
		/// ArgumentException. The added separator also keeps "C:\Temp2\a.dll" from matching. An
		/// absolute filename replaces the folder in Path.Combine, so it passes only if it lies
		/// inside. An empty TemporaryPath is treated as the current directory.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string GetTemporaryFilePath(string filename)
		{
			string path = Path.Combine(PathHelper.TemporaryPath, filename);
			string basePath = Path.GetFullPath(string.IsNullOrEmpty(PathHelper.TemporaryPath) ? "." : PathHelper.TemporaryPath)
				.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			if (!Path.GetFullPath(path).StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException("The file name must refer to a file inside the temporary folder.", "filename");
			return path;
		}

		/// <summary>
		/// Asks first, and declining installs nothing. A successful install offers a relaunch, and
		/// a failed one shows an error.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void InstallExtension(string type, string name, string path)
		{
			if (!StandardMessageBox.Confirm(Messages.ExtensionInstallNow))
				return;
			if (PackageInstaller.InstallFromFile(type, name, path))
			{
				if (StandardMessageBox.Confirm(Messages.ExtensionInstalledSuccessfullyNeedRestart))
					PackageInstaller.Relaunch();
			}
			else
				StandardMessageBox.Error(Messages.ErrorInstallingExtension);
		}

		/// <summary>
		/// Expects JSON text holding an array of objects and returns null when the parsed value is
		/// not an array. Fields are read with as string, so missing or non-string fields become
		/// null. An element that is not a JsonObject fails the foreach cast inside the try. That is
		/// logged and returns null for the whole call, not a partial list.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		ExtensionInfo[] FromJson(string json)
		{
			JsonArray array = Jayrock.Json.Conversion.JsonConvert.Import(json) as JsonArray;
			if (array == null)
				return null;
			try
			{
				List<ExtensionInfo> res = new List<ExtensionInfo>();
				foreach (JsonObject jo in array)
				{
					ExtensionInfo obj = new ExtensionInfo();
					obj.Type = jo[StringLookup.GetString(5592)] as string;
					obj.Name = jo[StringLookup.GetString(5604)] as string;
					obj.Version = jo[StringLookup.GetString(5616)] as string;
					obj.Description = jo[StringLookup.GetString(5634)] as string;
					obj.Manufacturer = jo[StringLookup.GetString(5660)] as string;
					obj.SetUrl(jo[StringLookup.GetString(5688)] as string);
					obj.SetFileName(jo[StringLookup.GetString(5698)] as string);
					res.Add(obj);
				}
				return res.ToArray();
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
				return null;
			}
		}

		/// <summary>
		/// A null or empty list returns without any UI. One item is downloaded alone and staged
		/// through the callback. Several items are downloaded through a list dialog, and a relaunch
		/// is offered once at the end.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Upgrade(string json)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action<string>(Upgrade), new object[] { json });
				return;
			}
			ExtensionInfo[] dataList = FromJson(json);
			if (dataList == null || dataList.Length == 0)
				return;
			if (dataList.Length == 1)
			{
				// Runs only after a download that closed with OK. The callback records the
				// temporary file as staged under the item's type, name and version, then offers a
				// relaunch. Exceptions go to HandleException.
				DownloadExtension(dataList[0].Name, dataList[0].Description, dataList[0].Manufacturer, dataList[0].GetUrl(), dataList[0].GetFileName(), null, delegate(string s)
				{
					try
					{
						PackageInstaller.RecordStagedFile(dataList[0].Type, dataList[0].Name, dataList[0].Version, s);
						if (StandardMessageBox.Confirm(Messages.RestartNeededForUpgrade))
							PackageInstaller.Relaunch();
					}
					catch (Exception e)
					{
						ExceptionManager.HandleException(e);
					}
				});
			}
			else
			{
				using (DownloadExtensionList downloadDlg = new DownloadExtensionList())
				{
					foreach (ExtensionInfo obj in dataList)
					{
						// The path is stored on the item because the same value must be recorded
						// as staged after the dialog closes.
						obj.Path = GetTemporaryFilePath(obj.GetFileName());
						downloadDlg.Add(obj.Type, obj.Name, obj.Version, obj.Description, obj.Manufacturer, obj.GetUrl(), obj.Path);
					}
					// Cancelling the list dialog stages nothing.
					if (downloadDlg.ShowDialog(UIServices.Environment.MainWindow) == DialogResult.OK)
					{
						try
						{
							foreach (ExtensionInfo obj in dataList)
							{
								// Only items the dialog reports as completed, matched by type and
								// name, are recorded as staged. The relaunch is offered even if
								// none completed.
								if (downloadDlg.DidComplete(obj.Type, obj.Name))
								{
									PackageInstaller.RecordStagedFile(obj.Type, obj.Name, obj.Version, obj.Path);
								}
							}
							if (StandardMessageBox.Confirm(Messages.RestartNeededForUpgrade))
								PackageInstaller.Relaunch();
						}
						catch (Exception e)
						{
							ExceptionManager.HandleException(e);
						}
					}
				}
			}
		}

		/// <summary>
		/// Runs InvokeAndLog for the type and name and then offers a relaunch. Nothing here checks
		/// the outcome.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Uninstall(string type, string name)
		{
			if (UIServices.Environment.InvokeRequired)
			{
				UIServices.Environment.Invoke(new Action<string, string>(Uninstall), new object[] { type, name });
				return;
			}
			PackageInstaller.InvokeAndLog(type, name);
			if (StandardMessageBox.Confirm(Messages.RestartNeededForUninstall))
				PackageInstaller.Relaunch();
		}

		/// <summary>
		/// Shared pattern built from a lookup string. GetCompatibilityVersion reads its named
		/// groups.
		/// </summary>
		private static readonly Regex m_VersionRegEx = new Regex(StringLookup.GetString(5718));

		/// <summary>
		/// Holds the outcome of a stored-credential login. Authenticate reads the user name and
		/// token, and AuthenticateMarketplace reads the user name and Name.
		/// </summary>
		internal class AuthenticationResult
		{
			private string m_UserName;
			private string m_Token;
			private string m_DisplayName;
			private string m_ProfileUrl;

			public string GetUserName() { return m_UserName; }
			public void SetUserName(string value) { m_UserName = value; }
			public string GetToken() { return m_Token; }
			public void SetToken(string value) { m_Token = value; }
			public string GetDisplayName() { return m_DisplayName; }
			public void SetDisplayName(string value) { m_DisplayName = value; }
			public string Name { get; set; }
			public string GetProfileUrl() { return m_ProfileUrl; }
			public void SetProfileUrl(string value) { m_ProfileUrl = value; }
		}

		/// <summary>
		/// Holds one item parsed by FromJson. Url and FileName are filled from the JSON, and Path
		/// is set only in Upgrade's multi-item branch.
		/// </summary>
		class ExtensionInfo
        {
			private string m_Url;
			private string m_FileName;

			public string Type { get; set; }
			public string Name { get; set; }
			public string Version { get; set; }
			public string Description { get; set; }
			public string Manufacturer { get; set; }
			public string GetUrl() { return m_Url; }
			public void SetUrl(string value) { m_Url = value; }
			public string GetFileName() { return m_FileName; }
			public void SetFileName(string value) { m_FileName = value; }
			public string Path { get; set; }
		}
	}
}
