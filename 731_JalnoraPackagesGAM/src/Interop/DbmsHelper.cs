/*
 * Drives an external platform utility that manages an access-management repository and its
 * applications. Each operation builds a data-contract object, serializes it to JSON and passes it
 * through the private ExecuteMethod. ExecuteMethod writes the JSON to an input file, runs the
 * utility with the method name and both file paths, and reads back an output file. The reply is
 * deserialized into SdtOutput, whose isOK flag and Errors list become each public method's result
 * and out parameters. A single IDE connection object is held per instance and refreshed before
 * each call that needs it. The two exchange files sit in a fixed folder under the library base
 * path, so every call on helpers sharing that path reads and writes the same two files.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.LibraryDeployer;
using Jalnora.Packages.GAM.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Packages.GAM.Interop
{
	using Language = Jalnora.Elderen.Common.Objects.Language;
	/// <summary>
	/// The generator id, DBMS id, configuration and platform path given at construction are
	/// forwarded unchanged to the library service on every utility call.
	/// </summary>
	public class DbmsHelper
	{
		protected const string FULL_CONTROL_PERMISSION = "FullControl";

		/// <summary>
		/// Set only by the model-taking constructor. When it is non-null, GetGAMSdtIdeConnection
		/// copies the model's integrated-security credentials into the connection it returns.
		/// </summary>
		private readonly Jalnora.Architecture.Common.Objects.KBModel m_Model;
		private readonly int m_GeneratorId;
		private readonly int m_DbmsId;
		private string m_PlatformPath;
		private string m_WorkingDir;
		private DeployConfig m_Configuration;
		private ILibraryService m_libSrv;
		private string m_libraryBasePath;
		/// <summary>
		/// One connection object reused by every call. GetGAMSdtIdeConnection mutates it in place,
		/// so each call returns the same instance and earlier values stay unless overwritten.
		/// </summary>
		private SdtGAMGX_IDE_Connection sdtIdeConnection;

		private string APIAssemblyNamespace { get; set; }

		public string WorkingDir
		{
			get { return m_WorkingDir; }
		}

		/// <summary>
		/// Keeps the model so that connection credentials come from its properties; the connection
		/// itself starts with no credentials.
		/// </summary>
		public DbmsHelper(Architecture.Common.Objects.KBModel model, string platformPath, int generatorId, int dbmsId, string metadataDir, DeployConfig configuration, string libraryBasePath, ILibraryService libraryService)
		{
			m_Model = model;
			m_libraryBasePath = libraryBasePath;
			m_PlatformPath = platformPath;
			m_WorkingDir = metadataDir;
			m_GeneratorId = generatorId;
			m_DbmsId = dbmsId;
			m_Configuration = configuration;
			m_libSrv = libraryService;
			sdtIdeConnection = new SdtGAMGX_IDE_Connection();
		}

		/// <summary>
		/// Delegates with empty strings for all four credentials and leaves the model null, so
		/// connections carry those empty values plus the repository GUID.
		/// </summary>
		public DbmsHelper(string platformPath, int generatorId, int dbmsId, string metadataDir, DeployConfig configuration, string libraryBasePath, ILibraryService libraryService)
			: this(platformPath, generatorId, dbmsId, metadataDir, configuration, libraryBasePath, string.Empty, string.Empty, string.Empty, string.Empty, libraryService)
		{ }

		/// <summary>
		/// Seeds the shared connection with explicit credentials. With no model,
		/// GetGAMSdtIdeConnection leaves these values as set here.
		/// </summary>
		private DbmsHelper(string platformPath, int generatorId, int dbmsId, string metadataDir, DeployConfig configuration, string libraryBasePath, string AdministratorUserName, string AdministratorUserPassword, string ConnectionUserName, string ConnectionUserPassword, ILibraryService libraryService)
		{
			m_libraryBasePath = libraryBasePath;
			m_PlatformPath = platformPath;
			m_WorkingDir = metadataDir;
			m_GeneratorId = generatorId;
			m_DbmsId = dbmsId;
			m_Configuration = configuration;
			m_libSrv = libraryService;

			sdtIdeConnection = new SdtGAMGX_IDE_Connection
			{
				UserName = AdministratorUserName,
				UserPassword = AdministratorUserPassword,
				ConnUser = ConnectionUserName,
				ConnPassword = ConnectionUserPassword
			};
		}

		private string ToJson<T>(T data) where T : new()
		{
			return JsonHelper.Serialize<T>(data);
		}

		/// <summary>
		/// Turns each backslash-greater-than pair into a plain &gt; before parsing, so a reply
		/// containing \&gt; reads as &gt;. If parsing fails, JsonHelper returns a default T; for
		/// SdtOutput that means isOK is false and every list is null.
		/// </summary>
		private T FromJson<T>(string data) where T : new()
		{
			data = data.Replace("\\>", ">");
			return JsonHelper.Deserialize<T>(data);
		}

		/// <summary>
		/// Returns the utility's isOK. outData is filled only on success. errorMessages is set
		/// whenever the reply has an Errors list, even an empty one, so it can accompany a true
		/// result.
		/// </summary>
		public Boolean ExecuteRepositoryCreation(string repositoryGuid,
			string repositoryName,
			string repositoryNamesapce,
			string adminUserName,
			string adminUserPwd,
			string connectionUserName,
			string connectionUserPwd,
			out SdtRepositoryCreateNewSDT outData,
			out List<SdtErrorSDT> errorMessages)
		{
			outData = null;
			errorMessages = null;

			SdtRepositoryCreateSDT GAMSdtRepositoryCreate = GetGAMSdtRepositoryCreateSDT(
				repositoryGuid,
				repositoryName,
				repositoryNamesapce,
				adminUserName,
				adminUserPwd,
				connectionUserName,
				connectionUserPwd);

			string outParm = ExecuteMethod(GAMDevEnvMethod.gamrepositorynew, ToJson(GAMSdtRepositoryCreate));

			SdtOutput output = FromJson<SdtOutput>(outParm);

			Boolean isOk = output.isOK;
			if (isOk)
			{
				outData = output.RepositoryNew;
			}
			if (output.Errors != null)
			{
				errorMessages = output.Errors;
			}
			return isOk;
		}

		/// <summary>
		/// Sends the same repository payload as creation but asks the utility to initialize
		/// metadata. Only the first error's message is returned, or null when there are none.
		/// </summary>
		public void ExecuteMetadataInitialization(string repositoryGuid,
			string repositoryName,
			string repositoryNamesapce,
			string adminUserName,
			string adminUserPwd,
			string connectionUserName,
			string connectionUserPwd,
			out bool isSuccess,
			out string pgmErrorMessage)
		{
			SdtRepositoryCreateSDT GAMSdtRepositoryCreate = GetGAMSdtRepositoryCreateSDT(
				repositoryGuid,
				repositoryName,
				repositoryNamesapce,
				adminUserName,
				adminUserPwd,
				connectionUserName,
				connectionUserPwd);

			string outParm = ExecuteMethod(GAMDevEnvMethod.gaminitmetadata, ToJson(GAMSdtRepositoryCreate));

			SdtOutput output = FromJson<SdtOutput>(outParm);

			isSuccess = output.isOK;
			pgmErrorMessage = output.Errors == null || output.Errors.Count == 0 ? null : output.Errors[0].Message;
		}

		/// <summary>
		/// connectionFileContent stays null when TextXML is null or empty, whatever isOK says.
		/// errorMessages is set only for a non-empty list.
		/// </summary>
		public Boolean GetConnectionFileContent(string repositoryGuid,
			out string connectionFileContent,
			out List<SdtErrorSDT> errorMessages)
		{
			connectionFileContent = null;
			errorMessages = null;

			SdtGAMGX_IDE_Connection GAMSdtConnection = GetGAMSdtIdeConnection(repositoryGuid);

			string outParm = ExecuteMethod(GAMDevEnvMethod.gam_gxdevenv_getrepositoryconnectionfile, ToJson(GAMSdtConnection));

			SdtOutput output = FromJson<SdtOutput>(outParm);

			Boolean isOk = output.isOK;
			if (!String.IsNullOrEmpty(output.TextXML))
			{
				connectionFileContent = output.TextXML;
			}
			if (output.Errors != null && output.Errors.Count > 0)
			{
				errorMessages = output.Errors;
			}
			return isOk;
		}

		public Boolean ExecuteApplicationRegistration(
			string repositoryGuid,
			IEnumerator<GAMApplication> appsToRegister,
			out List<SdtApplicationCreateSDT> outData,
			out List<SdtErrorSDT> errorMessages)
		{
			return ExecuteApplicationRegistration(repositoryGuid, appsToRegister, null, out outData, out errorMessages);
		}

		/// <summary>
		/// Walks the enumerator forward from its current position without resetting it, so it ends
		/// exhausted. Each GAMApplication becomes one payload entry, and the language list is
		/// attached to every entry only when it has at least one item. All applications go to the
		/// utility in one call.
		/// </summary>
		internal bool ExecuteApplicationRegistration(
			string repositoryGuid,
			IEnumerator<GAMApplication> appsToRegister,
			List<SdtApplicationCreateSDT_Language> kbLanguages,
			out List<SdtApplicationCreateSDT> outData,
			out List<SdtErrorSDT> errorMessages)
		{
			outData = null;
			errorMessages = null;

			SdtGAMGX_IDE_Connection GAMSdtConnection = GetGAMSdtIdeConnection(repositoryGuid);

			List<SdtApplicationCreateSDT> applications = new List<SdtApplicationCreateSDT>();
			while (appsToRegister.MoveNext())
			{
				GAMApplication app = appsToRegister.Current;

				var sdtApplicationCreateSDT = GetGAMSdtApplicationCreateSDT(app.ObjGuid, app.Id, app.Secret, app.Name, app.EnableAnonymousUser);
				if (kbLanguages?.Count > 0)
				{
					sdtApplicationCreateSDT.Languages = kbLanguages;
				}

				applications.Add(sdtApplicationCreateSDT);
			}
			SdtInput input = new SdtInput
			{
				Applications = applications,
				IdeConnection = GAMSdtConnection,
			};

			string outParam = ExecuteMethod(
				GAMDevEnvMethod.gam_gxdevenv_applicationsdregister,
				ToJson(input));

			SdtOutput output = FromJson<SdtOutput>(outParam);

			bool isOk = output.isOK;
			if (isOk)
			{
				outData = output.Applications;
			}

			if (output.Errors != null && output.Errors.Count > 0)
			{
				errorMessages = output.Errors;
			}
			return isOk;
		}

		/// <summary>
		/// Sends the security files folder together with the connection in a single utility call.
		/// </summary>
		public bool ExecuteCreateApplicationsPermissions(string repositoryGuid, string securityFilesPath)
		{
			bool isOk = true;
			SdtGAMGX_IDE_Connection GAMSdtConnection = GetGAMSdtIdeConnection(repositoryGuid);
			SdtInput input = new SdtInput
			{
				FilesPath = securityFilesPath,
				IdeConnection = GAMSdtConnection
			};
			ExecuteMethod(
				GAMDevEnvMethod.gam_gxdevenv_applicationpermissionsregister,
				ToJson(input));
			return isOk;
		}

		public Boolean ExecuteApplicationCreation(
			string repositoryGuid,
			string applicationId,
			KBModel targetModel,
			out List<SdtErrorSDT> errorMessages)
		{
			// Discards the language list that the internal overload produces.
			return ExecuteApplicationCreation(repositoryGuid, applicationId, targetModel, out _, out errorMessages);
		}

		/// <summary>
		/// Builds one application payload from the model and reports the utility's isOK. The
		/// model's languages are handed back through kbLanguages, the same type the internal
		/// registration overload accepts. errorMessages is set only for a non-empty list.
		/// </summary>
		internal bool ExecuteApplicationCreation(
			string repositoryGuid,
			string applicationId,
			KBModel targetModel,
			out List<SdtApplicationCreateSDT_Language> kbLanguages,
			out List<SdtErrorSDT> errorMessages)
		{
			errorMessages = null;

			SdtGAMGX_IDE_Connection GAMSdtConnection = GetGAMSdtIdeConnection(repositoryGuid);

			List<SdtApplicationCreateSDT> applications = new List<SdtApplicationCreateSDT>();
			applications.Add(GetGAMSdtApplicationCreateSDT(applicationId, targetModel, out kbLanguages));
			SdtInput input = new SdtInput
			{
				Applications = applications,
				IdeConnection = GAMSdtConnection,
			};

			string outParam = ExecuteMethod(
				GAMDevEnvMethod.gam_gxdevenv_applicationwebregister,
				ToJson(input));

			SdtOutput output = FromJson<SdtOutput>(outParam);

			if (output.Errors != null && output.Errors.Count > 0)
			{
				errorMessages = output.Errors;
			}
			return output.isOK;
		}

		/// <summary>
		/// Sends only the repository GUID, with no connection credentials, and returns isOK.
		/// </summary>
		public Boolean ExecuteDeleteRepositoryCache(string repositoryId, KBModel targetModel)
		{
			SdtInput input = new SdtInput
			{
				RepositoryGUID = repositoryId,
			};
			string outParam = ExecuteMethod(
				GAMDevEnvMethod.gam_gxdevenv_deleterepositorycache,
				ToJson(input));

			SdtOutput output = FromJson<SdtOutput>(outParam);

			return output.isOK;
		}

		/// <summary>
		/// metadata stays -1 and api stays null unless the call succeeds and both version strings
		/// parse. If the metadata number parses but the API version does not, metadata keeps the
		/// parsed value while the method returns false. pgmErrorMessage comes from the reply even
		/// when it is parsing that failed.
		/// </summary>
		public bool GetVersions(out int metadata, out Version api, out string pgmErrorMessage)
		{
			api = null;
			metadata = -1;

			// The call needs no input, so an empty input file is written.
			string outParm = ExecuteMethod(GAMDevEnvMethod.gamgetversions, string.Empty);

			SdtOutput output = FromJson<SdtOutput>(outParm);

			bool isSuccess = output.isOK;
			pgmErrorMessage = output.Errors == null || output.Errors.Count == 0 ? null : output.Errors[0].Message;

			if (isSuccess)
			{
				try
				{
					metadata = int.Parse(output.MetadataVersion);
					api = VersionString.Parse(output.APIVersion);
				}
				catch
				{
					isSuccess = false;
				}
			}

			return isSuccess;
		}

		/// <summary>
		/// A null or empty user name blanks both name and password, so a password given without its
		/// user is dropped. For example, a null admin name with a password set sends two empty
		/// strings.
		/// </summary>
		protected SdtRepositoryCreateSDT GetGAMSdtRepositoryCreateSDT(string repositoryGuid, string repositoryName, string repositoryNamesapce,
			string adminUserName, string adminUserPwd,
			string connectionUserName, string connectionUserPwd)
		{
			SdtRepositoryCreateSDT GAMSdtRepositoryCreate = new SdtRepositoryCreateSDT
			{
				GUID = repositoryGuid,
				Name = repositoryName,
				NameSpace = repositoryNamesapce,
			};

			if (!String.IsNullOrEmpty(adminUserName))
			{
				GAMSdtRepositoryCreate.AdministratorUserName = adminUserName;
				GAMSdtRepositoryCreate.AdministratorUserPassword = adminUserPwd;
			}
			else
			{
				GAMSdtRepositoryCreate.AdministratorUserName = string.Empty;
				GAMSdtRepositoryCreate.AdministratorUserPassword = string.Empty;
			}

			if (!String.IsNullOrEmpty(connectionUserName))
			{
				GAMSdtRepositoryCreate.ConnectionUserName = connectionUserName;
				GAMSdtRepositoryCreate.ConnectionUserPassword = connectionUserPwd;
			}
			else
			{
				GAMSdtRepositoryCreate.ConnectionUserName = string.Empty;
				GAMSdtRepositoryCreate.ConnectionUserPassword = string.Empty;
			}

			return GAMSdtRepositoryCreate;
		}

		/// <summary>
		/// Repository is always overwritten. Credentials are overwritten from model properties only
		/// when a model exists; otherwise the values from construction remain. Because the object
		/// is shared, references returned by earlier calls see these changes.
		/// </summary>
		protected SdtGAMGX_IDE_Connection GetGAMSdtIdeConnection(string repositoryGuid)
		{
			sdtIdeConnection.Repository = repositoryGuid;
			if (m_Model != null)
			{
				sdtIdeConnection.UserName = m_Model.GetPropertyValue<string>("IntegratedSecurityAdministratorUserName");
				sdtIdeConnection.UserPassword = m_Model.GetPropertyValue<string>("IntegratedSecurityAdministratorUserPassword");
				sdtIdeConnection.ConnUser = m_Model.GetPropertyValue<string>("IntegratedSecurityConnectionUserName");
				sdtIdeConnection.ConnPassword = m_Model.GetPropertyValue<string>("IntegratedSecurityConnectionUserPassword");
			}

			return sdtIdeConnection;
		}

		/// <summary>
		/// Builds a fresh connection object, unlike GetGAMSdtIdeConnection, which reuses the shared
		/// one.
		/// </summary>
		protected SdtConnection GetGAMSdtConnection(string repositoryGuid, string connUserName, string connUserPsw)
		{
			return new SdtConnection { Repository = repositoryGuid, UserName = connUserName, UserPassword = connUserPsw };
		}

		protected SdtApplicationCreateSDT GetGAMSdtApplicationCreateSDT(string objGuid, string appClientId, string appClientSecret)
		{
			return new SdtApplicationCreateSDT()
			{
				GUID = objGuid,
				ClientId = appClientId,
				ClientSecret = appClientSecret
			};
		}

		/// <summary>
		/// ClientId receives whatever the caller passes as applicationGuid; registration passes the
		/// application's Id there.
		/// </summary>
		protected SdtApplicationCreateSDT GetGAMSdtApplicationCreateSDT(string objGuid, string applicationGuid, string applicationClientSecret, string applicationName, bool enableAnonymousUser)
		{
			return new SdtApplicationCreateSDT()
			{
				GUID = objGuid,
				ClientId = applicationGuid,
				ClientSecret = applicationClientSecret,
				Name = applicationName,
				ClientAutoRegisterAnomymousUser = enableAnonymousUser,
			};
		}

		/// <summary>
		/// Builds a web-application payload from the model. Name and description both take the KB
		/// name, version takes the KB version name, and the environment takes the model's GUID, its
		/// name, its generator and its WebRoot property.
		/// </summary>
		protected SdtApplicationCreateSDT GetGAMSdtApplicationCreateSDT(
			string applicationId,
			KBModel targetModel,
			out List<SdtApplicationCreateSDT_Language> kbLanguages)
		{
			kbLanguages = new List<SdtApplicationCreateSDT_Language>();
			kbLanguages.AddRange(GetApplicationLanguages(targetModel));

			SdtApplicationCreateSDT sdtApplicationCreateSDT = new SdtApplicationCreateSDT()
			{
				GUID = applicationId,
				Name = targetModel.KB.Name,
				Description = targetModel.KB.Name,
				Version = targetModel.KBVersion.Name
			};
			SdtApplicationCreateSDT_Environment sdtApplicationCreateSDT_Environment = new SdtApplicationCreateSDT_Environment()
			{
				GUID = targetModel.Guid.ToString(),
				Name = targetModel.Name,
			};
			BeldeLia mainModel = targetModel.GetAs<BeldeLia>();
			// Generator ids 12, 15 and 22 set Java, CSharp and Ruby; any other id leaves
			// ProgrammingLanguage null. Only the Java branch reads the PACKAGE property, and an
			// empty value leaves PackageName unset.
			switch (mainModel.Generator.Generator)
			{
				case 12:
					{
						sdtApplicationCreateSDT_Environment.ProgrammingLanguage = "Java";
						string packageName = mainModel.Generator.Properties.GetPropertyValue<string>("PACKAGE");
						if (!string.IsNullOrEmpty(packageName))
						{
							sdtApplicationCreateSDT_Environment.PackageName = packageName;
						}
						break;
					}
				case 15:
					sdtApplicationCreateSDT_Environment.ProgrammingLanguage = "CSharp";
					break;
				case 22:
					sdtApplicationCreateSDT_Environment.ProgrammingLanguage = "Ruby";
					break;
			}
			// kbLanguages was just created, so only the count matters. With no languages,
			// Languages stays null.
			if (kbLanguages?.Count > 0)
			{
				sdtApplicationCreateSDT.Languages = kbLanguages;
			}

			sdtApplicationCreateSDT_Environment.URL = mainModel.Generator.Properties.GetPropertyValue<string>("WebRoot");
			sdtApplicationCreateSDT.Environment = sdtApplicationCreateSDT_Environment;

			return sdtApplicationCreateSDT;
		}

		/// <summary>
		/// Yields lazily, one entry per language of the version's model. Culture joins the two ISO
		/// properties with a dash, so en and US give en-US; a null property leaves only the other
		/// part beside the dash.
		/// </summary>
		internal IEnumerable<SdtApplicationCreateSDT_Language> GetApplicationLanguages(KBModel targetModel)
		{
			foreach (var lan in Language.GetAll(targetModel.KBVersion.Model))
			{
				yield return new SdtApplicationCreateSDT_Language()
				{
					Name = lan.Name,
					Description = lan.Description,
					Culture = lan.GetPropertyValue<string>("ISOLangCode") + '-' + lan.GetPropertyValue<string>("ISOCountryCode")
				};
			}
		}

		//SDT for InOut and Output
		[DataContract]
		internal class SdtOutput
		{
			/// <summary>
			/// When the reply is absent or unreadable, every field keeps its default: isOK false
			/// and all lists null. Callers read that state as failure.
			/// </summary>
			[DataMember] public bool isOK;
			[DataMember] public string TextXML;
			[DataMember] public string MetadataVersion;
			[DataMember] public string APIVersion;
			[DataMember] public SdtRepositoryCreateNewSDT RepositoryNew;
			[DataMember] public List<SdtApplicationCreateSDT> Applications;
			[DataMember] public List<SdtErrorSDT> Errors;
		}

		/// <summary>
		/// Request shape for calls that take a connection with applications, a files path, or only
		/// a repository GUID. The serializer writes unset fields as null.
		/// </summary>
		[DataContract]
		internal class SdtInput
		{
			[DataMember] public SdtGAMGX_IDE_Connection IdeConnection;
			[DataMember] public List<SdtApplicationCreateSDT> Applications;
			[DataMember] public string FilesPath;
			[DataMember] public string RepositoryGUID;
		}

		[DataContract]
		public class SdtErrorSDT
		{
			[DataMember] public string Code;
			[DataMember] public string Message;
		}

		//SDTs for InParm
		[DataContract]
		public class SdtConnection
		{
			[DataMember] public string Repository;
			[DataMember] public string UserName;
			[DataMember] public string UserPassword;
		}

		[DataContract]
		public class SdtGAMGX_IDE_Connection
		{
			[DataMember] public string Repository;
			[DataMember] public string ConnUser;
			[DataMember] public string ConnPassword;
			[DataMember] public string UserName;
			[DataMember] public string UserPassword;
		}

		[DataContract]
		public class SdtRepositoryCreateNewSDT
		{
			[DataMember] public string AdministratorUserName;
			[DataMember] public string AdministratorUserPassword;
			[DataMember] public string ConnectionUserName;
			[DataMember] public string ConnectionUserPassword;
			[DataMember] public string ConnectionFile;
		}

		[DataContract]
		public class SdtRepositoryCreateSDT
		{
			[DataMember] public string GUID;
			[DataMember] public string NameSpace;
			[DataMember] public string Name;
			[DataMember] public string AdministratorUserName;
			[DataMember] public string AdministratorUserPassword;
			[DataMember] public string ConnectionUserName;
			[DataMember] public string ConnectionUserPassword;
		}

		[DataContract]
		public class SdtApplicationCreateSDT
		{
			[DataMember] public string GUID;
			[DataMember] public string Version;
			[DataMember] public string Name;
			[DataMember] public string Description;
			[DataMember] public string ClientId;
			[DataMember] public string ClientSecret;
			[DataMember] public bool ClientAutoRegisterAnomymousUser;
			[DataMember] public string ClientEncriptionKey;
			[DataMember] public SdtApplicationCreateSDT_Environment Environment;
			[DataMember] public List<SdtApplicationCreateSDT_Language> Languages;
		}

		[DataContract]
		public class SdtApplicationCreateSDT_Environment
		{
			[DataMember] public string GUID;
			[DataMember] public string Name;
			[DataMember] public string ProgrammingLanguage;
			[DataMember] public string PackageName;
			[DataMember] public string URL;
		}

		[DataContract]
		public class SdtApplicationCreateSDT_Language
		{
			[DataMember] public string Culture;
			[DataMember] public string Name;
			[DataMember] public string Description;
		}

		/// <summary>
		/// Member names are passed verbatim as the utility's first argument, so renaming a member
		/// changes the command sent. ExecuteMethod does not use the numeric values.
		/// </summary>
		public enum GAMDevEnvMethod
		{
			gamrepositorynew = 1,
			gaminitmetadata,
			gam_gxdevenv_getrepositoryconnectionfile,
			gam_gxdevenv_applicationsdregister,
			gam_gxdevenv_applicationpermissionsregister,
			gam_gxdevenv_applicationwebregister,
			gam_gxdevenv_deleterepositorycache,
			gamgetversions,
		}

		/// <summary>
		/// Writes the request to InputParms.json in Library/GAM under the library base path. It
		/// then deletes any previous OutputParms.json so that a reply left by an earlier call
		/// cannot be read back. The folder must already exist for the write to succeed.
		/// </summary>
		private string ExecuteMethod(
			GAMDevEnvMethod methodName,
			string inputJsonArgs)
		{
			string workingDirectory = Path.Combine(Path.Combine(m_libraryBasePath, "Library"), "GAM");
			string inputParms = Path.Combine(workingDirectory, "InputParms.json");
			string outputParms = Path.Combine(workingDirectory, "OutputParms.json");
			// Quoting keeps a path that contains spaces as one argument.
			string inputParmPath = string.Format(@"""{0}""", inputParms);
			string outputParmPath = string.Format(@"""{0}""", outputParms);
			// Fallback used when the utility reports failure or writes no output file. It
			// deserializes to an SdtOutput with isOK false.
			string outputParmValue = "{}";

			File.WriteAllText(inputParms, inputJsonArgs);
			File.Delete(outputParms);

			string[] aruments = new string[]
			{
				methodName.ToString(),
				inputParmPath,
				outputParmPath
			};
			if (m_libSrv.ExecutePlatformUtility(m_GeneratorId, m_DbmsId, m_Configuration, m_PlatformPath, workingDirectory, "aGAM_GXDevEnvAPI", aruments) &&
				File.Exists(outputParms))
			{
				outputParmValue = File.ReadAllText(outputParms);
			}

			return outputParmValue;
		}

		/// <summary>
		/// Runs any named executable from the same GAM folder with raw arguments and streams its
		/// output to the handlers instead of exchanging JSON files. Returns the library service's
		/// result.
		/// </summary>
		public bool ExecuteMethod(string executable, string args, OutputHandler standardOutput, OutputHandler standardError)
		{
			string workingDirectory = Path.Combine(Path.Combine(m_libraryBasePath, "Library"), "GAM");

			return m_libSrv.ExecutePlatformUtility(m_GeneratorId, m_DbmsId, m_Configuration, m_PlatformPath, workingDirectory, executable, standardOutput, standardError, args);
		}

		/// <summary>
		/// Writes each non-null error as the indent followed by GAM(code): message. For example,
		/// indentCount 2, code 5 and message x give two tabs then GAM(5): x. Warning level goes to
		/// warning lines and any other level to error lines; a null list writes nothing.
		/// </summary>
		public void DisplayMessages(List<SdtErrorSDT> errorMessages, int indentCount, MessageLevel level)
		{
			if (errorMessages == null)
			{
				return;
			}

			// Starting from null works because, when indentCount is zero or less, the format
			// renders the null indent as empty text.
			string tabIndent = null;
			for (int i = 0; i < indentCount; i++)
			{
				tabIndent = tabIndent + "\t";
			}

			for (int i = 0; i < errorMessages.Count; i++)
			{
				SdtErrorSDT errorMessage = errorMessages[i];
				if (errorMessage != null)
				{
					string text = string.Format("{0}GAM({1}): {2}", tabIndent, errorMessage.Code, errorMessage.Message);
					if (level == MessageLevel.Warning)
					{
						(CommonServices.Output as IOutputTarget).AddWarningLine(text);
					}
					else
					{
						(CommonServices.Output as IOutputTarget).AddErrorLine(text);
					}
				}
			}
		}

		public void DisplayMessages(List<SdtErrorSDT> errorMessages, int indentCount)
		{
			DisplayMessages(errorMessages, indentCount, MessageLevel.Error);
		}

		/// <summary>
		/// One application to register. ExecuteApplicationRegistration reads ObjGuid, Id, Secret,
		/// Name and EnableAnonymousUser from it.
		/// </summary>
		public class GAMApplication
		{
			public string Id { get; set; }
			public string Secret { get; set; }
			public string Name { get; set; }
			public string ObjGuid { get; set; }
			public bool EnableAnonymousUser { get; set; }
			public object KBObject { get; set; }
		}
	}

	/// <summary>
	/// Wraps DataContractJsonSerializer and traces and swallows any failure. Serialize then returns
	/// null and Deserialize returns a new default instance, which lets callers read fields of the
	/// result without a null check.
	/// </summary>
	internal class JsonHelper
	{
		public static string Serialize<T>(T kbObject) where T : new()
		{
			return Serialize<T>(kbObject, Encoding.Default);
		}

		public static string Serialize<T>(T kbObject, Encoding encoding) where T : new()
		{
			try
			{
				DataContractJsonSerializer jsonSerializer = new DataContractJsonSerializer(typeof(T));

				using (MemoryStream ms = new MemoryStream())
				{
					jsonSerializer.WriteObject(ms, kbObject);
					return encoding.GetString(ms.ToArray());
				}
			}
			catch (Exception e)
			{
				Jalnora.Common.Tracing.TraceManager.Debug(string.Format("Serialize error, Type:{0} Object:{1}", typeof(T), kbObject), e);
			}
			return null;
		}

		public static T Deserialize<T>(string kbObject, Encoding encoding) where T : new()
		{
			try
			{
				using (MemoryStream ms = new MemoryStream(encoding.GetBytes(kbObject)))
				{
					return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(ms);
				}
			}
			catch (Exception e)
			{
				Jalnora.Common.Tracing.TraceManager.Debug(string.Format("Serialize error, Type:{0}", typeof(T)), e);
			}
			return new T();
		}

		public static T Deserialize<T>(string kbObject) where T : new()
		{
			return Deserialize<T>(kbObject, Encoding.Unicode);
		}
	}
}
