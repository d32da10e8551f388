/*
 * Holds the web IDE's settings as one process-wide object. It is loaded once from an XML file in
 * the parent of the web startup folder, and the whole object is written back whenever a value is
 * set through SetValue. Browsable, DisplayName and Category attributes label the properties.
 * GetProperties and GetDefinitions pass the object to GxPropertyAccessor, and SetValue assigns a
 * property from its string form and then saves. Setting QServerUrl also updates and saves the
 * queue client's configuration. KBImagesConfiguration, declared alongside, holds image strings and
 * a completion flag as static members.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.WebIdeProxy.IDE_Configuration
{
	/// <summary>
	/// Every member is static, so all callers in the process read and write one shared set of
	/// values.
	/// </summary>
	public class KBImagesConfiguration
	{
		public static bool ConfigurationCompleted { get; set; }
		public static string New { get; set; }
		public static string Delete { get; set; }
		public static string MoveUp { get; set; }
		public static string MoveDown { get; set; }
		public static string Indent { get; set; }
		public static string Unindent { get; set; }
		public static string Close { get; set; }
		public static string Add { get; set; }
		public static string Save { get; set; }
		public static string Edito { get; set; }
	}

	public class WebIdeConfiguration
	{
		/// <summary>
		/// The "..\\" segment places the configuration file in the parent of the web startup
		/// folder.
		/// </summary>
		private static readonly string CONFIG_DIR = Path.Combine(PathHelper.WebStartupPath, "..\\");
		private static readonly string CONFIG_FILE = "GxWebConfiguration.xml";
		private static readonly string CONFIG_PATH = Path.Combine(CONFIG_DIR, CONFIG_FILE);

		/// <summary>
		/// Save locks on this object so that two saves in the process never write the file at the
		/// same time. Deserialize does not take it.
		/// </summary>
		private static readonly object _root = new object();
		/// <summary>
		/// Static field initializers run in textual order, so the path fields and _root above are
		/// already set when Deserialize runs. Declaring this field above them would make
		/// Deserialize see null paths.
		/// </summary>
		private static readonly WebIdeConfiguration m_instance = Deserialize();
		/// <summary>
		/// Backing field for QServerUrl, whose setter also updates the queue client's
		/// configuration.
		/// </summary>
		private string m_qserverUri;
		/// <summary>
		/// These start empty rather than null, so AdminUser and IdePrefixUser read as empty strings
		/// on a new instance.
		/// </summary>
		private string m_adminUser = string.Empty;
		private string m_ideUserPrefix = string.Empty;

		/// <summary>
		/// The mobile and Android category names repeat their parent category names, joined by
		/// backslashes.
		/// </summary>
		private const string CAT_GENAPP = "Generated Application";
		private const string CAT_CLIENTKB = "Client Knowledge Bases";
		private const string CAT_LOG = "Loggin";
		private const string CAT_GENAPPMOBILE = "Generated Application\\Mobile Generated Application";
		private const string CAT_ANDROID_SPECIFIC = "Generated Application\\Mobile Generated Application\\Android Specific";

		[Browsable(true)]
		[DisplayName("Samples KB root folder")]
		public string SampleKBRootFolder { get; set; }
		[Browsable(true)]
		[DisplayName("Build Mode")]
		public BuildType BuildMode { get; set; }
		/// <summary>
		/// XmlSerializer assigns this property through its setter when loading, so reading the file
		/// also rewrites the queue client's configuration. If SaveConfig throws, m_qserverUri keeps
		/// its old value because it is assigned last.
		/// </summary>
		[Browsable(true)]
		[DisplayName("Queue Server Url")]
		public string QServerUrl
		{
			get { return m_qserverUri;}
			set
			{
				QClient.ClientConfiguration.Instance.Uri = value;
				QClient.ClientConfiguration.Instance.SaveConfig();
				m_qserverUri = value;
			}
		}
		[Browsable(true)]
		[DisplayName("Admin User Name")]
		public string AdminUser {
			get { return m_adminUser; }					
			set{
				m_adminUser = value;
			}
		}
		[Browsable(true)]
		[DisplayName("IDE prefix Usr")]
		public string IdePrefixUser {
			get { return m_ideUserPrefix; }
			set{
				m_ideUserPrefix = value;
			}
		}		
		[Browsable(true)]
		[DisplayName("Show Admin Settings")]		
		public bool ShowAdminSettings { get; set; }
		[Browsable(true)]
		[DisplayName("Default IDE Type")]
		public IdeType IdeType { get; set; }
		[Browsable(true)]
		[DisplayName("Default DorveLia URL")]
		public string DefaultDorveLia { get; set; }

		[Browsable(true)]
		[DisplayName("Database Server Name")]
		[Category(CAT_GENAPP)]
		public string DBServerName { get; set; }

		[Browsable(true)]
		[DisplayName("Database User Name")]
		[Category(CAT_GENAPP)]
		public string DBUserName { get; set; }

		[Browsable(true)]
		[DisplayName("Database Password")]
		[Category(CAT_GENAPP)]
		public string DBPassword { get; set; }

		[Browsable(true)]
		[DisplayName("Database Prefix")]
		[Category(CAT_GENAPP)]
		public string DBNamePrefix { get; set; }

		[Browsable(true)]
		[DisplayName("Deploy Server Name")]
		[Category(CAT_GENAPPMOBILE)]
		public string MobileDeployServerName { get; set; }

		[Browsable(true)]
		[DisplayName("Deploy Location Base")]
		[Category(CAT_GENAPPMOBILE)]
		public string MobileDeployLocation { get; set; }

		[Browsable(true)]
		[DisplayName("ssh User Name")]
		[Category(CAT_GENAPPMOBILE)]
		public string MobileSshUser { get; set; }

		[Browsable(true)]
		[DisplayName("ssh Password")]
		[Category(CAT_GENAPPMOBILE)]
		public string MobileSshPassword { get; set; }

		[Browsable(true)]
		[DisplayName("Android SDK Path")]
		[Category(CAT_ANDROID_SPECIFIC)]
		public string AndroidSDK { get; set; }
		[Browsable(true)]
		[DisplayName("JDK Directory")]
		[Category(CAT_ANDROID_SPECIFIC)]
		public string JDKDirectory { get; set; }

		[Browsable(true)]
		[DisplayName("Application Template")]
		[Category(CAT_ANDROID_SPECIFIC)]
		public string AndroidAppTemplate { get; set; }

		[Browsable(true)]
		[DisplayName("Flexible Client Path")]
		[Category(CAT_ANDROID_SPECIFIC)]
		public string AndroidFlexClientPath { get; set; }

		[Browsable(true)]
		[DisplayName("Gx BL Folder")]
		public string BLLocation { get; set; }

		[Browsable(true)]
		[DisplayName("Client KBs Folder")]
		[Category(CAT_CLIENTKB)]
		public string ClientKBLocation { get; set; }

		[Browsable(true)]
		[DisplayName("Template")]
		[Category(CAT_CLIENTKB)]
		public string KBTemplate { get; set; }

		[Browsable(true)]
		[DisplayName("MDF Base File")]
		[Category(CAT_CLIENTKB)]
		public string MDFBase { get; set; }

		[Browsable(true)]
		[DisplayName("Sql Server Instance")]
		[Category(CAT_CLIENTKB)]
		public string SQLServerInstance { get; set; }

		[Browsable(true)]
		[DisplayName("Integrated Security")]
		[Category(CAT_CLIENTKB)]
		public bool IntegratedSecurity { get; set; }

		[Browsable(true)]
		[DisplayName("UserName")]
		[Category(CAT_CLIENTKB)]
		public string SQLUserName { get; set; }

		[Browsable(true)]
		[DisplayName("Password")]
		[Category(CAT_CLIENTKB)]
		public string SQLPassword { get; set; }

		[Browsable(true)]
		[DisplayName("Create DB in KB Folder")]
		[Category(CAT_CLIENTKB)]
		public bool CreateDBinKBFolder { get; set; }

		[Browsable(true)]
		[Category(CAT_LOG)]
		[DisplayName("Log Users Output")]
		public bool LogOutput { get; set; }

		[Browsable(true)]
		[Category(CAT_LOG)]
		[DisplayName("Log Ruby Deploy")]
		public bool LogRubyDeploy { get; set; }

		[Browsable(true)]
		[Category(CAT_LOG)]
		[DisplayName("Send Log to OutputWindow")]
		public bool LogToOutputWindow { get; set; }

		public List<GxPropertyDescriptor> GetProperties()
		{
			return GxPropertyAccessor.GetPropertiesForObject(this);
		}

		public List<GxPropertyDefinition> GetDefinitions()
        {
			return GxPropertyAccessor.GetDefinitionsForObject(this);
        }

		/// <summary>
		/// Each call rewrites the whole file, so setting three values writes it three times. A
		/// failed write is reported through CommonServices.Output and is not thrown to the caller.
		/// </summary>
		public void SetValue(string propName, string propValue)
		{
			GxPropertyAccessor.SetPropertyValueString(this, propName, propValue);
			Save();
		}

		/// <summary>
		/// FileMode.Create truncates an existing file, so the file always ends up holding the
		/// current state of every public property.
		/// </summary>
		private void Save()
		{
			try
			{
				lock (_root)
				{
					XmlSerializer serializer = new XmlSerializer(typeof(WebIdeConfiguration));
					using (FileStream sw = File.Open(CONFIG_PATH, FileMode.Create, FileAccess.Write))
					{
						
						serializer.Serialize(sw, this);
					}
				}
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex);
			}
		}

		/// <summary>
		/// When the file is missing, or reading or parsing it throws, the error is logged and a
		/// default instance is created and saved. An unreadable file is therefore overwritten with
		/// defaults.
		/// </summary>
		private static WebIdeConfiguration Deserialize()
		{
			try
			{
				if (File.Exists(CONFIG_PATH))
				{
					XmlSerializer serializer = new XmlSerializer(typeof(WebIdeConfiguration));
					using (StreamReader sr = File.OpenText(CONFIG_PATH))
					{
						return serializer.Deserialize(sr) as WebIdeConfiguration;
					}
				}
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex);
			}

			// Saving right away means the file exists on the next start.
			WebIdeConfiguration retInstance = new WebIdeConfiguration();
			retInstance.Save();
			return retInstance;
		}



		/// <summary>
		/// Returns the single instance built by the static initializer; it is never replaced.
		/// </summary>
		public static WebIdeConfiguration Instance
		{
			get
			{
				return m_instance;
			}
		}
	}
}
