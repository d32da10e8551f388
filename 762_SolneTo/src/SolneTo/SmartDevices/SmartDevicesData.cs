/*
 * Exposes one generator environment's settings and object selection to a code generator, as a
 * ModelData subclass built only through From. Object selection runs through lazy iterators:
 * SelectMains and Select(query) pick the root objects, while Select(main, ...) walks the
 * references from one root and yields every reachable Dashboard, WorkWithDevices or SDPanel
 * object. A HashSet of entity keys is shared across that recursive walk so that objects already
 * seen are not followed again. The properties read values from this environment (m_env), from the
 * model's current environment or from the knowledge base, and rewrite placeholders such as
 * %HOSTNAME% and %ProgramFiles(x86)% before a template uses them.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Generators;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Common.Helpers;
using Jalnora.Common.Exceptions;
using Jalnora.Udm.Framework;
using System.Text.RegularExpressions;
using System.Net;
using System.Net.Sockets;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Helpers.Structure;
using Antlr4.StringTemplate;
using Jalnora.Common.Helpers.Language;
using System.Text;
using SolneTo.SmartDevices.CustomGenerators.Translation;

namespace SolneTo.SmartDevices
{
	public class SmartDevicesData : ModelData
	{
		/// <summary>
		/// Generator ids matched against GxEnvironment.Generator: iOSGeneratorLanguage uses the two
		/// Apple ids and IsAndroidGeneratorEnabled uses the Android id.
		/// </summary>
		private const int AppleObjectiveCGeneratorId = 31;
		private const int AppleSwiftGeneratorId = 27;
		private const int AndroidGeneratorId = 26;
		/// <summary>
		/// GetHostIPv4Address skips any IPv4 address whose text starts with this value.
		/// </summary>
		private const string ExcludedAddressPrefix = "EXCLUDED_ADDRESS_PREFIX";

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static SmartDevicesData From(KBModel model)
		{
			// Returns data for the first environment whose generator matches
			// GeneratorInterface.GENERATOR_ID, or null when the model has no such environment. The
			// constructor is private, so this is the only way to get an instance.
			foreach (GxEnvironment env in model.GetAs<BeldeLia>().Environments)
			{
				if (env.Generator == GeneratorInterface.GENERATOR_ID)
				{
					return new SmartDevicesData(model, env);
				}
			}

			return null;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private SmartDevicesData(KBModel model, GxEnvironment env)
			: base(model, env)
		{
		}

		#region Custom Code

		/// <summary>
		/// Runs lazily, so nothing executes until the caller enumerates. The order of yields is:
		/// main itself, then each non-null integrated-security object followed by the objects it
		/// references, then main's own sub-objects. The objects set begins with main's key and is
		/// passed down every recursive call, so a reference to an already seen key is not followed
		/// again.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override IEnumerable<object> Select(object main, object query, IDictionary<string, object> context)
		{
			//Main data
			MainData mainData = MainData.From(main, context);
			HashSet<string> objects = new HashSet<string>();
			objects.Add(mainData.Data.Key.ToString());

			//Send main object.
			yield return main;

			//Send integrated security objects.
			if (mainData.IsEnabledIntegratedSecurity)
			{
				// The three security references are read from model properties in a fixed order
				// (first, second, third). Null ones are skipped. Their keys go into the set before
				// the walk, so the walk will not yield them a second time through a reference.
				foreach (KBObjectReference entityReference in new KBObjectReference[] {
						mainData.Model.GetPropertyValue<KBObjectReference>(SD.Properties.SDPropString.FirstSecurityObject.Name),
						mainData.Model.GetPropertyValue<KBObjectReference>(SD.Properties.SDPropString.SecondSecurityObject.Name),
						mainData.Model.GetPropertyValue<KBObjectReference>(SD.Properties.SDPropString.ThirdSecurityObject.Name)
				})
				{
					if (entityReference != null)
					{
						objects.Add(entityReference.EntityKey.ToString());
						KBObject kbObject = entityReference.GetKBObject(mainData.Model);
						yield return kbObject;
						foreach (var entity in SelectReferencedObjects(mainData, kbObject, (string)query, objects, context))
							yield return entity;
					}
				}
			}
			// Send Subobjects (FormEntry, ListView, ...)
			foreach (var entity in SelectSubObjects(main, (string)query, objects, context))
				yield return entity;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private IEnumerable<object> SelectReferencedObjects(MainData mainData, KBObject kbObject, string query, HashSet<string> objects, IDictionary<string, object> context)
		{
			// Works like SelectSubObjects, but starts from the references of a plain KBObject
			// (cast to Entity) instead of a MainData wrapper. Only targets of type Dashboard,
			// WorkWithDevices or SDPanel whose key is not yet in the set are considered.
			foreach (Jalnora.Udm.Framework.References.EntityReference objReference in ((Jalnora.Udm.Framework.Entity)kbObject).GetReferences())
			{
				if (!objects.Contains(((Jalnora.Udm.Framework.EntityKey)objReference.To).ToString()) &&
					(objReference.To.Type == ObjClass.Dashboard || objReference.To.Type == ObjClass.WorkWithDevices || objReference.To.Type == ObjClass.SDPanel))
				{
					KBObject ob = mainData.Model.Objects.Get(objReference.To);
					if (ob != null)
					{
						objects.Add(objReference.To.ToString());
						// Only objects whose "Generate" property is true are yielded, but the
						// recursion below still descends into the references of objects that are
						// not generated.
						if (ob.GetPropertyValue<bool>("Generate"))
						{
							yield return ob;
						}
					}
					// Recursion depth follows the reference graph. It ends because each followed
					// key is added to the shared set first.
					foreach (var subObj in SelectSubObjects(MainData.From(ob, context), query, objects, context))
					{
						yield return subObj;
					}
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private IEnumerable<object> SelectSubObjects(object main, string query, HashSet<string> objects, IDictionary<string, object> context)
		{
			MainData mainData = main as MainData;
			foreach (Jalnora.Udm.Framework.References.EntityReference objReference in mainData.GetReferences())
			{
				if (!objects.Contains(((Jalnora.Udm.Framework.EntityKey)objReference.To).ToString()) &&
					(objReference.To.Type == ObjClass.Dashboard || objReference.To.Type == ObjClass.WorkWithDevices || objReference.To.Type == ObjClass.SDPanel))
				{
					KBObject ob = mainData.Model.Objects.Get(objReference.To);
					if (ob != null)
					{
						// The key is recorded before recursing, so a cycle such as panel A
						// referencing panel B and B referencing A visits each of them only once.
						objects.Add(objReference.To.ToString());
						if (ob.GetPropertyValue<bool>("Generate"))
						{
							yield return ob;
						}
					}
					foreach (var subObj in SelectSubObjects(MainData.From(ob, context), query, objects, context))
					{
						yield return subObj;
					}
				}
			}
		}

		/// <summary>
		/// When the command names no main objects, the watchOS app property stands in as the root.
		/// It counts only if it resolves to an IMultiSourceObject. It is wrapped in MainData when
		/// its key is an SD object and yielded as the raw KBObject otherwise.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override IEnumerable<object> SelectMains(IObjectListCommand query, IDictionary<string, object> context)
		{
			//WatchOS App 
			if (query.MainObjects.Count == 0)
			{
				KBObjectReference watchOSApp = Model.GetPropertyValue<KBObjectReference>(SD.Properties.SDPropString.WatchOSApp.Name);
				if (watchOSApp != null && watchOSApp.GetKBObject(Model) is IMultiSourceObject)
				{
					if (Jalnora.Elderen.Common.Helpers.KBObjectHelper.IsSDObject(watchOSApp.EntityKey))
					{
						yield return MainData.From(watchOSApp.GetKBObject(Model), context);
					}
					else
						yield return watchOSApp.GetKBObject(Model);
				}
			}

			// Explicit main objects are filtered to SD objects and always wrapped in MainData.
			// When the list is empty this loop simply yields nothing after the watchOS case.
			foreach (var entityKey in query.MainObjects)
			{
				// sd objects only, not nsd objects.
				if (Jalnora.Elderen.Common.Helpers.KBObjectHelper.IsSDObject(entityKey))
				{
					KBObject kbObject = Jalnora.Architecture.Common.Objects.KBObject.Get(this.Model, entityKey);
					yield return MainData.From(kbObject, context);
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override IEnumerable<object> Select(IObjectListCommand query, IDictionary<string, object> context)
		{
			// With no main objects the result comes from one of two sources. If the command lists
			// no build objects, it is the watchOS app as a raw KBObject. Otherwise each build
			// object is wrapped in KBObjectData.
			if (query.MainObjects.Count == 0)
			{
				if (query.BuildObjects.Count == 0)
				{
					//WatchOS App
					KBObjectReference watchOSApp = Model.GetPropertyValue<KBObjectReference>(SD.Properties.SDPropString.WatchOSApp.Name);
					if (watchOSApp != null && watchOSApp.GetKBObject(Model) is IMultiSourceObject)
					{
						yield return watchOSApp.GetKBObject(Model);
					}
				}
				else
				{
					//Build query
					foreach (var entityKey in query.BuildObjects)
					{
						yield return KBObjectData.From(Model.Objects.Get(entityKey), context);
					}
				}
				// Stops here so that the ModelHelper.GetAll path below runs only when main objects
				// were given.
				yield break;
			}

			// sd objects only, not nsd objects.
			foreach (var kbModel in ModelHelper.GetAll(Model, query))
			{
				yield return MainData.From(kbModel, context);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool CheckCondition(string condition, object item, IDictionary<string, object> context)
		{
			// Condition names are compared exactly and case-sensitively. An unknown name, or an
			// item that MainData.From cannot wrap (null), gives false.
			if (condition == "watchosapp")
			{
				MainData mainData = MainData.From(item, context);
				if (mainData != null && mainData.HasWatchOSApp)
				{
					return true;
				}
			}
			else if (condition == "plistdebug")
			{
				MainData mainData = MainData.From(item, context);
				if (mainData != null && mainData.IsEnabledTestMode)
				{
					return true;
				}
			}
			else if (condition == "issupportingwatchos")
			{
				MainData mainData = MainData.From(item, context);
				if (mainData != null && mainData.AppleDevice_watchOS)
				{
					return true;
				}
			}
			return false;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override Guid GetTypeOfItem(object item, IDictionary<string, object> context)
		{
			// For items that KBObjectData can wrap, the type Guid comes from the wrapped entity.
			// Anything else is left to the base class.
			KBObjectData data = KBObjectData.From(item, context);
			if (data != null)
				return ((Jalnora.Udm.Framework.Entity)data.Object).Type;

			return base.GetTypeOfItem(item, context);
		}

		#region Android properties

		public string KeyPass
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// KeyPass and StorePass return this fixed text and read no property.
				return "None";
			}
		}

		public string StorePass
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return "None"; }
		}

		public string AppName
		{
			// Returns the base class KBName, not the KBName property declared below, which reads
			// Model.KB.Name.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return base.KBName; }
		}

		public string GenexusVersionName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return Jalnora.Common.ProductVersionHelper.Info.FullVersionName; }
		}

		public string GenexusVersionNumber
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return Jalnora.Common.ProductVersionHelper.Info.Version; }
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public T GetPropertyValue<T>(string name)
		{
			// Reads from this generator's environment (m_env). Some properties below instead read
			// from the model's current environment or from knowledge-base properties.
			return m_env.Properties.GetPropertyValue<T>(name);
		}

		public string AndroidTargetUrl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				string text = GetPropertyValue<string>("Target Url");
				if (text != null)
				{
					text = text.Replace("\\\\", "\\");
					return text.Replace("%HOSTNAME%", @"\SmartDevices-Android\");
				}
				return string.Empty;
			}
		}

		public bool IsCrashReportingEnabled
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Fixed to false and reads no property.
				return false;
			}
		}

		public string AndroidCrashReportingFormKey
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				string androidCrashReportingFormKey = GetPropertyValue<string>("Android Crash Reporting Form Key");
				// A null or empty property is replaced by a placeholder key string, so templates
				// never receive an empty value.
				if (String.IsNullOrEmpty(androidCrashReportingFormKey))
					androidCrashReportingFormKey = "YOUR_CRASH_REPORTING_FORM_KEY";
				return androidCrashReportingFormKey;
			}
		}

		#endregion

		#region Generic properties

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string GetModelTargetUrl(KBModel model, Func<string, string> replaceHostName)
		{
			// Reads "Target Url" from the model's current environment, not from m_env. Which one
			// that is depends on the model, not on this generator.
			return ReplaceHostNameDynamicFromModelTargetURL(model.GetAs<BeldeLia>().Environment.Properties.GetPropertyValue<string>("Target Url"), replaceHostName);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string GetTargetUrl(KBModel model)
		{
			return GetModelTargetUrl(model, (hostName => hostName));
		}

		/// <summary>
		/// Returns an empty string for null and otherwise collapses doubled backslashes. %HOSTNAME%
		/// is substituted only when a replacer is given and its result is non-empty. If the
		/// replacer returns null or empty, or the DNS call throws (the exception is logged), the
		/// URL comes back with %HOSTNAME% still in it.
		/// </summary>
		private static string ReplaceHostNameDynamicFromModelTargetURL(string url, Func<string, string> replaceHostName)
		{
			if (url != null)
			{
				url = url.Replace(@"\\", "\\");
				if (url.Contains("%HOSTNAME%") && replaceHostName != null)
				{
					try
					{
						string hostName = Dns.GetHostName();
						string replacement = replaceHostName(hostName);
						if (!String.IsNullOrEmpty(replacement))
						{
							return url.Replace("%HOSTNAME%", replacement);
						}
					}
					catch (Exception ex)
					{
						ExceptionManager.LogException(ex);
					}
				}
				return url;
			}
			return string.Empty;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string ReplaceHostName(string url)
		{
			// Identity replacer: %HOSTNAME% becomes the machine's own host name as returned by
			// Dns.GetHostName.
			return ReplaceHostNameDynamicFromModelTargetURL(url, (hostName => hostName));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private static string GetHostIPv4Address(string hostName)
		{
			// Returns the first address in the list that is an IPv4 (InterNetwork) address and
			// does not start with the excluded prefix. IPv6 addresses are ignored. With no match
			// it returns null, so the caller leaves %HOSTNAME% in place.
			foreach (IPAddress address in Dns.GetHostEntry(hostName).AddressList)
			{
				if (address.AddressFamily == AddressFamily.InterNetwork && !address.ToString().StartsWith(ExcludedAddressPrefix))
				{
					return address.ToString();
				}
			}
			return null;
		}
		
		public string TargetUrl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return ReplaceHostNameDynamicFromModelTargetURL(GetPropertyValue<string>("Target Url"), GetHostIPv4Address);
			}
		}

		public string TargetHostUrl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Uses the host name instead of an IP address, and reads the model's current
				// environment rather than m_env.
				return GetTargetUrl(m_env.Model);
			}
		}

		public string AndroidFlexibleClientPath
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return @"C:\Program Files\Jalnora\SmartDevices-Android\";
			}
		}

		public string AndroidSDK
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Only the literal %ProgramFiles(x86)% token is expanded, to a fixed path. No
				// other environment variables in the location are expanded. A null property gives
				// an empty string.
				DirectoryType destinationDirectort = GetPropertyValue<DirectoryType>("Android SDK Directory");
				if (destinationDirectort != null)
					return destinationDirectort.Location.Replace(@"%ProgramFiles(x86)%", @"C:\Program Files (x86)");
				return string.Empty;
			}
		}

		public string JDKDirectory
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				DirectoryType destinationDirectort = GetPropertyValue<DirectoryType>("JDK Directory");
				if (destinationDirectort != null)
					return destinationDirectort.Location.Replace(@"%ProgramFiles(x86)%", @"C:\Program Files (x86)");
				return string.Empty;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool IsActiveGenerator(string genName)
		{
			// The generator name is upper-cased and used directly as a boolean property name in
			// this environment, so "android" reads the property "ANDROID".
			genName = genName.ToUpper();
			if (!GetPropertyValue<bool>(genName))
				return false;

			return true;
		}

		public string WebTargetFullPath
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return m_env.Model.GetAs<BeldeLia>().WebTargetFullPath;
			}
		}

		public string WebTargetFullPathReplaced
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// The same fixed expansion of %ProgramFiles(x86)% as AndroidSDK and JDKDirectory.
				return WebTargetFullPath.Replace(@"%ProgramFiles(x86)%", @"C:\Program Files (x86)");
			}
		}

		public string DynamicUrlFlag
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// When AppRelativeUrl is off, a full-URL pattern is returned; when it is on, only
				// the virtual directory part. DynamicUrl below is the matching host-and-port part,
				// which is empty when AppRelativeUrl is on.
				if (!GetPropertyValue<bool>("AppRelativeUrl"))
				{
					return @"http://<IpAddress>[:<Port>]/<VirtualDirectory>";
				}

				return @"<VirtualDirectory>";
			}
		}

		public string DynamicUrl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				if (!GetPropertyValue<bool>("AppRelativeUrl"))
				{
					return @"<IpAddress>[:<Port>]";
				}

				return string.Empty;
			}
		}

		public string DefaultLanguage
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return Model.KB.Properties.GetPropertyValue<LanguageReference>(GxProp.KB_PUBLIC_DEFAULT_TRANSLATION_LANGUAGE).ObjName; }
		}

		public string LanguagesXmlList
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder content = new StringBuilder();
				List<String> processed = new List<String>();
				foreach (Jalnora.Elderen.Common.Objects.Language language in ApplicationResourcesGenerator.GetLanguages(Model))
				{
					// Idioms are lower-cased before the duplicate check, so idioms "English",
					// "english" and "Spanish" produce
					// "<language>english</language>\n<language>spanish</language>\n".
					string idiom = language.GetPropertyValue<string>("Idiom").ToLower();
					if (!processed.Contains(idiom))
					{
						content.AppendFormat("<language>{0}</language>\n", idiom);
						processed.Add(idiom);
					}
				}

				return content.ToString();
			}
		}

		public string KBName
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return Model.KB.Name; }
		}

		public string GxVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				string file = System.IO.Path.Combine(System.IO.Path.Combine(WebTargetFullPath, "bin"), "GxClasses.dll");
				if (System.IO.File.Exists(file))
				{
					string content = System.IO.File.ReadAllText(file);
					Match match = new Regex("<AssemblyVersion>([\\d\\.]*)</AssemblyVersion>").Match(content);
					if (match.Success)
					{
						return match.Groups[1].Value;
					}
				}
				return "1.0.0.0";
			}
		}

		public string GenexusIDEVersion
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return Jalnora.Common.ProductVersionHelper.Info.Version;
			}
		}

		public string GenexusIDEVersionDir
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Dots become underscores, so a version such as 1.2.3 gives "1_2_3".
				return Jalnora.Common.ProductVersionHelper.Info.Version.Replace(".", "_");
			}
		}

		public string MacUser
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<string>("MAC User");
			}
		}

		public string iOSGeneratorLanguage
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Looks through the model's environments in order and stops at the first one that
				// has "Generate" on and one of the two Apple generator ids. If none qualifies, the
				// result is an empty string.
				foreach (GxEnvironment env in Model.GetAs<BeldeLia>().Environments)
				{
					if (env.Properties.GetPropertyValue<bool>("Generate"))
					{
						if (env.Generator == AppleObjectiveCGeneratorId)
						{
							return "objc";
						}
						if (env.Generator == AppleSwiftGeneratorId)
						{
							return "swift";
						}
					}
				}

				return "";
			}
		}

		public string iOSTargetUrl
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Reads this environment's "Target Url" and replaces %HOSTNAME% with the machine
				// host name, unlike TargetUrl, which uses an IPv4 address.
				return ReplaceHostName(GetPropertyValue<string>("Target Url"));
			}
		}

		public string Date
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// Uses local time and the current culture's long-date and short-time formats, so
				// the text differs between machines and runs.
				DateTime date = DateTime.Now;
				return date.ToLongDateString() + "." + date.ToShortTimeString();
			}
		}

		public string PrivacyPolicy
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return GetPropertyValue<string>("Privacy Policy");
			}
		}

		public bool SmartDevicesCache
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// An exact, case-sensitive comparison; any other value, including null, gives
				// false.
				return GetPropertyValue<string>("Apply cache control") == "FromSmartDevicesOnly";
			}
		}

		public bool IsAndroidGeneratorEnabled
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				// When the model has no environment with the Android generator id, this returns
				// true. It is false only when such an environment exists and has "Generate" off.
				GxEnvironment androidEnvironment = Model.GetAs<BeldeLia>().GetEnvironment(AndroidGeneratorId);
				if (androidEnvironment != null)
				{
					return androidEnvironment.Properties.GetPropertyValue<bool>("Generate");
				}

				return true;
			}
		}

		#endregion

		#endregion

	}
}
