using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Types
{
	/// <summary>
	/// The data types a model offers (standard, extended, domains, structured types, external
	/// objects), one provider per model, with the language manager that knows their members.
	/// </summary>
	public class DataTypeProvider
	{
		private static readonly Dictionary<KBModel, DataTypeProvider> s_Providers = new Dictionary<KBModel, DataTypeProvider>();
		private static readonly Dictionary<ParserType, List<TypedObjectResolver>> s_Resolvers = new Dictionary<ParserType, List<TypedObjectResolver>>();

		private readonly KBModel m_Model;
		private ILanguageManager m_LanguageManager;

		private DataTypeProvider(KBModel model)
		{
			m_Model = model;
		}

		public static DataTypeProvider GetProvider(KBModel model)
		{
			lock (s_Providers)
			{
				DataTypeProvider provider;
				if (!s_Providers.TryGetValue(model, out provider))
				{
					provider = new DataTypeProvider(model);
					s_Providers[model] = provider;
				}
				return provider;
			}
		}

		public ILanguageManager LanguageManager
		{
			get { return m_LanguageManager ?? (m_LanguageManager = new Jalnora.Common.Language.LanguageManager(m_Model)); }
		}

		#region Typed object resolvers

		public static void RegisterTypedObjectResolver(ParserType type, TypedObjectResolver resolver)
		{
			lock (s_Resolvers)
			{
				List<TypedObjectResolver> list;
				if (!s_Resolvers.TryGetValue(type, out list))
					s_Resolvers[type] = list = new List<TypedObjectResolver>();
				list.Add(resolver);
			}
		}

		public static IEnumerable<TypedObjectResolver> GetTypedObjectResolvers(ParserType type)
		{
			lock (s_Resolvers)
			{
				List<TypedObjectResolver> list;
				return s_Resolvers.TryGetValue(type, out list) ? list.ToArray() : new TypedObjectResolver[0];
			}
		}

		#endregion

		#region Custom types

		/// <summary>
		/// The kinds of types an object type accepts, from its ObjectBaseType attributes; all kinds
		/// when it declares none.
		/// </summary>
		public static ObjectBaseTypeValue GetBaseType(Type objectType)
		{
			ObjectBaseTypeValue flags = ObjectBaseTypeValue.None;
			foreach (ObjectBaseTypeAttribute att in objectType.GetCustomAttributes(typeof(ObjectBaseTypeAttribute), true))
				flags |= att.Value;
			return flags == ObjectBaseTypeValue.None ? ObjectBaseTypeValue.All : flags;
		}

		public static AttCustomType GetTypeByType(eDBType type)
		{
			return new AttCustomType(string.Empty, (int)type);
		}

		public static AttCustomType CreateAttCustomType(IElderenType type)
		{
			return new AttCustomType(type);
		}

		/// <summary>
		/// Structured types are referenced by their key, standard types by their kind, and any
		/// other type (a domain) by the object it stands for.
		/// </summary>
		public static AttCustomType CreateAttCustomType(ITypedObjectInfo info)
		{
			ITypedObject typed = info as ITypedObject;
			if (info is IStructuredTypeInfo structured && typed != null)
				return AttCustomType.CreateFromReference(structured.Key, typed.Type);
			if (typed != null)
				return GetTypeByType(typed.Type);
			if (info.TypedObject is KBObject kbObj)
				return AttCustomType.CreateFromObject(kbObj, eDBType.GX_USRDEFTYP);
			return AttCustomType.CreateFromObject(info.FullName, eDBType.GX_USRDEFTYP);
		}

		public static IElderenType CreateElderenType(KBModel model, ITypedObjectInfo info)
		{
			return CreateElderenType(model, info, ElderenTypeFactory.Instance);
		}

		public static IElderenType CreateElderenType(KBModel model, ITypedObjectInfo info, IElderenTypeFactory factory)
		{
			return factory.Create(CreateAttCustomType(info));
		}

		/// <summary>
		/// The values of a typed object's generic parameter Type properties (the definitions that
		/// list their companion properties), or null when it has none.
		/// </summary>
		public static IList<GenericElderenType> GetGenericActualTypes(ITypedObject typedObj)
		{
			Jalnora.Common.Properties.PropertiesObject propObj = typedObj as Jalnora.Common.Properties.PropertiesObject;
			if (propObj == null)
				return null;
			List<GenericElderenType> types = null;
			foreach (Jalnora.Common.Properties.PropDefinition def in propObj.PropDefinitionCollection)
			{
				if (def.HasFlag(Jalnora.Elderen.Common.Parts.ExternalObject.ExternalObjectGenericTypesExtendProperties.FLAG_PROPS) &&
					propObj.GetPropertyValue(def.Name) is GenericElderenType type)
					(types ?? (types = new List<GenericElderenType>())).Add(type);
			}
			return types;
		}
		#endregion

		#region Names and descriptions

		public string GetStandardTypeDescription(eDBType type)
		{
			BasicDataTypeInfo info;
			return BasicDataTypeInfo.Types(m_Model).TryGetValue(type, out info) ? info.Name : type.ToString();
		}

		/// <summary>
		/// The Prolog term of a parameter's type in a rule's parm list, after the type facts the
		/// specifier asserts: t(Key,Length,Decimals,Signed,Rows,Cols,Collection,[Generics]), where
		/// Key is the eDBType code of a simple type or the "[shortType,id,info]" key of a structured
		/// one, the flags are 1 or 0 and Generics are the generic types' terms. The term's layout is
		/// made for this build; nothing in the tree gives it.
		/// </summary>
		public string GetTypeToProlog(KBModel model, AttCustomType type, int length, int decimals, bool signed, int rows, int cols, bool isCollection, IEnumerable<IElderenType> genericTypes)
		{
			eDBType dataType = type != null ? (eDBType)type.DataType : eDBType.NONE;
			object key = (StructureHelper.IsStructuredType(dataType, type?.Guid) ? StructureInfoProvider.GetKeyToProlog(model, type) : null) ?? (object)(int)dataType;
			IEnumerable<string> generics = (genericTypes ?? Enumerable.Empty<IElderenType>()).Select(g => GetTypeToProlog(model, new AttCustomType(g), g.Length, g.Decimals, g.Signed, 0, 0, g.IsCollection, null));
			return string.Format("t({0},{1},{2},{3},{4},{5},{6},[{7}])", key, length, decimals, signed ? 1 : 0, rows, cols, isCollection ? 1 : 0, string.Join(",", generics));
		}

		public string GetTypeName(KBModel model, IGenexusType type)
		{
			if (StructureHelper.IsStructuredType(type.DataType, type.Content))
				return StructureInfoProvider.GetName(model, type);
			return GetStandardTypeDescription(type.DataType);
		}

		/// <summary>
		/// The name, with the length (and decimals, for numbers) where the type has a size.
		/// </summary>
		public string GetTypeDescription(KBModel model, IGenexusType type)
		{
			string name = GetTypeName(model, type);
			if (StructureHelper.IsStructuredType(type.DataType, type.Content) || type.Length <= 0)
				return name;
			if (type.DataType == eDBType.NUMERIC)
				return string.Format("{0}({1}.{2}){3}", name, type.Length, type.Decimals, type.Signed ? "-" : "");
			return string.Format("{0}({1})", name, type.Length);
		}

		public string GetTypeDescription(KBModel model, AttCustomType type)
		{
			if (StructureHelper.IsStructuredType((eDBType)type.DataType, type.Guid))
				return StructureInfoProvider.GetName(model, type);
			return GetStandardTypeDescription((eDBType)type.DataType);
		}

		#endregion

		#region Types

		public IEnumerable<ITypedObjectInfo> GetTypes(KBModel model, Type objectType)
		{
			return GetTypes(model, GetBaseType(objectType));
		}

		/// <summary>
		/// As GetTypes(model, objectType), with the structured types taken from the given provider.
		/// </summary>
		public IEnumerable<ITypedObjectInfo> GetTypes(IModelDataTypeProvider customProvider, Type objectType)
		{
			ObjectBaseTypeValue flags = GetBaseType(objectType);
			const ObjectBaseTypeValue structured = ObjectBaseTypeValue.Structured | ObjectBaseTypeValue.StructuredLevel | ObjectBaseTypeValue.BusinessComponent;
			foreach (ITypedObjectInfo info in GetTypes(customProvider.Model, flags & ~structured))
				yield return info;
			if ((flags & structured) != 0)
				foreach (StructuredTypeInfo info in StructureInfoProvider.GetDatatypes(customProvider, flags & structured, null))
					yield return info;
		}

		public IEnumerable<ITypedObjectInfo> GetTypes(KBModel model, ObjectBaseTypeValue flags)
		{
			return GetTypes(model, flags, null);
		}

		/// <summary>
		/// Standard types (less the excluded kinds), extended types, domains, structured types and
		/// external objects, as the flags ask.
		/// </summary>
		public IEnumerable<ITypedObjectInfo> GetTypes(KBModel model, ObjectBaseTypeValue flags, IEnumerable<eDBType> excludedTypes)
		{
			if ((flags & ObjectBaseTypeValue.Basic) != 0)
				foreach (BasicDataTypeInfo info in BasicDataTypeInfo.Types(model).Values)
					if (excludedTypes == null || !excludedTypes.Contains(info.Type))
						yield return info;

			if ((flags & ObjectBaseTypeValue.Extended) != 0)
				foreach (ITypedObjectInfo info in LanguageManager.GetExtendedTypes(model))
					yield return info;

			if ((flags & ObjectBaseTypeValue.Domain) != 0)
				foreach (Domain domain in Domain.GetAll(model))
					yield return new DomainClassDefinition(domain);

			ObjectBaseTypeValue structured = flags & (ObjectBaseTypeValue.Structured | ObjectBaseTypeValue.StructuredLevel | ObjectBaseTypeValue.BusinessComponent);
			if (structured != 0)
				foreach (StructuredTypeInfo info in StructureInfoProvider.GetDatatypes(new KBModelDataTypeProvider(model), structured, null))
					yield return info;

			if ((flags & ObjectBaseTypeValue.ExternalObject) != 0)
				foreach (ITypedObjectInfo info in ExternalObjectInfoProvider.GetDatatypes(model))
					yield return info;
		}

		/// <summary>
		/// The type of the given kinds whose name or full name is the given one (case ignored).
		/// </summary>
		public IBaseInfo GetType(KBModel model, ObjectBaseTypeValue flags, IEnumerable<eDBType> excludedTypes, string name)
		{
			return GetTypes(model, flags, excludedTypes).FirstOrDefault(t =>
				string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase) ||
				string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase));
		}

		public AttCustomType GetTypeByCategory_Name(ObjectBaseTypeValue category, string name, KBModel model)
		{
			ITypedObjectInfo info = GetType(model, category, null, name) as ITypedObjectInfo;
			return info != null ? CreateAttCustomType(info) : null;
		}

		/// <summary>
		/// A type given by its kind, and by its reference text for types that have one.
		/// </summary>
		public AttCustomType GetTypeByType_Name(eDBType type, string typeGuid, object obj)
		{
			return string.IsNullOrEmpty(typeGuid) ? GetTypeByType(type) : new AttCustomType(typeGuid, (int)type);
		}

		public ITypedObjectInfo GetObjectInfoByName(KBModel model, string name, ObjectBaseTypeValue flags)
		{
			return GetType(model, flags, null, name) as ITypedObjectInfo;
		}

		public Domain[] GetDomainsTypes(KBModel model, Type objectType)
		{
			if ((GetBaseType(objectType) & ObjectBaseTypeValue.Domain) == 0)
				return new Domain[0];
			return Domain.GetAll(model).ToArray();
		}

		public bool IsValidDomain(Type objectType, Domain domain)
		{
			return domain != null && (GetBaseType(objectType) & ObjectBaseTypeValue.Domain) != 0;
		}

		#endregion

		#region Type information

		public ITypedObjectInfo GetTypeInfo(eDBType type)
		{
			return LanguageManager.GetClassById(m_Model, (int)type);
		}

		public ITypedObjectInfo GetCollectionTypeInfo(string itemCollectionName)
		{
			return LanguageManager.GetCollectionClass(m_Model, itemCollectionName);
		}

		public ITypedObjectInfo GetControlType(KBObject obj, int controlType)
		{
			return LanguageManager.GetClassByControl(obj, controlType);
		}

		/// <summary>
		/// Standard kinds give their standard type; a type that refers to an object gives that
		/// object's type (domain, structured type or external object); any other kind gives the
		/// language class of that kind.
		/// </summary>
		public ITypedObjectInfo GetObjectInfo(KBModel model, AttCustomType type)
		{
			if (type == null)
				return null;
			eDBType kind = (eDBType)type.DataType;
			BasicDataTypeInfo basic;
			if (BasicDataTypeInfo.Types(model).TryGetValue(kind, out basic))
				return basic;
			EntityKey key = AttCustomType.GetEntityKey(model, type);
			if (key != null)
			{
				KBObject obj = model.Objects.Get(key);
				if (obj != null)
					return GetObjectInfo(model, obj);
			}
			return GetTypeInfo(kind);
		}

		/// <summary>
		/// As for the custom type that the data type stands for.
		/// </summary>
		/// <summary>
		/// The type of an SDT member: the type its custom type (ATTCUSTOMTYPE) names.
		/// </summary>
		public ITypedObjectInfo GetObjectInfo(KBModel model, Parts.SDT.SDTEntity entity)
		{
			return GetObjectInfo(model, entity.GetPropertyValue<AttCustomType>(Properties.SDTITEM.DataType));
		}

		public ITypedObjectInfo GetObjectInfo(KBModel model, IDataType type)
		{
			IElderenType elderenType = type as IElderenType;
			return GetObjectInfo(model, elderenType != null ? CreateAttCustomType(elderenType) : GetTypeByType(type.DataType));
		}

		/// <summary>
		/// As for the custom type, or a collection of that type when <paramref name="isCollection"/> is set (357's
		/// query dashboard parameters, declared as a data type and whether it is a collection).
		/// </summary>
		public ITypedObjectInfo GetObjectInfo(KBModel model, AttCustomType type, bool isCollection)
		{
			ITypedObjectInfo item = GetObjectInfo(model, type);
			return isCollection && item != null ? new CollectionTypeInfo(model, item) : item;
		}

		/// <summary>
		/// The domain's type when a domain id is given (not 0), else as for the custom type.
		/// </summary>
		public ITypedObjectInfo GetObjectInfo(KBModel model, int basedOnDomain, AttCustomType type)
		{
			Domain domain = basedOnDomain != 0 ? Domain.Get(model, basedOnDomain) : null;
			return domain != null ? new DomainClassDefinition(domain) : GetObjectInfo(model, type);
		}

		public ITypedObjectInfo GetObjectInfo(KBModel model, ExternalObject exo)
		{
			return ExternalObjectInfoProvider.GetDatatype(model, exo.QualifiedName.ToString());
		}

		private ITypedObjectInfo GetObjectInfo(KBModel model, KBObject obj)
		{
			if (obj is Domain domain)
				return new DomainClassDefinition(domain);
			if (obj is ExternalObject exo)
				return GetObjectInfo(model, exo);
			if (obj is ITypedObject typed)
				return GetObjectInfo(model, typed);
			return StructureInfoProvider.GetDatatype(model, ObjectBaseTypeValue.All, obj.QualifiedName.ToString());
		}

		public ITypedObjectInfo GetObjectInfo(KBModel model, ITypedObject typed)
		{
			BasicDataTypeInfo basic;
			if (BasicDataTypeInfo.Types(model).TryGetValue(typed.Type, out basic))
				return basic;
			return GetTypeInfo(typed.Type);
		}

		#endregion

		#region Members

		/// <summary>
		/// Whether a member of a class is offered for the given type content: members that are not
		/// definitions are kept, and definitions hidden with the "visible" modifier set to false are
		/// dropped.
		/// </summary>
		public bool IsValidMember(IMemberDefinition member, object content)
		{
			if (member == null)
				return true;
			return !(member.HasModifier("visible") && string.Compare(member.GetModifierValue("visible"), false.ToString(), true) == 0);
		}

		public IEnumerable<IMemberInfo> FindMember(ITypedObjectInfo info, string name, PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			if (info == null)
				return Enumerable.Empty<IMemberInfo>();
			return info.GetPEMsByType(type, modifier, flags).Where(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		public IMemberInfo FindFirstMember(ITypedObjectInfo info, string name)
		{
			return FindFirstMember(info, name, PEMType.All);
		}

		public IMemberInfo FindFirstMember(ITypedObjectInfo info, string name, PEMType type)
		{
			return FindFirstMember(info, name, type, PEMModifier.Any, PEMFlags.All);
		}

		public IMemberInfo FindFirstMember(ITypedObjectInfo info, string name, PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			return FindMember(info, name, type, modifier, flags).FirstOrDefault();
		}

		#endregion
	}
}
