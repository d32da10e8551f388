/*
 * Decides which resource outputs (images, messages, CSS styles, a PDF report template) to produce
 * by scanning the work model's generators, and resolves the folders those outputs go into. The
 * constructor goes through every generator once and only ever sets flags to true, so the final
 * flags are the combined result of all generators; EnterpriseHydra also writes a ruby.bat
 * launcher. Most path properties create their directory when read. SDPath and the message-path
 * properties store their result after the first read and return it on later reads.
 */
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.ConfigGx;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Packages.Generators.Services
{
	internal class Configuration
	{
		readonly KBModel m_FromModel;
		readonly BeldeLia m_GxWorkModel;
		private const int WINDOWS_CODE_PAGE_ARAB = 1256;
		internal const string JAVASCRIPT_DIRECTORY = "js";


		/// <summary>
		/// Every flag starts false. The constructor is the only code here that sets these flags.
		/// </summary>
		public bool ImagesYamel = false; //ENUHYDRA
		public bool ImagesJson = false;  //ANDROID
		public bool ImagesTxt = false;	//WIN, WEB, GXFLOW
		public bool CssStyles = false;
		public bool MessagesYaml = false;  //ENUHYDRA
		public bool MessagesJs = false;
		public bool MessagesTxt = false;    //WIN
		public bool ReplaceQuotedParms = false;
		public bool EscapeSpecialChars = false;
		public bool PDFReportTemplate = false;

		public bool Win = false;
		public bool Web = false;


		public Configuration(KBModel fromModel, BeldeLia gxWorkModel)
		{
			m_FromModel = fromModel;
			m_GxWorkModel = gxWorkModel;

			// Generator types with no matching case leave every flag unchanged.
			foreach (GxGenerator gen in gxWorkModel.Generators)
			{
				switch (gen.GeneratorType)
				{
					case GeneratorType.EnterpriseHydra:
						CssStyles = true;
						ImagesYamel = true;
						ImagesTxt = true;
						MessagesJs = true;
						MessagesYaml = true;
						// This writes ruby.bat into the web target folder, creating the folder
						// first if needed. It runs once for each EnterpriseHydra generator and
						// overwrites any earlier file.
						GenerateMRIBat(gxWorkModel.WebTargetFullPath);
						Web = true;
						break;
					case GeneratorType.Win:
					case GeneratorType.GXFlow:
					case GeneratorType.EnterpriseIOS:
						CssStyles = true;
						ImagesTxt = true;
						MessagesTxt = true;
						MessagesJs = true; // JS file is needed for validating in flow
						if (gen.GeneratorType == GeneratorType.Win)
							ReplaceQuotedParms = true;
						EscapeSpecialChars = true;
						Web = true;
						// This is assigned rather than OR'd, but every call reads the same model,
						// so several Win, GXFlow or iOS generators all produce the same value.
						PDFReportTemplate = GenerateReportIniTemplate(fromModel);
						break;
					case GeneratorType.enterprise:
					case GeneratorType.enterprisenet:
					case GeneratorType.enterpriseirman:
					case GeneratorType.enterprisenetirman:
					case GeneratorType.EnterpriseNet5:
						ImagesTxt = true;
						MessagesTxt = true;
						if (gen.GeneratorType == GeneratorType.enterpriseirman)
							ReplaceQuotedParms = true;
						// Only the two irman variants escape special characters. Of this group,
						// only enterpriseirman replaces quoted parameters.
						if (gen.GeneratorType == GeneratorType.enterprisenetirman || gen.GeneratorType == GeneratorType.enterpriseirman)
							EscapeSpecialChars = true;
						Win = true;
						break;
					case GeneratorType.EnterpriseAndroid:
						ImagesJson = true;
						break;
					case GeneratorType.NodeJS:
						MessagesTxt = true;
						ImagesTxt = true;
						ReplaceQuotedParms = true;
						EscapeSpecialChars = true;
						break;
					case GeneratorType.CSharpModel:
						ImagesTxt = true; // for theme files
						break;
				}
			}
		}
		private bool GenerateReportIniTemplate(KBModel model)
		{
			// True only when the code page of the TranslateToLanguageId language equals 1256.
			return (model.KB.Properties.GetPropertyValue<LanguageReference>("TranslateToLanguageId").Codepage(model) == WINDOWS_CODE_PAGE_ARAB);
		}

		static void GenerateMRIBat(string path)
		{
			if (!Directory.Exists(path))
				Directory.CreateDirectory(path);

			using (StreamWriter sw = new StreamWriter(path + @"\ruby.bat"))
			{
				// The batch file passes its first nine arguments on after the MRI path and the -I.
				// switch.
				sw.Write(PathHelper.MRIPath() + " -I. %1 %2 %3 %4 %5 %6 %7 %8 %9");
			}
		}

		public bool AnyImages => ImagesYamel || ImagesJson || ImagesTxt;

		public bool AnyMessages => MessagesYaml || MessagesJs || MessagesTxt;

		public BeldeLia BeldeLia => m_GxWorkModel;

		public KBModel Model => m_FromModel;

		/// <summary>
		/// Every read checks the folder and creates it if it is missing, so reading this property
		/// touches the file system.
		/// </summary>
		public string WinPath
		{
			get
			{
				if (!Directory.Exists(m_GxWorkModel.TargetFullPath))
					Directory.CreateDirectory(m_GxWorkModel.TargetFullPath);
				return m_GxWorkModel.TargetFullPath;
			}
		}

		public string WebPath
		{
			get
			{
				if (!Directory.Exists(m_GxWorkModel.WebTargetFullPath))
					Directory.CreateDirectory(m_GxWorkModel.WebTargetFullPath);
				return m_GxWorkModel.WebTargetFullPath;
			}
		}

		public string ImagePrefix => ConfigGx.GetValue(m_FromModel.KB, "ImagesPrefix");

		/// <summary>
		/// For example, an ImagesPrefix of "App" gives "AppResources".
		/// </summary>
		string RelativeResourceDir => ImagePrefix + "Resources";

		public string WebResPath => Path.Combine(WebPath, RelativeResourceDir);
		public string WebThemeDataPath => Path.Combine(WebPath, "themes");

		/// <summary>
		/// A folder is prefixed only when an Android generator set ImagesJson. For example,
		/// WEB_IMAGE_DIR "/static/" is trimmed to "static", and with prefix "App" the result is
		/// "static/AppResources".
		/// </summary>
		public string BaseUrlRelativeResourceDir
		{
			get
			{
				string relResDir = RelativeResourceDir;
				if (ImagesJson)
				{
					string androidImageDir = m_GxWorkModel.Generator.Properties.GetPropertyValue<string>("WEB_IMAGE_DIR");
					if (!string.IsNullOrEmpty(androidImageDir))
					{
						androidImageDir = androidImageDir.Trim('/');
						relResDir = androidImageDir + '/' + relResDir;
					}
				}
				return relResDir;
			}
		}
		/// <summary>
		/// The path is stored in m_SDPath on the first read. The folder is checked and created only
		/// on that first read, never on later ones.
		/// </summary>
		public string SDPath
		{
			get
			{
				if (m_SDPath == null)
				{
					m_SDPath = Path.Combine(WebPath, "gxmetadata");
					if (!Directory.Exists(m_SDPath))
						Directory.CreateDirectory(m_SDPath);
				}
				return m_SDPath;
			}
		}


		public string WebLangPath(string langName)
		{
			return Path.Combine(WebResPath, langName);
		}

		/// <summary>
		/// The result has the form WebResPath\langName\themeName.
		/// </summary>
		public string WebThemePath(string langName, string themeName)
		{
			return Path.Combine(WebLangPath(langName), themeName);
		}


		string m_WinMsgLangPath;

		/// <summary>
		/// The path is computed once and then reused, so later changes to the generators or target
		/// paths are not seen.
		/// </summary>
		public string WinMsgLangPath => m_WinMsgLangPath ?? (m_WinMsgLangPath = GetMsgLangPath(WinPath, false));

		string m_WebMsgLangPath;

		public string WebMsgLangPath => m_WebMsgLangPath ?? (m_WebMsgLangPath = GetMsgLangPath(WebPath, true));

		string m_WebJsMsgLangPath;

		public string WebJsMsgLangPath => m_WebJsMsgLangPath ?? (m_WebJsMsgLangPath = GetJsMsgLangPath(WebPath, true));


		string m_SDPath;

		/// <summary>
		/// This returns the Java package folder of the first matching generator: a Win generator
		/// for web, or an enterpriseirman generator otherwise. For example, PACKAGE
		/// "org.sample.app" gives basePath\src\main\java\org\sample\app. When no generator matches,
		/// basePath is returned and no folder is created.
		/// </summary>
		string GetMsgLangPath(string basePath, bool isWeb)
		{
			foreach (GxGenerator gen in m_GxWorkModel.Generators)
			{
				if ((isWeb && gen.GeneratorType == GeneratorType.Win) || (!isWeb && gen.GeneratorType == GeneratorType.enterpriseirman))
				{
					string pack = gen.Properties.GetPropertyValue<string>("PACKAGE");
					if (!string.IsNullOrEmpty(pack))
					{
						pack = pack.Replace('.', Path.DirectorySeparatorChar);
					}
					string fullMessagesPath = Path.Combine(basePath, @"src\main\java\", pack);
					if (!Directory.Exists(fullMessagesPath))
					{
						Directory.CreateDirectory(fullMessagesPath);
					}
					return fullMessagesPath;
				}
			}
			return basePath;
		}

		public string GetFrontendGeneratorPath(GxGenerator gen)
		{
			// NodeJS generators add their dotted PACKAGE as subfolders, in the same way as
			// GetMsgLangPath. The resulting folder is always created if it is missing.
			string fullPath = KBModelHelper.GetFullPath(gen);
			if (gen.GeneratorType == GeneratorType.NodeJS)
			{
				string pack = gen.Properties.GetPropertyValue<string>("PACKAGE");
				if (!string.IsNullOrEmpty(pack))
				{
					fullPath = Path.Combine(fullPath, pack.Replace('.', Path.DirectorySeparatorChar));
				}
			}
			if (!Directory.Exists(fullPath))
			{
				Directory.CreateDirectory(fullPath);
			}
			return fullPath;
		}


		/// <summary>
		/// When isWeb is true, the loop returns during its first iteration, so only the first
		/// generator's type decides the path. If there are no generators, or isWeb is false,
		/// basePath comes back unchanged.
		/// </summary>
		string GetJsMsgLangPath(string basePath, bool isWeb)
		{
			foreach (GxGenerator gen in m_GxWorkModel.Generators)
			{
				if (isWeb)
				{
					string messagesJsPath = GetJsPath(basePath, gen.GeneratorType);
					if (!Directory.Exists(messagesJsPath))
					{
						Directory.CreateDirectory(messagesJsPath);
					}
					return messagesJsPath;
				}
			}
			return basePath;
		}

		/// <summary>
		/// Win generators keep their JavaScript in basePath\js. Every other type uses basePath
		/// itself.
		/// </summary>
		internal static string GetJsPath(string basePath, GeneratorType generator)
		{
			if (generator == GeneratorType.Win)
				return Path.Combine(basePath, JAVASCRIPT_DIRECTORY);

			return basePath;
		}
	}
}
