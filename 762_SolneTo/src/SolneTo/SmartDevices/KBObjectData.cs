/*
 * Wraps one knowledge-base object together with a caller-supplied shared context dictionary, and
 * exposes its name, type, properties and derived values for generating Xcode projects for iOS,
 * tvOS and watchOS. Framework lists are read from devmodel properties files under the startup path
 * on first use and cached per device type in this instance. iOSGXFrameworksImports filters those
 * lists through iOSIsGXFrameworkRequired and merges them into sorted @import lines, grouped under
 * platform #if blocks. GetContext returns a typed entry from the shared or internal dictionary,
 * creating and storing one when it is absent. From turns raw data into an instance.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using SolneTo.SmartDevices;
using Jalnora.Elderen.Common;
using Jalnora.Packages.Patterns;
using static Jalnora.Patterns.Dashboard.Resolvers.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jayrock.Json;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using Devices_Enum = Jalnora.Patterns.Dashboard.Resolvers.Properties.PATTERN.Devices_Enum;

namespace SolneTo.SmartDevices
{
	public class KBObjectData
	{
		/// <summary>
		/// Per-device cache of framework names; each stays null until
		/// iOSGetGXFrameworksListForDeviceType first runs for that device type.
		/// </summary>
		private List<string> tvOS_XCodeFrameworks;

		private List<string> watchOS_XCodeFrameworks;

		private List<string> iOS_XCodeFrameworks;

		protected IDictionary<string, object> m_SharedContext;

		protected IDictionary<string, object> m_InternalContext;

		protected SmartDevicesData m_ModelData;

		protected KBObject m_Object;

		/// <summary>
		/// Override for Type; Guid.Empty means no override, so the wrapped object's own type is
		/// used.
		/// </summary>
		private Guid m_kBType = Guid.Empty;

		private PropertiesObjectTemplateParameter m_dynProperties;

		private PropertiesObjectTemplateParameter m_dynEnvironmentProperties;

		/// <summary>
		/// Reads and caches the framework list for a device type, so each properties file is read
		/// at most once per instance. AppleTv and AppleWatch have their own files, and every other
		/// device type shares the iOS list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public IEnumerable<string> iOSGetGXFrameworksListForDeviceType(Devices_Enum deviceType)
		{
			List<string> list = null;
			// The empty suffix makes the default case read "devmodel.properties".
			string arg = "";
			switch (deviceType)
			{
			case Devices_Enum.AppleTv:
				arg = ".tvos";
				list = tvOS_XCodeFrameworks;
				break;
			case Devices_Enum.AppleWatch:
				arg = ".watchos";
				list = watchOS_XCodeFrameworks;
				break;
			default:
				list = iOS_XCodeFrameworks;
				break;
			}
			if (list == null)
			{
				// Keeps non-blank lines that end in ".framework" and contain a '/', and takes the
				// text between the last '/' and the last '.'. For example,
				// "Frameworks/AVKit.framework" gives "AVKit". A missing file makes
				// File.ReadAllLines throw, and then nothing is cached.
				list = File.ReadAllLines(Path.Combine(PathHelper.StartupPath, "Implementation\\Model", string.Format("devmodel{0}.properties", arg))).Where((string s) => !string.IsNullOrWhiteSpace(s) && s.EndsWith(".framework") && s.Contains('/')).Select(delegate (string s)
				{
					int num = s.LastIndexOf('/');
					int num2 = s.LastIndexOf('.');
					return s.Substring(num + 1, num2 - (num + 1));
				}).Distinct()
					.ToList();
				// Sorted with the default string comparer, so every caller gets the names in the
				// same order.
				list.Sort();
				// Stores the new list in the field for this device type, so the file read and the
				// parsing are skipped on later calls.
				switch (deviceType)
				{
				case Devices_Enum.AppleTv:
					tvOS_XCodeFrameworks = list;
					break;
				case Devices_Enum.AppleWatch:
					watchOS_XCodeFrameworks = list;
					break;
				default:
					iOS_XCodeFrameworks = list;
					break;
				}
			}
			return list;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool iOSIsGXFrameworkRequired(string frameworkName)
		{
			switch (frameworkName)
			{
			case "AVKit":
			case "AVFoundation":
			case "CoreData":
			case "AdSupport":
			case "CoreLocation":
			case "CoreText":
			case "CoreMotion":
			case "CoreBluetooth":
			case "CoreImage":
				return true;
			case "CoreAudio":
			case "AVRouting":
			case "AuthenticationServices":
			case "CoreGraphics":
			case "CoreTelephony":
			case "CoreML":
			case "CFNetwork":
			case "Contacts":
			case "ARKit":
			case "ClockKit":
			case "UserNotifications":
			case "DictationServices":
			case "CoreMedia":
			case "Accelerate":
				return false;
			}
			if (frameworkName.StartsWith("Stdlib."))
			{
				return false;
			}
			if (frameworkName.StartsWith("CoreNFC"))
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns false for every object that is not a Module. For modules, the six listed
		/// frameworks return false and all other names return true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public virtual bool iOSWeakLinkGXFramework(string frameworkName)
		{
			if (!(Object is Module))
			{
				return false;
			}
			if (frameworkName == "CoreData" || frameworkName == "CoreLocation" || frameworkName == "CoreText" || frameworkName == "CoreMotion" || frameworkName == "CoreBluetooth" || frameworkName == "CoreImage")
			{
				return false;
			}
			return true;
		}

		public virtual string iOSGXFrameworksImports
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				StringBuilder stringBuilder = new StringBuilder();
				// Builds a condition from a platform list, e.g. ["TARGET_OS_IOS","TARGET_OS_TV"]
				// becomes "defined(TARGET_OS_IOS) && defined(TARGET_OS_TV)".
				Func<List<string>, string> preprocessorContition = (List<string> preprocessorPlatforms) => string.Join(" && ", preprocessorPlatforms.Select((string p) => $"defined({p})"));
				// An empty platform list opens no #if, so those imports are emitted without a
				// condition.
				Action<List<string>> openPreprocessorIfClause = delegate (List<string> preprocessorPlatforms)
				{
					if (preprocessorPlatforms.Count > 0)
					{
						stringBuilder.AppendLine($"#if {preprocessorContition(preprocessorPlatforms)}");
					}
				};
				Action<List<string>> closePreprocessorClause = delegate (List<string> preprocessorPlatforms)
				{
					if (preprocessorPlatforms.Count > 0)
					{
						stringBuilder.AppendLine($"#endif // {preprocessorContition(preprocessorPlatforms)}");
					}
				};
				// These queries are deferred and run again on each Contains check below, but they
				// read only the cached lists.
				IEnumerable<string> source = from f in iOSGetGXFrameworksListForDeviceType(Devices_Enum.IphoneIpad)
					where iOSIsGXFrameworkRequired(f)
					select f;
				IEnumerable<string> source2 = from f in iOSGetGXFrameworksListForDeviceType(Devices_Enum.AppleTv)
					where iOSIsGXFrameworkRequired(f)
					select f;
				IEnumerable<string> source3 = from f in iOSGetGXFrameworksListForDeviceType(Devices_Enum.AppleWatch)
					where iOSIsGXFrameworkRequired(f)
					select f;
				// Sorting the merged names means frameworks that share a platform set end up in
				// one #if block only when they are next to each other.
				List<string> list = (from f in source.Union(source2).Union(source3).Distinct()
					select f).ToList();
				list.Sort();
				List<string> currentPreprocessorPlatforms = new List<string>();
				foreach (string f2 in list)
				{
					List<string> requiredPreprocessor = new List<string>();
					if (source.Contains(f2))
					{
						requiredPreprocessor.Add("TARGET_OS_IOS");
					}
					if (source2.Contains(f2))
					{
						requiredPreprocessor.Add("TARGET_OS_TV");
					}
					if (source3.Contains(f2))
					{
						requiredPreprocessor.Add("TARGET_OS_WATCH");
					}
					// A framework needed on all three platforms gets no condition.
					if (requiredPreprocessor.Count == 3)
					{
						requiredPreprocessor.Clear();
					}
					// Opens a new block only when the platform set differs from the current one,
					// whatever the order of the entries. For example, AVKit on iOS and tvOS
					// followed by CoreData on all three gives "#if defined(TARGET_OS_IOS) &&
					// defined(TARGET_OS_TV)", "@import AVKit;", the matching "#endif", then
					// "@import CoreData;".
					if (currentPreprocessorPlatforms.Count != requiredPreprocessor.Count || !currentPreprocessorPlatforms.All((string p) => requiredPreprocessor.Contains(p)) || !requiredPreprocessor.All((string p) => currentPreprocessorPlatforms.Contains(p)))
					{
						closePreprocessorClause(currentPreprocessorPlatforms);
						currentPreprocessorPlatforms = requiredPreprocessor;
						openPreprocessorIfClause(currentPreprocessorPlatforms);
					}
					stringBuilder.AppendLine($"@import {f2};");
				}
				// Closes the last open block, if there is one.
				closePreprocessorClause(currentPreprocessorPlatforms);
				return stringBuilder.ToString();
			}
		}

		/// <summary>
		/// Emits one #import line per root interface module of the design model that has an iOS
		/// implementation, using the module's package name as the header name. The lines are joined
		/// with CRLF, giving an empty string when no module qualifies.
		/// </summary>
		public virtual string iOSModuleImports
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				List<string> list = new List<string>();
				foreach (Module item in Model.GetDesignModel().GetObjects<Module>())
				{
					if (item.IsRootInterfaceModule() && BLServices.ModuleManager.HasImplementationFor(item, Service.iOS))
					{
						list.Add($"#import \"{item.GetPropertyValue<string>("Jalnora.Elderen.Module.PackageName")}.h\"");
					}
				}
				return string.Join("\r\n", list.ToArray());
			}
		}

		public string ModulePackageName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Object.GetPropertyValue<string>("Jalnora.Genexus.Module.PackageName");
			}
		}

		public string ModuleAuthor
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return Object.GetPropertyValue<string>("Jalnora.MobileBase.Module.Author");
			}
		}

		public string iOSXcodeProjectName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return QualifiedPath;
			}
		}

		public string iOSXcodeMainTargetName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// For a non-module object this is the object's name. For a module it is
				// "RootApplication" followed by ModulePackageName.
				if (!(Object is Module))
				{
					return Name;
				}
				return "RootApplication" + ModulePackageName;
			}
		}

		/// <summary>
		/// The deployment targets and the Swift version below are fixed strings and do not depend
		/// on the wrapped object.
		/// </summary>
		public string iOSDeploymentTarget_iOS
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "9.0";
			}
		}

		public string iOSDeploymentTarget_tvOS
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "9.0";
			}
		}

		public string iOSDeploymentTarget_watchOS
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "2.0";
			}
		}

		public string iOSDeploymentTarget_iOSWatchTarget
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "9.0";
			}
		}

		public string iOSSwiftVersion
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return "2.0";
			}
		}

		/// <summary>
		/// Returns null when the instance was built with a null shared context.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public T GetSharedContext<T>(string name) where T : class, new()
		{
			return GetContext<T>(SharedContext, name);
		}

		/// <summary>
		/// Never null, because InternalContext creates its dictionary on first access.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public T GetInternalContext<T>(string name) where T : class, new()
		{
			return GetContext<T>(InternalContext, name);
		}

		/// <summary>
		/// If an entry with this name exists but is not a T, it is replaced by a new T, so earlier
		/// data stored under that name is lost.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private T GetContext<T>(IDictionary<string, object> context, string name) where T : class, new()
		{
			if (context == null)
			{
				return null;
			}
			if (context.TryGetValue(name, out object value) && value is T)
			{
				return (T)value;
			}
			T val = new T();
			context[name] = val;
			return val;
		}

		public IDictionary<string, object> SharedContext
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_SharedContext;
			}
		}

		public IDictionary<string, object> InternalContext
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (m_InternalContext == null)
				{
					m_InternalContext = new Dictionary<string, object>();
				}
				return m_InternalContext;
			}
		}

		/// <summary>
		/// Returns an existing instance unchanged, wraps a KBObject with the given context, and
		/// gives null for any other input, including null.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static KBObjectData From(object data, IDictionary<string, object> context)
		{
			if (data is KBObjectData)
			{
				return (KBObjectData)data;
			}
			if (data is KBObject)
			{
				return new KBObjectData((KBObject)data, context);
			}
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal IEnumerable<EntityReference> GetReferences()
		{
			return m_Object.GetReferences();
		}

		/// <summary>
		/// m_Object must be assigned before m_ModelData, because Model reads m_Object.Model. A null
		/// kbObj therefore throws here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public KBObjectData(KBObject kbObj, IDictionary<string, object> context)
		{
			m_Object = kbObj;
			m_SharedContext = context;
			m_ModelData = SmartDevicesData.From(Model);
		}

		public string Platform
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Needs a shared context that holds a non-null "Platform" entry.
				return m_SharedContext["Platform"].ToString();
			}
		}

		[JsonIgnore]
		public QualifiedName QualifiedName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_Object.QualifiedName;
			}
		}

		[JsonIgnore]
		public string QualifiedPath
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// For example, a qualified name "Mod:Obj" becomes "Mod.Module.Obj". This is also
				// used as the Xcode project name.
				return QualifiedName.ToString().Replace(":", ".Module.");
			}
		}

		/// <summary>
		/// Setting Guid.Empty removes the override, and the getter then falls back to the wrapped
		/// object's type.
		/// </summary>
		public Guid Type
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (m_kBType != Guid.Empty)
				{
					return this.m_kBType;
				}
				return this.m_Object.Type;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.m_kBType = value;
			}
		}

		public KBModel Model
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_Object.Model;
			}
		}

		public KBObject Object
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_Object;
			}
		}

		public string Name
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_Object.Name;
			}
		}

		public string FullName
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return QualifiedName.ToString();
			}
		}

		/// <summary>
		/// Reads the wrapped object's own type and ignores any override set through Type.
		/// </summary>
		public string ObjType
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_Object.Type.ToString();
			}
		}

		public string Description
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_Object.Description;
			}
		}

		public int Version
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return m_Object.VersionId;
			}
		}

		/// <summary>
		/// Created once on first access and reused afterwards.
		/// </summary>
		public PropertiesObjectTemplateParameter Dynamic
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (m_dynProperties == null)
				{
					m_dynProperties = new PropertiesObjectTemplateParameter(Object);
				}
				return m_dynProperties;
			}
		}

		public PropertiesObjectTemplateParameter EnvironmentDynamic
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				if (m_dynEnvironmentProperties == null)
				{
					// Reads the properties of the model's environment. The model must be usable as
					// a BeldeLia.
					m_dynEnvironmentProperties = new PropertiesObjectTemplateParameter(Model.GetAs<BeldeLia>().Environment.Properties);
				}
				return m_dynEnvironmentProperties;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal T GetPropertyValue<T>(string propName)
		{
			return Object.GetPropertyValue<T>(propName);
		}

		/// <summary>
		/// True when the property has no descriptor, does not apply to this object, or still holds
		/// its default value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal bool IsPropertyDefault(string propName)
		{
			PropertyManager.PropertySpecDescriptor propertyDescriptor = Object.GetPropertyDescriptor(propName);
			return propertyDescriptor == null || !propertyDescriptor.IsApplicable || propertyDescriptor.IsDefaultValue;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal System.ComponentModel.PropertyDescriptor GetPropertyDescriptor(string propName)
		{
			return Object.GetPropertyDescriptor(propName);
		}
	}
}
