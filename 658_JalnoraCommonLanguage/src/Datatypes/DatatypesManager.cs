/*
 * Builds and caches, per KBModel, a registry of external class definitions read from two XML
 * files, and answers lookups on it by name, numeric type id, control type with an optional
 * object-class scope, collection item name and namespace. GetManager creates the one instance for
 * a model and stores it as a model property. Its constructor loads the types file and then the
 * controls file into the same maps, so classes in the second file meet the duplicate rules set by
 * the first. Every class is registered through Add, which fills all lookup maps at once. Class,
 * member and method resolution parse a source fragment with the language parser and read the
 * resulting tip object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;
using System.Xml;
using System.Diagnostics;

using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.Language.Helpers;
using Jalnora.Common.Language.Datatypes.Serialization;
using Jalnora.Architecture.Language.Datatypes.External;
using Jalnora.Common.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Language.Parser;
using Jalnora.Common.Language.Resources;
using Jalnora.Common.Helpers.Enums;

namespace Jalnora.Common.Language.Datatypes

{
	/// <summary>
	/// Dictionary key pairing a control type with an object-class scope Guid, where Guid.Empty
	/// means unscoped; two keys are equal only when both parts match.
	/// </summary>
	internal class ControlTypeKey
	{
		private RuntimeControlType m_Type;
		private Guid m_Scope = Guid.Empty;

		public ControlTypeKey(RuntimeControlType type, Guid scope)
		{
			Type = type;
			Scope = scope;
		}

		public ControlTypeKey(RuntimeControlType type) : this(type, Guid.Empty)
		{
		}

		/// <summary>
		/// Builds a key from modifier text. The type must be a RuntimeControlType name or
		/// Enum.Parse throws to the caller. The scope is looked up as a public field name on
		/// ObjClass and its value is read as a Guid; an unknown field name leaves the scope Empty,
		/// and a read or cast failure is logged, not thrown.
		/// </summary>
		public ControlTypeKey(string type, string scope)
		{
			Type = (RuntimeControlType)Enum.Parse(typeof(RuntimeControlType), type);

			if (scope != null)
			{
				try
				{
					System.Reflection.FieldInfo info = typeof(ObjClass).GetField(scope);
					if (info != null)
					{
						Scope = (Guid)info.GetValue(null);
					}
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
				}
			}
		}

		public RuntimeControlType Type { get { return m_Type; } private set { m_Type = value; } }
		public Guid Scope { get { return m_Scope; } private set { m_Scope = value; } }

		public override int GetHashCode()
		{
			// XOR of both parts, so keys that are equal under Equals also hash alike, as the
			// dictionary requires.
			return m_Type.GetHashCode() ^ m_Scope.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (base.Equals(obj))
				return true;

			if (obj == null)
				return false;

			if (GetType() != obj.GetType())
				return false;

			ControlTypeKey other = (ControlTypeKey)obj;
			if (Type.Equals(other.Type))
				return Scope.Equals(other.Scope);

			return false;
		}
	}

	public class DatatypesManager
	{
		private readonly KBModel m_Model;
		public KBModel Model { get { return m_Model; } }
		private readonly XmlSerializer externalClassDataSerializer = new ExternalClassDataSerializer();
		/// <summary>
		/// Numeric type id to class RefId; only classes with a nonzero TypeId are entered.
		/// </summary>
		private readonly Dictionary<int, Guid> m_MapFromTypeId = new Dictionary<int, Guid>();
		/// <summary>
		/// Lower-cased class name to RefId; the first class registered under a name keeps it.
		/// </summary>
		private readonly Dictionary<string, Guid> m_MapFromName = new Dictionary<string, Guid>();
		/// <summary>
		/// Lower-cased specitemcollection value to the RefId of the collection class that declared
		/// it.
		/// </summary>
		private readonly Dictionary<string, Guid> m_MapItemToCollection = new Dictionary<string, Guid>();
		/// <summary>
		/// One entry per ObjClass scope of each class that has a controltype modifier, or one
		/// unscoped entry.
		/// </summary>
		private readonly Dictionary<ControlTypeKey, Guid> m_MapFromControl = new Dictionary<ControlTypeKey, Guid>();
		/// <summary>
		/// All loaded definitions by RefId; the other maps hold RefIds that are resolved through
		/// this one.
		/// </summary>
		private readonly Dictionary<Guid, ExternalClassDefinition> m_Types = new Dictionary<Guid, ExternalClassDefinition>();
		private readonly Dictionary<Guid, ExternalClassDefinition> m_ControlsTypes = new Dictionary<Guid, ExternalClassDefinition>();
		/// <summary>
		/// RefIds of classes that have a static property or method, in load order.
		/// </summary>
		private readonly List<Guid> m_MapNamespaces = new List<Guid>();

		private DatatypesManager(KBModel model)
		{
			m_Model = model;
			TypesDefinitions.Clear();
			MapFromNames.Clear();
			LoadTypes();
		}

		public static DatatypesManager GetManager(KBModel model)
		{
			// The manager is stored on the model under the property name DatatypesManager, so
			// types are loaded once per model and later calls reuse the stored instance.
			DatatypesManager manager = model.GetPropertyValue<DatatypesManager>("DatatypesManager");
			if (manager == null)
			{
				manager = new DatatypesManager(model);
				model.SilentSetPropertyValue("DatatypesManager", manager);
			}
			return manager;
		}

		private Dictionary<Guid, ExternalClassDefinition> TypesDefinitions { get { return m_Types; } }
		private Dictionary<Guid, ExternalClassDefinition> ControlsDefinitions { get { return m_ControlsTypes; } }
		private Dictionary<string, Guid> MapFromNames { get { return m_MapFromName; } }
		private Dictionary<string, Guid> MapItemToCollection { get { return m_MapItemToCollection; } }
		private Dictionary<int, Guid> MapFromTypeId { get { return m_MapFromTypeId; } }
		private Dictionary<ControlTypeKey, Guid> MapFromControl { get { return m_MapFromControl; } }
		private List<Guid> MapNamespaces { get { return m_MapNamespaces; } }

		/// <summary>
		/// Goes through the model's DataTypeProvider with category ExternalClass, not through this
		/// manager's maps; a null name yields null.
		/// </summary>
		public static AttCustomType GetType(KBModel model, string name)
		{
			AttCustomType type = null;
			if (name != null)
			{
				const ObjectBaseTypeValue expectedCategory = ObjectBaseTypeValue.ExternalClass;
				type = DataTypeProvider.GetProvider(model).GetTypeByCategory_Name(expectedCategory, name, model);
			}
			return type;
		}

		private static string GetMapKey(string text)
		{
			// Every name key passes through this culture-sensitive lower-casing, so lookups ignore
			// case: Button and BUTTON share one key.
			return text.ToLower();
		}

		/// <summary>
		/// Returns the class registered under the name, ignoring case, unless it carries the
		/// noaccessbyname modifier; empty or unknown names give null.
		/// </summary>
		public ExternalClassDefinition GetClass(string sClassName)
		{
			ExternalClassDefinition externalClassDefinition = null;
			if (!String.IsNullOrEmpty(sClassName))
			{
				string name = GetMapKey(sClassName);
				if (MapFromNames.ContainsKey(name))
				{
					ExternalClassDefinition classDef = TypesDefinitions[MapFromNames[name]];
					if (!TypeHelper.HasModifier(classDef.Modifiers, "noaccessbyname"))
						externalClassDefinition = classDef;
				}
			}
			return externalClassDefinition;
		}

		/// <summary>
		/// Looks first in the specitemcollection map, then for a class of that name whose interface
		/// modifier has the value collection, and last falls back to the class registered under the
		/// COLLECTION type id, which is null if none was loaded. A null or empty name goes straight
		/// to that fallback.
		/// </summary>
		public ExternalClassDefinition GetCollectionFromItemName(string itemCollectionName)
		{
			ExternalClassDefinition externalClassDefinition = null;
			if (!string.IsNullOrEmpty(itemCollectionName))
			{
				itemCollectionName = itemCollectionName.ToLower();

				if (MapItemToCollection.ContainsKey(itemCollectionName))
				{
					externalClassDefinition = TypesDefinitions[MapItemToCollection[itemCollectionName]];
				}
				else
				{
					ExternalClassDefinition classDef = GetClass(itemCollectionName);
					if (classDef != null && classDef.Modifiers.HasModifierValue("interface", "collection"))
					{
						externalClassDefinition = classDef;
					}
				}
			}

			if (externalClassDefinition == null)
			{
				externalClassDefinition = GetClassByTypeId((int)eDBType.COLLECTION);
			}

			return externalClassDefinition;
		}

		public ExternalClassDefinition GetClassByTypeId(int id)
		{
			ExternalClassDefinition externalClassDefinition = null;
			if (MapFromTypeId.ContainsKey(id))
			{
				externalClassDefinition = TypesDefinitions[MapFromTypeId[id]];
			}
			return externalClassDefinition;
		}

		public ExternalClassDefinition GetClassByControlType(KBObject obj, RuntimeControlType type)
		{
			ExternalClassDefinition externalClassDefinition = null;
			if (obj != null)
			{
				// The key scoped to the object's class is tried first and the unscoped key second,
				// so a scoped definition wins over a generic one for that object class; a null obj
				// gives null.
				ControlTypeKey key = new ControlTypeKey(type, obj.Type);
				if (!MapFromControl.ContainsKey(key))
					key = new ControlTypeKey(type);

				if (MapFromControl.ContainsKey(key))
					externalClassDefinition = TypesDefinitions[MapFromControl[key]];
			}
			return externalClassDefinition;
		}

		public ITypedObjectInfo ResolveClass(ParserInfo info, string context)
		{
			string procedure;
			return ResolveClass(info, context, out procedure);
		}

		public IMemberInfo ResolveMember(ParserInfo info, string context)
		{
			string procedure;
			IPEMInfo member = ResolveBase(info, context, out procedure);
			return (member != null) ? member.Member : null;
		}

		/// <summary>
		/// Splits context at its last dot into a class expression and a method name, e.g.
		/// "&amp;obj.Refresh" gives "&amp;obj" and "Refresh". Text without a dot is retried as
		/// context + ".call"; a dot in the first or last position returns null. Every IMethodInfo
		/// found is collected into one OverloadMethodInfo.
		/// </summary>
		public IOverloadMethodInfo ResolveMethod(KBModel model, ParserInfo info, string context)
		{
			OverloadMethodInfo baseMethod = null;
			int index = context.LastIndexOf('.');
			if (index == -1)
			{
				return ResolveMethod(model, info, context + ".call");
			}
			else if (index > 0 && index < context.Length - 1)
			{
				string objClass = context.Substring(0, index);

				// The Context_Only_Resolve_Method flag is in the parser context only while the
				// class part is resolved and is removed right after, so later parses do not see
				// it.
				info.Flags.Context.Add("Context_Only_Resolve_Method", true);
				string unused;
				ITypedObjectInfo typedObjectInfo = ResolveClass(info, objClass, out unused);
				info.Flags.Context.Remove("Context_Only_Resolve_Method");

				if (typedObjectInfo != null)
				{
					string methodName = context.Substring(index + 1, context.Length - (index + 1));

					PEMType pemType = PEMType.Method;
					PEMModifier modifiers = PEMModifier.None;
					PEMFlags flags = PEMFlags.UseClassModifiers;
					// Members that are not IMethodInfo are skipped; the first method found seeds
					// the overload set and each later one is added to it.
					foreach (IMemberInfo member in DataTypeProvider.GetProvider(model).FindMember(typedObjectInfo, methodName, pemType, modifiers, flags))
					{
						IMethodInfo methodInfo = member as IMethodInfo;
						if (methodInfo != null)
						{
							if (baseMethod == null)
							{
								baseMethod = new OverloadMethodInfo(model, methodInfo);
							}
							else
							{
								baseMethod.AddDefinition(methodInfo);
							}
						}
					}
				}
			}

			return baseMethod;
		}

		/// <summary>
		/// Returns Guid.Empty for an empty or unknown name; unlike GetClass(string), classes marked
		/// noaccessbyname are found here.
		/// </summary>
		internal Guid GetClassReferenceByName(string name)
		{
			Guid result = Guid.Empty;
			if (!String.IsNullOrEmpty(name))
			{
				string key = GetMapKey(name);
				if (MapFromNames.ContainsKey(key))
				{
					result = MapFromNames[key];
				}
			}
			return result;
		}

		public IClassDefinition GetClass(Guid id)
		{
			ExternalClassDefinition value;
			if (TypesDefinitions.TryGetValue(id, out value))
			{
				return value;
			}
			return null;
		}

		/// <summary>
		/// ORs together every ExpressionType modifier value, each read first as a hexadecimal
		/// number and otherwise as an enum name; values matching neither are ignored. For values
		/// "10" and "Variable" the result is 0x10 | Variable. If the total is zero, or the modifier
		/// is absent, defaultValue is returned.
		/// </summary>
		public static ExpressionType GetExpressionType(IParameterDefinition parameter, ExpressionType defaultValue)
		{
			if (parameter != null && parameter.HasModifier("ExpressionType"))
			{
				ExpressionType exprType = (ExpressionType)0;
				foreach (string value in parameter.GetModifierValues("ExpressionType"))
				{
					ulong valueUL;
					ExpressionType et2;
					if (ulong.TryParse(value, System.Globalization.NumberStyles.HexNumber, null, out valueUL))
						exprType |= (ExpressionType)valueUL;
					else if (EnumHelper.TryParse<ExpressionType>(value, out et2))
						exprType |= et2;
				}

				if (exprType != (ExpressionType)0)
					return exprType;
			}

			return defaultValue;
		}

		public bool HasExtendedTypes
		{
			get
			{
				return (m_Types != null && m_Types.Count > 0);
			}
		}

		/// <summary>
		/// Lazily yields loaded definitions whose IsPublic is true, in dictionary order.
		/// </summary>
		public IEnumerable<ITypedObjectInfo> GetPublicTypes()
		{
			foreach (ITypedObjectInfo extendedType in m_Types.Values)
			{
				if (extendedType.IsPublic)
					yield return extendedType;
			}
		}

		/// <summary>
		/// Yields the names of namespace classes, skipping any RefId that has no entry in
		/// TypesDefinitions.
		/// </summary>
		public IEnumerable<string> GetNamespaces()
		{
			foreach (Guid namespaceId in MapNamespaces)
			{
				ExternalClassDefinition extClass;
				if (TypesDefinitions.TryGetValue(namespaceId, out extClass))
					yield return extClass.Name;
			}
		}

		/// <summary>
		/// The definition is set by indexer, so a reused RefId replaces the earlier definition.
		/// MapFromTypeId.Add throws on a repeated nonzero TypeId; that exception reaches
		/// LoadTypes(string), which logs it, so no further classes are read from that file.
		/// </summary>
		private void Add(ExternalClassDefinition newClassDef)
		{
			TypesDefinitions[newClassDef.RefId] = newClassDef;
			if (newClassDef.TypeId != 0)
			{
				MapFromTypeId.Add(newClassDef.TypeId, newClassDef.RefId);
			}
			string name = GetMapKey(newClassDef.Name);
			if (!MapFromNames.ContainsKey(name))
			{
				MapFromNames.Add(name, newClassDef.RefId);
			}

			// Each ObjClass value yields a scoped key for the controltype; without ObjClass one
			// unscoped key is added. A bad type name or a key already present is logged, and the
			// remaining scopes of this class are then skipped.
			if (TypeHelper.HasModifier(newClassDef.Modifiers, "controltype"))
			{
				try
				{
					string type = TypeHelper.GetModifierFirstValue(newClassDef.Modifiers, "controltype");
					if (TypeHelper.HasModifier(newClassDef.Modifiers, "ObjClass"))
					{
						foreach (string scope in TypeHelper.GetModifierValues(newClassDef.Modifiers, "ObjClass"))
						{
							ControlTypeKey key = new ControlTypeKey(type, scope);
							MapFromControl.Add(key, newClassDef.RefId);
						}
					}
					else
					{
						ControlTypeKey key = new ControlTypeKey(type, null);
						MapFromControl.Add(key, newClassDef.RefId);
					}
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
				}
			}

			// Only the first class that declares a given specitemcollection value, ignoring case,
			// is mapped to it.
			if (TypeHelper.HasModifier(newClassDef.Modifiers, "specitemcollection"))
			{
				string blockName = TypeHelper.GetModifierFirstValue(newClassDef.Modifiers, "specitemcollection");
				if (!string.IsNullOrEmpty(blockName))
				{
					blockName = blockName.ToLower();
					if (!MapItemToCollection.ContainsKey(blockName))
					{
						MapItemToCollection.Add(blockName, newClassDef.RefId);
					}
				}
			}

			if (IsNamespace(newClassDef))
			{
				MapNamespaces.Add(newClassDef.RefId);
			}
		}

		/// <summary>
		/// A class counts as a namespace when any of its properties or methods has the static
		/// modifier.
		/// </summary>
		private static bool IsNamespace(ExternalClassDefinition classDef)
		{
			if (classDef.InternalProperties != null)
			{
				foreach (ExternalPropertyDefinition property in classDef.InternalProperties)
				{
					if (property.Modifiers.HasModifier("static"))
					{
						return true;
					}
				}
			}

			if (classDef.InternalMethods != null)
			{
				foreach (ExternalMethodDefinition method in classDef.InternalMethods)
				{
					if (method.Modifiers.HasModifier("static"))
					{
						return true;
					}
				}
			}

			return false;
		}

		private void LoadTypes()
		{
			// The order matters: a class in the controls file whose name is already loaded from
			// the types file is skipped or given a new RefId by LoadTypes(XmlDocument).
			LoadTypes(LanguageConfiguration.GetTypesFilename());
			LoadTypes(LanguageConfiguration.GetControlsTypesFilename());
		}

		/// <summary>
		/// A missing or malformed file, or an exception while registering its classes, is logged;
		/// classes already added from that file stay registered.
		/// </summary>
		private void LoadTypes(String filename)
		{
			XmlDocument xmlTypes = new XmlDocument();
			try
			{
				xmlTypes.Load(filename);
				LoadTypes(xmlTypes);
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}
		}

		/// <summary>
		/// Deserializes each class node only as the caller iterates; a node that fails to
		/// deserialize is logged and skipped, as is one without a name.
		/// </summary>
		private IEnumerable<ExternalClassData> GetClassesFromXml(XmlDocument document)
		{
			XmlNodeList externalClassDefinitions = document.SelectNodes("GeneXusClasses/Classes/CExternalClassDefinition");
			foreach (XmlNode node in externalClassDefinitions)
			{
				ExternalClassData data = null;
				try
				{
					XmlNodeReader reader = new XmlNodeReader(node);
					data = externalClassDataSerializer.Deserialize(reader) as ExternalClassData;
				}
				catch (Exception e)
				{
					ExceptionManager.LogException(e);
				}

				string className = (data != null) ? data.Name : null;
				if (!String.IsNullOrEmpty(className))
				{
					yield return data;
				}
			}
		}

		private static bool WasDefinedInGxt(ExternalClassData data)
		{
			// Determina si el datatype que se esta cargando (un xml embebido)
			// fue definido en un GXT, verificando si tiene el modifier guid
			// Los tipos de gxt siempre deben tener el modifier guid, no estan 
			// embebidos en el codigo.

			if (data.Modifiers != null)
			{
				foreach (ExternalModifierData modifier in data.Modifiers)
				{
					// This name test is case-sensitive, while GetGuid matches guid in any case.
					if (modifier.Name.Equals("guid"))
						return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Takes the first value of the last guid modifier, matched ignoring case, and a malformed
		/// value makes new Guid throw. Without such a modifier a random Guid is made, so the class
		/// gets a different RefId on every load.
		/// </summary>
		private static Guid GetGuid(ExternalClassData data)
		{
			string guid = null;

			if (data.Modifiers != null)
			{
				foreach (ExternalModifierData modifier in data.Modifiers)
				{
					if (String.Compare(modifier.Name, "guid", true) == 0 && modifier.Values != null && modifier.Values.Length > 0)
					{
						guid = modifier.Values[0];
					}
				}
			}

			if (guid != null)
				return new Guid(guid);

			return Guid.NewGuid();
		}

		/// <summary>
		/// A new name gets its own Guid. A name mapped to an empty or unregistered class reuses
		/// that RefId, so Add replaces the placeholder. A name mapped to a populated class is
		/// skipped unless the data has a guid modifier; then an error is traced and it is added
		/// under its own Guid, while the name map still points to the first class.
		/// </summary>
		private void LoadTypes(XmlDocument document)
		{
			foreach (ExternalClassData data in GetClassesFromXml(document))
			{
				Guid refId;
				string nameKey = GetMapKey(data.Name);

				if (MapFromNames.ContainsKey(nameKey))
				{
					refId = MapFromNames[nameKey];

					if (TypesDefinitions.ContainsKey(refId) && !TypesDefinitions[refId].EmptyClass)
					{
						if (!WasDefinedInGxt(data))
							continue;

						// Se duplico un DataType definido en el codigo, en un GXT
						// Emitir advertencia con informacion.

						string message = Messages.FormatSRC0008_DuplicateDatatype(data.Name);
						Trace.TraceError(message);

						refId = GetGuid(data);
					}
				}
				else
				{
					refId = GetGuid(data);
				}

				Add(new ExternalClassDefinition(this, refId, data));
			}
		}

		private static ITypedObjectInfo ResolveClass(ParserInfo info, string context, out string programName)
		{
			IPEMInfo pemInfo = ResolveBase(info, context, out programName);
			return (pemInfo != null) ? pemInfo.Base : null;
		}

		/// <summary>
		/// Only the text after the last space is parsed, e.g. "if &amp;a.b" becomes "&amp;a.b". The
		/// tip object is validated with errors suppressed. An assignment is inspected through its
		/// target, or else its expression, and a condition through its expression. If that node is
		/// an attribute name, its text goes to programName. The tip object itself is returned as
		/// IPEMInfo, or null.
		/// </summary>
		private static IPEMInfo ResolveBase(ParserInfo info, string context, out string programName)
		{
			programName = null;

			string statement = context;
			int lastIndex = context.LastIndexOf(' ');
			if (lastIndex >= 0)
			{
				statement = context.Substring(lastIndex + 1);
			}

			ParserManager parserManager = new ParserManager();
			parserManager.ParseSource(info, parserManager.GetStringBuffer(statement));

			IParserObjectBase obj = (parserManager.WrappedStructure != null) ? parserManager.WrappedStructure.GetTipInfoObject() : null;
			if (obj != null)
			{
				ValidationData validationData = new ValidationData(info.PartType);
				validationData.Info = info;
				validationData.Flags |= ParserDataFlags.NoError;
				obj.Validate(validationData, ExpressionType.Parameter | ExpressionType.Variable | ExpressionType.AttributeName);

				IParserObjectBase target = obj;
				IParserAssignment assign = target as IParserAssignment;
				if (assign != null)
				{
					target = assign.Target ?? assign.Expression;
				}
				else
				{
					IParserCondition cond = target as IParserCondition;
					if (cond != null && cond.Expression != null)
					{
						target = cond.Expression;
					}
				}

				if (target != null && target.Code == ExpressionType.AttributeName)
				{
					IParserAttributeName attName = target as IParserAttributeName;
					if (attName != null)
					{
						programName = attName.Text;
					}
				}
			}
			return obj as IPEMInfo;
		}
	}
}
