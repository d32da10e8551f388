using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Globalization;
using Jalnora.Common;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Converters;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using System.Text.RegularExpressions;
using Jalnora.Common.Diagnostics;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Modules;

namespace Jalnora.Elderen.Common.Helpers
{
	public static class KBObjectHelper
	{
		/// <summary>
		/// Both patterns anchor only at the start: a prefix, three alphanumerics, then a digit.
		/// Anything after that is allowed. With IgnoreCase set, "gx" and "GX" both match.
		/// </summary>
		public static Regex PROMPT_NAME_REGEX_90 = new Regex("^[HW]GX[0-9a-zA-Z]{3}[0-9]", RegexOptions.IgnoreCase);
		public static Regex PROMPT_NAME_REGEX = new Regex("^Gx[0-9a-zA-Z]{3}[0-9]", RegexOptions.IgnoreCase);

		/// <summary>
		/// These offsets fit PROMPT_NAME_REGEX: a 2-char prefix, a 3-char table id at index 2, and
		/// the suffix starting at index 5.
		/// </summary>
		public const int PROMPT_PREFIX_LENGTH = 2;
		public const int PROMPT_TABLEID_LENGTH = 3;
		public const int PROMPT_SUFFIX_START = 5;

		private static readonly HashSet<Guid> SpecTypes;
		private static readonly HashSet<Guid> CallTypes;

		public static Dictionary<string, IObjectSerializer> CustomSerializer;

		/// <summary>
		/// The dictionary is created here empty and is filled elsewhere.
		/// </summary>
		static KBObjectHelper()
		{
			CustomSerializer = new Dictionary<string, IObjectSerializer>();
			SpecTypes = new HashSet<Guid>
			{
				ObjClass.Procedure,
				ObjClass.Report,
				ObjClass.Transaction,
				ObjClass.WebPanel,
				ObjClass.WorkPanel,
				ObjClass.DataProvider,
				ObjClass.Menu,
				ObjClass.Menubar,
				ObjClass.WorkWithDevices,
				ObjClass.SDPanel,
				ObjClass.Dashboard,
				ObjClass.OfflineDatabase,
				ObjClass.API,
				ObjClass.SuperApp,
			};

			// SDT becomes specifiable only when the flag and both specifier and generator services
			// are available. The check runs once, in the static constructor, so later changes to
			// these values have no effect on SpecTypes.
			if (HiddenFeatureFlag.FindingNemo && CalroRaServices.IsNemoSpecifierAvailable && CalroRaServices.IsNemoGeneratorAvailable)
				SpecTypes.Add(ObjClass.SDT);

			// Compared with SpecTypes, this set has no Menu, Menubar, SuperApp or SDT.
			CallTypes = new HashSet<Guid>
			{
				ObjClass.Procedure,
				ObjClass.Report,
				ObjClass.Transaction,
				ObjClass.WebPanel,
				ObjClass.WorkPanel,
				ObjClass.DataProvider,
				ObjClass.WorkWithDevices,
				ObjClass.SDPanel,
				ObjClass.Dashboard,
				ObjClass.OfflineDatabase,
				ObjClass.API
			};
		}

		public enum OutputType
		{
			SPECIFIER = 100,
			GENERATOR = 200,
			IMPORT_VERSION = 300,
			IMPORT_OBJECT = 310,
			COPY_MODEL = 302,
			BULK_COPY = 303,
			SAVED = 301,
			IGNORED = 505,
			OBJECT_INTERFACE = 400,
			ENTITY_EXPORT_XML = 401,
			ENTITY_EXPORT_MAPPINGS = 403,
			ENTITY_EXPORT_DEPENDENCIES = 402,
			ENTITY_NOPARTS_EXPORT_XML = 404,
			REFERENCED_ENTITIES = 405,
			HELP = 500,
			COMMITED = 501,
			VERSIONDATE = 502,
			OBJECT_LOCKED = 506,
			OBJECT_FORCED = 507,
			SERVER_CHECKSUM = 552,
			NAVIGATION = 600,
			RESOURCE_GENERATED = 1000,
			ERRORSTATUS = 1529,
			DB_REORGANIZED = 1600,
			LAST_IMPORTED_STANDARD_RESOURCE = 1700,
			MODULEPACKED = 1900,
			SYNCHRONIZER_VIRTUAL_SOURCE = 0x1800,
			DYNTRN_TABLE_VIEW_INFO = 0x1830
		}

		public static bool IsSpecifiable(KBObject kbObj)
		{
			return IsSpecifiable(kbObj.Type) && !kbObj.IsInterface;
		}

		public static bool IsSpecifiable(this Guid objClass)
		{
			// A type in one of the lists still counts only when a descriptor is registered for it.
			// This keeps types from packages that are not loaded out of the result.
			return (SpecTypes.Contains(objClass) || ObjClass.MultiObjectList.Contains(objClass)) &&
				KBObjectDescriptor.Get(objClass) != null;
		}

		public static bool IsGeneratable(KBObject obj)
		{
			return ((PropertiesObject)obj).GetPropertyValue<bool>("GenerateObject") || ((PropertiesObject)obj).GetPropertyValue<bool>("idISBUSINESSCOMPONENT");
		}

		public static bool SupportConnectivityProperty(this EntityKey key)
		{
			return SupportConnectivityProperty(key.Type);
		}

		public static bool SupportConnectivityProperty(Guid type)
		{
			return IsSDObject(type) || type == ObjClass.Procedure || type == ObjClass.DataProvider || type == ObjClass.Transaction;
		}

		public static bool IsSDObject(this EntityKey key)
		{
			return IsSDObject(key.Type);
		}

		public static bool IsSDObject(this Guid type)
		{
			return type == ObjClass.Dashboard || type == ObjClass.WorkWithDevices || type == ObjClass.SDPanel;
		}

		public static bool IsWebObject(Guid type)
		{
			return type == ObjClass.WebPanel;
		}

		public static bool HasWebInterface(this Guid type)
		{
			// This throws if no descriptor is registered for the type, because Get's result is
			// used without a null check.
			return KBObjectDescriptor.Get(type).Parts.Contains(PartType.WebForm);
		}

		public static bool IsWinObject(Guid type)
		{
			return type == ObjClass.WorkPanel || type == ObjClass.Menubar || type == ObjClass.Menu;
		}

		internal static bool IsTextScreenObject(this Guid type)
		{
			return type == ObjClass.WorkPanel || type == ObjClass.Procedure || type == ObjClass.Menu;
		}

		public static bool IsExternalObject(Guid type)
		{
			return type == ObjClass.ExternalObject;
		}

		public static bool IsModuleObject(this Guid type)
		{
			return type == KBObjectClasses.Module;
		}

		public static bool IsSDTObject(this Guid type)
		{
			return type == ObjClass.SDT;
		}
		
		public static bool IsService(Guid type)
		{
			return type == ObjClass.API;
		}

		public static bool IsResource(this KBObject kbObj)
		{
			return IsResource(kbObj.Key);
		}

		public static bool IsResource(this EntityKey key)
		{
			return IsResource(key.Type);
		}

		public static bool IsResource(Guid type)
		{
			return type == ObjClass.Theme || type == ObjClass.DesignSystem || type == ObjClass.Image;
		}

		internal const string IS_TEST = "IS_A_TEST";

		public static bool IsTest(Procedure proc)
		{
			return proc.GetPropertyValue<bool>(KBObjectHelper.IS_TEST);
		}

		public static IEnumerable<Guid> SpecifiableTypes
		{
			get
			{
				// Union removes any type found in both sets, so each type is yielded at most once.
				// The descriptor check runs each time the sequence is enumerated.
				var baseTypes = SpecTypes.Union(ObjClass.MultiObjectList);
				foreach (var type in baseTypes)
				{
					if (KBObjectDescriptor.Get(type) != null)
						yield return type;
				}
			}
		}

		public static IEnumerable<Guid> CallableTypes
		{
			get
			{
				return CallTypes.AsEnumerable();
			}
		}

		public static bool IsCallable(this Guid objClass)
		{
			return CallTypes.Contains(objClass);
		}

		public static void MarkForSpecification(this KBModel model, EntityKey key)
		{
			//Generators_ are loaded -> never null (Never loaded -> the object would not be in the list and this method wouldn't be called)
			// get Generator list of IntKey
			foreach (GxGenerator gen in model.GetAs<BeldeLia>().Generators)
			{
				// Each generator in the model has its own specifier output id (100 + generator),
				// so the key is marked once per generator.
				MarkForSpecification(model, key, GetSpecifierOutputTypeId(gen.GeneratorType));
			}
		}

		private static void MarkForSpecification(KBModel model, EntityKey key, int outputTypeId)
		{
			DateTime dummyDate;
			// A saved date is reset to null only where one is already stored. Keys that were never
			// specified for this output are left with no entry at all.
			if (model.LoadEntityDate(key, outputTypeId, 0, out dummyDate))
				model.SaveEntityDate(key, outputTypeId, 0, null);
		}

		public static bool IsHeaderOnly(KBObject kbObj)
		{
			KBObjectDescriptor descriptor = KBObjectDescriptor.Get(kbObj.Type);

			// An object is header-only when its type declares parts but the KB holds no component
			// entities for it. Types without a descriptor, or without parts, never count.
			return descriptor != null && descriptor.Parts.Count > 0 && !kbObj.KB.GetComponentEntities(kbObj).Any();
		}

		private static bool IsBusinessComponent(Model model, EntityKey objKey, StoredValuesCache storedCache)
		{
			if (objKey.Type != ObjClass.Transaction) return false;

			// When a cache is given it is the only source. The stored property and the model
			// default are not consulted.
			if (storedCache != null)
				return storedCache.IsBusinessComponent(objKey);

			bool isBusinessComponent;
			if (model.InternalObjectProperties.GetStoredObjectValue(objKey, "idISBUSINESSCOMPONENT", out isBusinessComponent))
				return isBusinessComponent;

			// With no stored value for the object, this falls back to the model-level property
			// value.
			return model.GetPropertyValue<bool>("idISBUSINESSCOMPONENT");
		}

		public static bool IsBusinessComponent(KBObject obj)
		{
			return (obj as Transaction)?.IsBusinessComponent ?? false;
		}

		public static bool MayBePrompt(Guid type)
		{
			return type == ObjClass.WebPanel || type == ObjClass.WorkPanel || type == ObjClass.SDPanel;
		}

		public static bool IsPrompt(KBModel model, EntityKey objKey)
		{
			// Types that can never be prompts return false here, before the object is loaded from
			// the model.
			if (!MayBePrompt(objKey.Type))
				return false;

			KBObject obj = model.Objects.Get(objKey);
			return IsPrompt(obj);
		}

		public static bool IsPrompt(this KBObject kbObjRef)
		{
			if (!MayBePrompt(kbObjRef.Type))
				return false;

			return kbObjRef.GetPropertyValue<bool>("IsPrompt");
		}

		public static bool IsUserPrompt(KBObject kbObjRef)
		{
				return kbObjRef.GetPropertyValue<bool>("IsUserPrompt");
		}

		public static bool IsPromptName(string objectName)
		{
			return PROMPT_NAME_REGEX.Match(objectName).Success;
		}

		public static bool IsTransferable(KBModel model, EntityHistory item)
		{
			if (!PackageManager.Manager.IsKBObject(item.Type) && item.Type != typeof(KBModel).GUID ||
				item.Type == ObjClass.Index || item.Type == ObjClass.DataViewIndex || item.Type == typeof(MissingKBObject).GUID)
				return false;

			KBObject kbObj = model.Objects.GetVersion(item.Key, item.Version);

			// A key with no object at this version is new, so it is always transferred.
			if (kbObj == null)       //Es un componente nuevo.
				return true;

			if (kbObj.IsComponent ||
				(kbObj.IsInterface && !ObjectModuleHelper.IsRootInterfaceModule(kbObj)))
				return false;

			// Generated prompts transfer only as deletions, while user prompts always transfer. A
			// predefined theme class never transfers.
			if (IsPrompt(kbObj))
			{
				return item.Operation == Mode.Delete || IsUserPrompt(kbObj);
			}
			else if (kbObj.Type == ObjClass.ThemeClass && ((ThemeClass)kbObj).IsPredefined)
			{
				return false;
			}

			return true;
		}

		public static bool IsTypeLockable(KBObject kbObject)
		{
			// A null object counts as lockable.
			if (kbObject == null)
				return true;

			if (kbObject.IsComponent || kbObject is KBCategory || kbObject is Folder)
				return false;

			if (IsPrompt(kbObject) && !IsUserPrompt(kbObject))
				return false;

			return true;
		}

		public static bool IsExportableObject(KBObject kbObjRef)
		{
			Guid objectType = kbObjRef.Type;

			if (objectType == ObjClass.Attribute || objectType == ObjClass.Index ||
				objectType == ObjClass.DataViewIndex || objectType == typeof(MissingKBObject).GUID)
				return false;

			if (IsPrompt(kbObjRef))
			{
				return IsUserPrompt(kbObjRef);
			}
			else if (kbObjRef.Type == ObjClass.ThemeClass && ((ThemeClass)kbObjRef).IsPredefined)
			{
				return false;
			}

			return true;
		}

		public static bool IsModuleExportable(KBObject kbObjRef)
		{
			var objectType = kbObjRef.Type;
			// For data providers, procedures and APIs, any Transaction in the output SDT, a
			// signature or a signature dependency excludes the object before the type list below
			// is checked.
			if (objectType == ObjClass.DataProvider || objectType == ObjClass.Procedure || objectType == ObjClass.API)
			{
				if (objectType == ObjClass.DataProvider)
				{
					Guid? outputSdtType = kbObjRef.GetPropertyValue<KBObjectReference>("OutputSDT")?.Type;
					if (outputSdtType == ObjClass.Transaction)
					{
						return false;
					}
				}

				// APIs are read through their public methods. Other callables are read through
				// their call signatures. Signature dependencies are then checked for every one of
				// the three types.
				IEnumerable<Signature> signatures = (objectType == ObjClass.API) ? (kbObjRef as API).GetPublicMethods() : ((ICallableObject)kbObjRef).GetSignatures();
				foreach (var signature in signatures)
				{
					foreach (EntityKey dependency in signature.GetDependencies())
					{
						if (dependency.Type == ObjClass.Transaction)
							return false;
					}
				}
				foreach (EntityKey signatureDependency in ((ICallableObject)kbObjRef).GetSignatureDependencies())
				{
					if (signatureDependency.Type == ObjClass.Transaction)
						return false;
				}
			}
			return objectType == KBObjectClasses.Module || objectType == ObjClass.Folder ||							
				   objectType == ObjClass.Procedure || objectType == ObjClass.DataProvider ||
				   objectType == ObjClass.SDT || objectType == ObjClass.Domain ||
				   objectType == ObjClass.UserControl || objectType == ObjClass.DesignSystem ||
				   objectType == ObjClass.WikiFileKBObject || objectType == ObjClass.Image ||
				   objectType == ObjClass.Stencil || objectType == ObjClass.API ||
				   objectType == ObjClass.SuperApp ||
				   objectType == ObjClass.ExternalObject;
		}


		// Check if at least one of the parts marked as dirty
		// infoPart should be checked for dirtyness even if it is not present
		internal static bool CheckAnyDirty(KBObject kbObject, Guid infoPartType, IEnumerable<Guid> dependParts, IEnumerable<string> dependProperties)
		{
			// The info part counts only when it is loaded. A part that is not ready is never
			// treated as dirty.
			if (kbObject.Parts.IsPartReady(infoPartType) && kbObject.Parts[infoPartType].Dirty)
				return true;
			
				if (dependParts != null && dependParts.Any(partType => kbObject.Parts.IsPartReady(partType) && kbObject.Parts[partType].Dirty))
					return true;

				if (dependProperties != null)
				{
					// Property names are compared to the dirty properties without regard to case.
					return dependProperties.
						SelectMany(propName => kbObject.DirtyProperties, (propName, descriptor) => new { propName, descriptor }).
						Where(a => string.Equals(a.descriptor.Name, a.propName, StringComparison.InvariantCultureIgnoreCase)).
						Select(a => a.propName).
						Any();
				}
			return false;
		}
		
		public static bool CheckDefault(KBObjectPart part)
		{
			return part.IsDefault && part.Default.GetProviders().Count > 0;
		}
		
		/// <summary>
		/// Is only checked when there is not info part but there are other parts that should cause the object to exist
		/// </summary>
		/// <param name="kbObject"></param>
		/// <param name="infoPartType"></param>
		/// <param name="dependParts"></param>
		/// <returns></returns>
		internal static bool CheckAnyDefault(KBObject kbObject, Guid infoPartType, IEnumerable<Guid> dependParts)
		{
			KBObjectPart infoPart = kbObject.Parts[infoPartType];
                // A missing info part counts as default, so dependParts is then not looked at.
                if (infoPart == null || CheckDefault(infoPart))
				return true;

			return dependParts.Select(partType => new { partType, part = kbObject.Parts[partType] }).
					Where(a => a.part != null && CheckDefault(a.part)).
					Select(a => a.partType).
					Any();
		}

		/// <summary>
		/// Gets the Prolog parameterization of object
		/// </summary>
		/// <param name="kbObject">ParametersObject</param>
		/// <param name="environment">Environment</param>
		/// <returns>The language prolog parameterization. Ej: [ EditedImage = <CHARACTER, NON-NULL, BY-VAL>, SDTParm =  <Person, BY-REF>]</returns>
		public static string GetObjectParm(KBObject kbObject, ParserEnvironments environment, ref int parmCount, bool withAttributeInfo = false)
		{
			if (kbObject == null || !(kbObject is ICallableObject))
				return string.Empty;

			ICallableObject callable = (ICallableObject)kbObject;
			return GetObjectParm(kbObject, environment, callable.GetSignatures(), ref parmCount, withAttributeInfo);
		}

        public static string GetObjectParmForQueryDashboard(KBObject kbObject, ParserEnvironments environment, ref int parmCount, bool withAttributeInfo = false)
        {
            if (kbObject is IMultiSourceObject multiSource)
            {
                string result = GetParameters(kbObject, multiSource.GetSignatures("Call"), p => (p.Environment & environment) != 0, ref parmCount, withAttributeInfo);
                return $"obj_parm_i({PrologFormat.ToString(kbObject.Name)}, {result})";
            }
            return string.Empty;
        }

		/// <summary>
		/// Gets the Prolog parameterization of object
		/// </summary>
		/// <param name="kbObject">ParametersObject</param>
		/// <param name="subName">Public Procedure name</param>
		/// <param name="environment">Environment</param>
		/// <returns>The language prolog parameterization of public procedure. Ej: [ sub_name = PubProc, PubProcParm =  <CHARACTER, NON-NULL, BY-VAL>]</returns>
		public static string GetPublicMethodParm(KBObject kbObject, string subName, ParserEnvironments environment)
		{
			if (kbObject == null || !(kbObject is ICallableObject))
				return string.Empty;

			ICallableObject callable = (ICallableObject)kbObject;
			return GetPublicMethodParm(kbObject, subName, environment, callable.GetPublicMethods());
		}
		
		public static string GetObjectParm(KBObject kbObject, ParserEnvironments environment, IEnumerable<Signature> signatures, ref int parmCount, bool withAttributeInfo = false)
		{
			if (kbObject == null || !(kbObject is ICallableObject))
				return string.Empty;

			string result = GetParameters(kbObject, signatures, p => (p.Environment & environment) != 0, ref parmCount, withAttributeInfo);
			return string.Format("obj_parm_i({0}, {1})", PrologFormat.ToString(kbObject.Name), result);
		}

		internal static string GetObjectParm(KBObject kbObject, Signature signature)
		{
			int count = 0;
			return GetParameters(kbObject, new[] { signature }, p => true, ref count, false);
		}

		public static string GetPublicMethodParm(KBObject kbObject, string subName, ParserEnvironments environment, IEnumerable<Signature> publicMethods)
		{
			if (kbObject == null || !(kbObject is ICallableObject))
				return string.Empty;

			int parmCount = 0;
			string result = GetParameters(kbObject, publicMethods, p => string.Compare(p.Name, subName, true) == 0 && (p.Environment & environment) != 0, ref parmCount);
			return string.Format("obj_sub_parm_i({0}, {1}, {2})", PrologFormat.ToString(kbObject.Name), subName, result);
		}

		private static string GetParameters(KBObject kbObject, IEnumerable<Signature> signatures, Func<RuleDefinition, bool> valid, ref int parmCount, bool withAttributeInfo = false)
		{
			if (signatures == null)
				return string.Empty;
			ParmRuleConverter converter = new ParmRuleConverter();
			// If no signature passes the filter, the result stays "[]" and parmCount is left
			// unchanged.
			string parmRules = "[]";
			if (converter.CanConvertTo(typeof(SpecString)))
			{
				foreach (Signature signature in signatures)
				{
					RuleDefinition rule = signature.Data;
					// Only the first signature that passes the filter is converted. Later matches
					// are ignored, even when the conversion returns null.
					if (valid(rule))
					{
						SpecString id = converter.ConvertTo(new TypeDescriptorContext(null, kbObject), CultureInfo.InvariantCulture, rule, withAttributeInfo ? typeof(SpecStringEx) : typeof(SpecString)) as SpecString;
						if (id == null)
							break;
						parmRules = id.Value;
						parmCount = converter.ParmCount;
						break;
					}
				}
			}
			return parmRules;
		}

		public static string GetSmartDeviceObjectParm(KBObject kbObject, List<string> path)
		{
			IMultiSourceObject SD = kbObject as IMultiSourceObject;

			if (SD == null)
				return string.Empty;

			string parms = "[]";
			// The last signature that matches the path is the one used.
			Signature signature = SD.GetSignatures(path.ToArray()).LastOrDefault();

			if (signature != null)
			{
				parms = KBObjectHelper.GetObjectParm(kbObject, signature);
				// GetParameters returns an empty string only when signatures is null. This check
				// turns that case into "[]" so the Prolog term stays well-formed.
				if (parms == "")
					parms = "[]";
			}

			string pathString = string.Join(",", path.Select(PrologFormat.ToString));
			return string.Format("obj_sd_parm_i({0}, [{1}], {2})", PrologFormat.ToString(kbObject.Name), pathString, parms);
		}

		public static string GetPropertyDefinitionKey(Guid objClass)
		{
			var kbObjectDescriptor = PackageManager.Manager.GetKBObjectDescriptor(objClass);
			if (kbObjectDescriptor?.Type != null)
			{
				return DefinitionsHelper.GetPropertiesDefinitionKey(kbObjectDescriptor.Type);
			}

			return string.Empty;
		}

		public static string ConvertObjectReferenceForType<T>(Guid objType, string objName)
		{
			if (typeof(T) == typeof(SpecString))
			{
				int objClass = CalroRaServices.ModelInformation.ObjClass_from_GUID(objType);
				return string.Format("o({0},{1})", objClass, CalroRaServices.Prolog.ConvertToPrologString(objName));
			}
			// Only SpecString is supported. Every other T throws.
			throw new GxException("Not supported type");
		}

		public static int GetNavigationOutputTypeId(int generator, int navIndex)
		{
			//Generadores hasta 99
			//Nav hasta 4
			if (generator >= 100)
				throw new ArgumentException("GeneratorId must be lower than 100 for OutputTypeId");
			if (navIndex >= 4)
				throw new ArgumentException("NavIndex must be lower than 4 for OutputTypeId");
			// Worked example: generator 15 with navIndex 2 gives 600 + 200 + 15 = 815. Both bounds
			// keep each (navIndex, generator) pair in its own slot of 600..999, so no two pairs
			// share an id.
			return (600 + (navIndex * 100) + generator);
		}

		public static int GetSpecifierOutputTypeId(GeneratorType genType)
		{
			//Generadores hasta 99
			int generator = (int)genType;
			// The id is 100 + generator, so a generator below 100 stays inside 100..199. Worked
			// example: generator 15 gives 115. A value of 100 or more would reach 200 and land on
			// GENERATOR.
			if (generator >= 100)
				throw new ArgumentException("GeneratorId must be lower than 100 for OutputTypeId");
			return (100 + generator);
		}

		public static int GetModuleOutputTypeId(GeneratorType genType)
		{
			//Generadores hasta 99
			int generator = (int)genType;
			if (generator >= 100)
				throw new ArgumentException("GeneratorId must be lower than 100 for OutputTypeId");
			return (1900 + generator);
		}

		public static KBObject GetFromObject(object instance)
		{
			KBObject kbObj = null;
			// A KBObject is returned as it is. For other inputs, each source below is tried only
			// while no object has been found yet.
			if (instance is KBObject)
				return (KBObject)instance;
			if (instance is IWebTag)
				kbObj = ((IWebTag)instance).ContainerObject;

			if (kbObj == null && instance is IPropertyBag)
				kbObj = ((IPropertyBag)instance).GetPropertyValue<KBObject>("EldeRenObject");

			if (kbObj == null && instance is TransactionAttribute)
				kbObj = ((TransactionAttribute)instance).Attribute;

			if (kbObj == null && instance is Variable)
				kbObj = ((Variable)instance).KBObject;

			if (kbObj == null && instance is MenuBarOption)
				kbObj = ((MenuBarOption)instance).Menubar;

			if (kbObj == null)
			{
				PropertiesObject obj = PropertiesObject.GetFrom(instance);
				if (obj != null)
					kbObj = obj.GetPropertyValue<KBObject>("EldeRenObject");
			}
			return kbObj;
		}

		internal static bool HasGenerateExclusion(this KBModel model, EntityKey objKey, StoredValuesCache storedCache)
		{
			return IsSpecifiable(objKey.Type) && !GenerateObject(model, objKey, storedCache) && !IsBusinessComponent(model, objKey, storedCache);
		}

		private static bool GenerateObject(Model model, EntityKey objKey, StoredValuesCache storedCache)
		{
			if (storedCache != null)
				return storedCache.GenerateObject(objKey);

			bool generateObject;
			// When no value is stored, the object counts as generated. Only a stored false
			// excludes it.
			return !model.InternalObjectProperties.GetStoredObjectValue(objKey, "GenerateObject", out generateObject) || generateObject;
		}
		public static string QualifiedNameForProlog(KBObject kbObject)
		{
			return kbObject.QualifiedName.ToString().Replace(@".", @"\");
		}

		public static string QualifiedNameForPath(KBObject kbObject)
		{
			return kbObject.QualifiedName.ToString().Replace(@".", Path.DirectorySeparatorChar.ToString());
		}
		public static string QualifiedNameForJson(KBObject kbObject)
		{
			return kbObject.QualifiedName.ToString();
		}

		public static string TypeAndQualifiedNameForJson(KBObject kbObject)
		{
			if (kbObject == null)
				return null;

			return $"{kbObject.Type}-{QualifiedNameForJson(kbObject)}";
		}

		public static string QualifiedNameForProlog(string qName)
		{
			return qName.Replace(@".", @"\");
		}

		public static string QualifiedNameForPath(string qName)
		{
			return qName.Replace(@".", Path.DirectorySeparatorChar.ToString());
		}

		public static string SignificantQualifiedName(KBObject kbObject)
		{
			return ObjectModuleHelper.SignificantQualifiedName(kbObject).Replace(@".", @"\");
		}

		private const string PROLOG_NAME_SEPARATOR = @"\";

		public static QualifiedName GetQualifiedNameFromProlog(string objName)
		{
			return new QualifiedName(objName.Replace(PROLOG_NAME_SEPARATOR, "."));
		}

		public static bool IsSecurityPublic(Jalnora.Architecture.Common.Objects.IKBObject obj)
		{
			if (obj == null)
				return false;
			// Only the exact value "SecurityNone" counts as public. The comparison is
			// case-sensitive.
			return ((IPropertyBag)obj).GetPropertyValue<string>("IntegratedSecurityLevel") == "SecurityNone";
		}

		public static void SaveExternalReferences(KBObject obj, IEnumerable<EntityReferenceTo> references, ReferenceType deleteOldRefsOfType)
		{
			SaveExternalReferences(obj, references, new ReferenceType[] { deleteOldRefsOfType });
		}

		public static void SaveExternalReferences(KBObject obj, IEnumerable<EntityReferenceTo> references, IEnumerable<ReferenceType> deleteOldRefsOfType)
		{
			obj.SaveExternalReferences(references, deleteOldRefsOfType);
			
			KBModel designModel = obj.Model.GetDesignModel();
			// When obj belongs to a model other than the design model, the same references are
			// also written to the design-model copy, if that copy exists.
			if (obj.Model.Id != designModel.Id)
			{
				KBObject dObj = designModel.Objects.Get(obj.Key);
				if (dObj != null)
					dObj.SaveExternalReferences(references, deleteOldRefsOfType);
			}
		}

		public static bool HasCallInterface(this EntityKey refKey)
		{
			return IsCallable(refKey.Type) || refKey.Type == ObjClass.ThemeClass || refKey.Type == ObjClass.DataSelector || refKey.Type == ObjClass.SDT;
		}

		public static Guid GetDPGuidForDynTrn(Guid trnGuid)
		{ 
			byte[] byteKey = trnGuid.ToByteArray();
			// Each byte is XORed with 0x3f, so the same trnGuid always yields the same derived
			// Guid. Applying the step twice gives back the original trnGuid.
			for (int i = 0; i < byteKey.Length; i++)
				byteKey[i] = (byte)(0x3f ^ byteKey[i]);
			return new Guid(byteKey);
		}

		public static bool IsCallableByWorkflow(KBObject kbObjRef)
		{
			return kbObjRef.GetPropertyValue<bool>("PWFCallable");
		}
	}
}
