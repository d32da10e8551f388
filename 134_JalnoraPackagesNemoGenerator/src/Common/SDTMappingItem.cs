/*
 * Describes one item of a structured data type for the code generator, built from an SDTItem. The
 * constructor copies size and collection data from the item and resolves a custom type name from
 * the item's associated structure level, external object or transaction level. It then reads XML,
 * JSON and SOAP settings from item properties. Type, SerializationType and RestType are derived on
 * first read from InternalType, Length, Decimals and CustomType, then cached. The initial value is
 * evaluated in the constructor, stored as a serialized spec, and turned into prologue and
 * assignment code the first time either is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;

using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Packages.Nemo.Generator.Common
{
	/// <summary>
	/// Only members marked DataMember are serialized. The caches and CSCompilationIncludes are not,
	/// so after deserialization the type strings are rebuilt from the persisted InternalType,
	/// Length, Decimals and CustomType.
	/// </summary>
	[DataContract]
	public class SDTMappingItem : SDTMapping
	{
		/// <summary>
		/// RestType turns numeric items with more than this many digits into strings unless
		/// Config.JsonNumericMaxPrecision is set.
		/// </summary>
		private const int MAX_SD_PRECISION = 6;
		private const int MAX_SD_DECIMAL_PRECISION = 3;
		/// <summary>
		/// Used only by TooLongForJavascript.
		/// </summary>
		private const int MAX_JAVASCRIPT_PRECISION = 15;
		/// <summary>
		/// These names are the values returned by GenexusTypeToStringType and RestType and the keys
		/// of DATA_TYPE_MAPPING, so the Is* checks below compare against them.
		/// </summary>
		private const string BYTE = "byte";
		private const string BYTE_ARRARY = "bytearray";
		private const string SMALLINT = "smallint";
		private const string INT = "int";
		private const string BIGINT = "bigint";
		private const string DECIMAL = "decimal";
		private const string STRING = "string";
		private const string BOOL = "bool";
		private const string DATETIME = "datetime";
		private const string GUID = "guid";
		private const string GEOSPATIAL = "geospatial";

		/// <summary>
		/// Guards ComputeInitialValue so it runs once. It is set in a finally block, so an
		/// evaluation that throws is not retried.
		/// </summary>
		bool m_Computed;

		/// <summary>
		/// A null cache means "not yet derived". For m_RestType an empty string counts as not
		/// derived too.
		/// </summary>
		string m_Type;
		string m_SerializationType;
		string m_RestType;

		/// <summary>
		/// Private, yet persisted, because every type property is derived from it.
		/// </summary>
		[DataMember]
		private eDBType InternalType { get; set; }
		[DataMember]
		public int Length { get; set; }
		[DataMember]
		public int Decimals { get; set; }
		[DataMember]
		public string XmlType { get; set; }
		[DataMember]
		public string CustomType { get; set; }
		[DataMember]
		public string ExternalGenericType { get; set; }
		[DataMember]
		public string XmlDateSerialization { get; set; }
		[DataMember]
		public string SoapType { get; set; }
		[DataMember]
		public string InitialValue { get; set; }
		[DataMember]
		public string InitialValueSpec { get; set; }
		[DataMember]
		public string CSharpRef { get; set; }
		[DataMember]
		public string JavaRef { get; set; }
		/// <summary>
		/// Created only when the item has an initial value formula, and left null otherwise. It
		/// holds lower-case ".cs" file names gathered by AddReferences.
		/// </summary>
		public List<string> CSCompilationIncludes { get; set; }
		public bool IsLevel
		{
			get { return false; }
		}
		public bool HasInitialValue
		{
			get { return !String.IsNullOrEmpty(InitialValue) || !String.IsNullOrEmpty(InitialValueSpec); }
		}
		public bool HasValuePrologue
		{
			// Reading InitialValuePrologue triggers the one-time initial value evaluation.
			get { return !String.IsNullOrEmpty(InitialValuePrologue); }
		}
		public bool IsUnknownContent { get { return SoapType == "http://www.w3.org/2001/XMLSchema.anyType"; } }
		public override bool IsBasicType
		{
			// False for geospatial items and for any item whose constructor resolved a structure,
			// external object or transaction type name.
			get { return Type != GEOSPATIAL && String.IsNullOrEmpty(CustomType); }
		}
		public bool IsDate
		{
			get { return InternalType == eDBType.DATE; }
		}
		public bool IsDateTime
		{
			get { return InternalType == eDBType.DATE_TIME; }
		}
		public bool IsDateTimeMS
		{
			get { return InternalType == eDBType.DATE_TIME && Decimals > 10; }
		}
		public bool IsSimple
		{
			// True for every type except date, datetime, decimal and LONGVARCHAR items.
			get { return !IsDate && !IsDateTime && !IsDecimal && !IsBlob; }
		}
		public bool IsDecimal
		{
			get { return Type == DECIMAL; }
		}
		public bool IsNumber
		{
			get { return InternalType == eDBType.NUMERIC; }
		}
		public bool IsBoolean
		{
			get { return InternalType == eDBType.BOOLEAN; }
		}
		public bool IncludeGXI
		{
			// Applies only to single (non-collection) image, binary, bitmap and multimedia items.
			get { return !IsCollection && (InternalType == eDBType.IMAGE || InternalType == eDBType.BINARY || InternalType == eDBType.BITMAP || InternalType == eDBType.MULTIMEDIA); }
		}
		public bool IsBlob
		{
			get { return InternalType == eDBType.LONGVARCHAR; }
		}
		public bool IsBigInt
		{
			get { return Type == BIGINT; }
		}
		public bool IsChar
		{
			// Includes "bytearray", which Type yields for LONGVARCHAR items.
			get { return Type == STRING || Type == BYTE_ARRARY; }
		}
		public bool IsCharacter
		{
			get { return InternalType == eDBType.CHARACTER; }
		}
		public bool IsString
		{
			get { return Type == STRING; }
		}
		public bool IsNullable
		{
			// True for basic types whose JSON form is not a string and whose JSON include setting
			// asks to omit the property or write null when empty.
			get { return IsBasicType && RestType != STRING && (IsJsonNoPropertyWhenNull || IsJsonNullValueWhenNull); }
		}
		public bool IsRestString
		{
			get { return RestType == STRING; }
		}
		public bool MustBeCastedToString
		{
			// For example, a LONGVARCHAR item has Type "bytearray" but SerializationType "string",
			// so this is true.
			get { return Type != SerializationType && SerializationType == STRING; }
		}
		public bool TooLongForJavascript
		{
			// Checks NUMERIC only, not FLOATING_POINT; a Length of 16 gives true.
			get { return InternalType == eDBType.NUMERIC && Length > MAX_JAVASCRIPT_PRECISION; }
		}
		public bool JsonNumberTooBig
		{
			// Mirrors the first RestType rule for NUMERIC items. With Length 10 and the config
			// flag off, this is true and RestType is "string".
			get { return InternalType == eDBType.NUMERIC && Length > MAX_SD_PRECISION && !Config.JsonNumericMaxPrecision; }
		}
		public bool NeedsSerializationCast
		{
			get { return Type != SerializationType; }
		}
		public bool NeedsDecimalCast
		{
			// True when a NUMERIC item maps to byte, smallint, int or bigint rather than decimal.
			get { return InternalType == eDBType.NUMERIC && Type != DECIMAL; }
		}
		public bool NeedsJsonCastToString
		{
			// For example, a DATE item has Type "datetime" but RestType "string", so this is true.
			get { return Type != RestType && RestType == STRING; }
		}
		public bool IsXMLCData
		{
			get { return XmlType == "CData"; }
		}
		public bool IsXMLValue
		{
			get { return XmlType == "Value"; }
		}
		public override bool IsNullableXmlElement
		{
			get { return XmlType == "Element" && (IsDate || IsDateTime || XmlInclude == "idXmlIncludeAsNil"); }
		}
		public override bool HasNullVariable
		{
			// A collection needs a null variable when it omits its tag when null. Any other
			// non-date item needs one when it omits its tag or is written as a nil element.
			get { return (IsCollection && IsXMLNoTagWhenNull) || ((IsXMLNoTagWhenNull || IsNullableXmlElement) && !IsDate && !IsDateTime); }
		}
		public override bool IsXMLNoTagWhenNull
		{
			get { return (XmlType == "Element" || XmlType == "Attribute") && XmlInclude == "idXmlIncludeNotNull"; }
		}
		public override bool IsJsonNoPropertyWhenNull
		{
			get { return JsonInclude == "idJsonNoProperty"; }
		}
		public override bool IsJsonNullValueWhenNull
		{
			get { return JsonInclude == "idJsonJsonNull"; }
		}
		public bool DateSerializationWithTimezone
		{
			get { return XmlDateSerialization == "idXmlDateIncludeTimeZone" || XmlDateSerialization == "idXmlDateIncludeTimeZoneAndMillis"; }
		}
		public bool DateSerializationWithMilliseconds
		{
			get { return XmlDateSerialization == "idXmlDateIncludeTimeZoneAndMillis"; }
		}
		public bool IsGeospatial
		{
			get { return Type == GEOSPATIAL; }
		}
		public override bool IsEO
		{
			get { return InternalType == eDBType.EXTERNAL_OBJECT_ITEM_DYNAMIC_TYPE; }
		}
		public override bool IsExternalGenericType
		{
			get { return !String.IsNullOrEmpty(ExternalGenericType); }
		}

		string m_InitialValuePrologue = "";
		string m_InitialValueAssign = "";

		public SDTMappingItem()
		{
		}

		/// <summary>
		/// A null config keeps whatever Config the base class already holds. Order matters: the
		/// custom type must exist before XML naming reads ExposedName, and ModifyWithSoapType runs
		/// last so it overrides the copied numeric sizes.
		/// </summary>
		public SDTMappingItem(NemoConfig config, SDTItem item, int index)
		{
			if (config != null)
				Config = config;
			Name = item.Name;
			KBLocation = item.SDT.KB.Location;
			InternalType = item.Type;
			Length = item.Length;
			Decimals = item.Decimals;
			Index = index;
			IsCollection = item.IsCollection;
			CollectionItemName = item.CollectionItemName;

			bool isExplicitlyCollection;
			// isExplicitlyCollection reports whether the item itself is a collection of the
			// associated level.
			var levelOrEntity = StructureHelper.GetAssociatedLevelForItem(item, out isExplicitlyCollection);

			if (levelOrEntity != null)
			{
				if (levelOrEntity is SDTLevel)
				{
					SDTLevel level = levelOrEntity as SDTLevel;
					SDT sdt = level.SDT;

					// The default name is namespace-based. It is replaced for messages structures,
					// and for interface structures when the module manager is available, which
					// also records the assembly to reference.
					CustomType = GetStructureCustomType(sdt);
					if (BasicObject.IsSDTMessages(sdt))
					{
						CustomType = "GeneXus.Utils.Sdt" + sdt.Name;
					}
					else if (sdt.IsInterface && BLServices.IsModuleManagerAvailable)
					{
						CustomType = GetExternalStructureCustomType(sdt);
						CSharpRef = GetExternalStructureAssemblyReference(sdt.Module);
					}

					ExposedName = sdt.GetPropertyValue<string>("ExternalName");
					string exposedNamespace = sdt.GetPropertyValue<string>("ExternalNamespace");

					// ExposedNamespace is set only when the structure's namespace differs from the
					// item's own.
					if (item.GetPropertyValue<string>("ExternalNamespace") != exposedNamespace)
					{
						ExposedNamespace = exposedNamespace;
					}

					// For a collection level the element type name is suffixed; for example
					// "Ns.SdtOrder" with level item name "Item" becomes "Ns.SdtOrder_Item".
					// IsCollection is only ever switched to true here, never to false.
					if(level.IsCollection)
					{
						string coleccionitemname = (item.IsCollection ? item.CollectionItemName : level.CollectionItemName);
						if (isExplicitlyCollection)
						{
							IsCollection = isExplicitlyCollection;
						}

						CustomType = CustomType + "_" + level.CollectionItemName;
						CollectionItemName = coleccionitemname;
					}
					
				}
				else if (levelOrEntity is ExternalObjectPropertiesRoot)
				{
					// External objects get the same naming rules. They also get a generic suffix
					// built from the item's actual type arguments, for example "<int, string>",
					// which is appended to CustomType and used to build ExternalGenericType.
					ExternalObject exo = (ExternalObject)StructureHelper.GetAssociatedObject(item);
					CustomType = GetStructureCustomType(exo);
					ExposedName = exo.GetPropertyValue<string>("ExternalName");
					string External_Name = GetExternalName(exo);
					string exposedNamespace = exo.GetPropertyValue<string>("ExternalNamespace");

					if (item.GetPropertyValue<string>("ExternalNamespace") != exposedNamespace)
					{
						ExposedNamespace = exposedNamespace;
					}

					if (exo.IsInterface && BLServices.IsModuleManagerAvailable)
					{
						CustomType = GetExternalStructureCustomType(exo);
						CSharpRef = GetExternalStructureAssemblyReference(exo.Module);
					}

					IList<GenericElderenType> genericActualTypes = DataTypeProvider.GetGenericActualTypes(item);
					string genericsSignature = GetGenericsTypes(exo.Model, genericActualTypes);

					CustomType = AddGenerics(exo.Model, CustomType, genericsSignature);
					ExternalGenericType = GetExternalGenericType(External_Name, genericsSignature, genericActualTypes);
				}
				else
				{
					if (levelOrEntity is TransactionLevel)
					{
						TransactionLevel trnLevel = levelOrEntity as TransactionLevel;

						// Walks up to the root level, pushing each level onto a stack so that
						// popping yields root first. Levels Invoice then Line give
						// "SdtInvoice_Line".
						Stack<TransactionLevel> pathTransactionLevels = new Stack<TransactionLevel>();
						while (trnLevel != null)
						{
							pathTransactionLevels.Push(trnLevel);
							trnLevel = trnLevel.Parent;
						}

						StringBuilder classNameBuilder = new StringBuilder();
						string separator = "Sdt";
						while (pathTransactionLevels.Any())
						{
							classNameBuilder.Append(separator);
							separator = "_";
							classNameBuilder.Append(pathTransactionLevels.Pop().Type);
						}

						CustomType = classNameBuilder.ToString();
					}
				}
			}

			string xmlName = item.GetPropertyValue<string>("idXmlName");
			string xmlNamespace = item.GetPropertyValue<string>("idXmlNamespace");
			string xmlCollectionItemName = item.GetPropertyValue<string>("idXmlCollectionItemName");

			// Normalizes null properties to "" so the emptiness checks below behave the same for
			// both.
			xmlName = string.IsNullOrEmpty(xmlName) ? "" : xmlName;
			xmlNamespace = string.IsNullOrEmpty(xmlNamespace) ? "" : xmlNamespace;
			xmlCollectionItemName = string.IsNullOrEmpty(xmlCollectionItemName) ? "" : xmlCollectionItemName;

			if (IsCollection)
			{
				// Collections are wrapped unless the item asks for a plain sequence.
				IsWrappedSerialized = item.GetPropertyValue<string>("idWRAPPEDCOLLECTION") != "idXmlCollectionSequence";
				if (IsWrappedSerialized)
				{
					if (string.IsNullOrEmpty(xmlName))
					{
						XmlName = Name;
						XmlNamespace = null;
					}
					else
					{
						XmlName = xmlName;
						XmlNamespace = xmlNamespace;
					}
					
					// In XEv3 compatibility mode an exposed name takes precedence as the element
					// name for each collection item.
					if (!string.IsNullOrEmpty(ExposedName) && Config.XEv3Compatibility)
					{
						XmlCollectionItemName = ExposedName;
					}
					else  
					{
						XmlCollectionItemName = string.IsNullOrEmpty(xmlCollectionItemName) ? CollectionItemName : xmlCollectionItemName;
					}
					
					XmlCollectionItemNamespace = Config.XEv3Compatibility ? ExposedNamespace : XmlNamespace;

				}
				else
				{
					// A sequence collection always uses the item name. It takes the namespace from
					// the property only when an item element name is set, or always in XEv3 mode.
					XmlName = Name;

					if (Config.XEv3Compatibility)
					{
						XmlCollectionItemName = string.IsNullOrEmpty(xmlCollectionItemName) ? CollectionItemName : xmlCollectionItemName;
						XmlNamespace = xmlNamespace;
					}
					else
					{
						if (string.IsNullOrEmpty(xmlCollectionItemName))
						{
							XmlCollectionItemName = CollectionItemName;
							XmlNamespace = null;
						}
						else
						{
							XmlCollectionItemName = xmlCollectionItemName;
							XmlNamespace = xmlNamespace;
						}
					}
					XmlCollectionItemNamespace = XmlNamespace;
				}
			}
			else if (string.IsNullOrEmpty(xmlName))
			{
				XmlName = Name;
				XmlNamespace = null;
			}
			else
			{
				XmlName = xmlName;
				XmlNamespace = xmlNamespace;
			}

			// GetPrologCall returns "" when evaluation fails, and ComputeInitialValue then skips
			// the spec. References are still collected either way.
			Formula initialValue = item.GetPropertyValue<Formula>("ATT_INITIAL_VALUE");
			if (initialValue != null)
			{
				InitialValueSpec = GetPrologCall(item);

				CSCompilationIncludes = new List<string>();
				foreach (EntityReferenceTo er in initialValue.GetReferences(null))
					AddReferences(item.SDT.Model, er.To);
			}
			XmlType = item.GetPropertyValue<string>("SdtItemXmlType");
			XmlInclude = item.GetPropertyValue<string>("idXmlInclude");
			JsonInclude = item.GetPropertyValue<string>("idJsonInclude");
			XmlDateSerialization = item.GetPropertyValue<string>("idXmlDateSerialization");
			SoapType = item.GetPropertyValue<string>("soaptype");
			string jsonName = item.GetPropertyValue<string>("idJsonName");
			HasJsonName = !string.IsNullOrEmpty(jsonName);
			// The JSON name falls back to the item name when none is set.
			JsonName = HasJsonName ? jsonName : Name;
			// The numeric sizes set here, for example "short" giving Length 4, are what the lazily
			// derived Type will later see.
			ModifyWithSoapType();
		}

		private string GetExternalName(ExternalObject exo)
		{
			// Chooses the external type name property for the C# web generator and the .NET Core
			// one for any other generator.
			if (TargetGenerator == GeneratorType.CSharpWeb)
			{
				return exo.GetPropertyValue<string>("ExoNameCSHARP");
			}
			else
			{
				return exo.GetPropertyValue<string>("ExoNameNETCORE");
			}
		}

		private static string GetStructureCustomType(KBObject obj)
		{
			return GetStructureCustomType(obj.Model.Environment.TargetModel.GetAs<BeldeLia>().GetGeneratorNamespace(), obj);
		}

		private static string GetStructureCustomType(string @namespace, KBObject obj)
		{
			QualifiedName qualifiedName = obj.QualifiedName;
			string moduleName = qualifiedName.ModuleName;
			// Namespace "Ns", module "Sales" and object "Order" give "Ns.sales.SdtOrder"; without
			// a module the result is "Ns.SdtOrder".
			string objectName = "Sdt" + qualifiedName.ObjectName;
			if (string.IsNullOrEmpty(moduleName))
			{
				return @namespace + "." + objectName;
			}

			return @namespace + "." + moduleName.ToLower() + "." + objectName;
		}

		private static string GetExternalStructureAssemblyReference(Module module)
		{
			return BLServices.ModuleManager.GetProperty(module, "AssemblyName", 15);
		}

		/// <summary>
		/// Same naming as GetStructureCustomType, but with the namespace configured on the external
		/// module.
		/// </summary>
		private static string GetExternalStructureCustomType(KBObject obj)
		{
			return GetStructureCustomType(GetExternalModuleNamespace(obj.Module), obj);
		}

		private static string GetExternalModuleNamespace(Module module)
		{
			return BLServices.ModuleManager.GetProperty(module, "CSHARP_NAME_SPACE", 15);
		}

		private static string GetExternalGenericType(string genericExternalTypeString, string genericTypeSignature, IList<GenericElderenType> typeArguments)
		{
			// Returns a value only when the external name's argument count matches the actual
			// arguments. "List<T>" with one argument and signature "<int>" gives "List<int>". The
			// count comes from splitting on commas, so "Map<K,V>" counts two.
			if (string.IsNullOrEmpty(genericExternalTypeString) || string.IsNullOrEmpty(genericTypeSignature) || typeArguments == null)
			{
				return string.Empty;
			}

			int lt = genericExternalTypeString.IndexOf('<');
			int gt = genericExternalTypeString.IndexOf('>');

			if (lt == -1 || gt == -1 || lt >= gt)
			{
				return string.Empty;
			}

			if (genericExternalTypeString.Substring(lt + 1, gt - lt - 1).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Length != typeArguments.Count)
			{
				return string.Empty;
			}

			return genericExternalTypeString.Substring(0, lt) + genericTypeSignature;
		}

		private static string AddGenerics(KBModel model, string strType, string genericTypeSignature)
		{
			// Plain concatenation; an empty signature leaves the type unchanged.
			return strType + genericTypeSignature;
		}

		private static string GetGenericsTypes(KBModel model, IList<GenericElderenType> genericActualTypes)
		{
			// Null or empty argument lists yield "", so callers can append the result without
			// checking.
			if (genericActualTypes != null && genericActualTypes.Count != 0)
			{
				return "<" + string.Join(", ", genericActualTypes.Select((GenericElderenType actualType) => GenexusTypeToStringPlatformType(model, actualType))) + ">";
			}

			return string.Empty;
		}

		/// <summary>
		/// Recursively collects source file names for procedures and data providers reachable from
		/// an initial value formula. Main procedures get an "a" prefix. Names are lower-cased
		/// before the duplicate check.
		/// </summary>
		private void AddReferences(KBModel model, EntityKey toKey)
		{
			if (!IsOkToReference(toKey))
				return;
			KBObject obj = KBObject.Get(model, toKey);
			string str;
			if ((bool)obj.GetPropertyValue<bool>("IsMain") && toKey.Type == ObjClass.Procedure)
			{
				string significantQualifiedName = KBObjectHelper.SignificantQualifiedName(obj);
				str = "a" + significantQualifiedName + ".cs";
			}
			else
			{
				string significantQualifiedName = KBObjectHelper.SignificantQualifiedName(obj);
				str = significantQualifiedName + ".cs";
			}
			str = str.ToLower();
			if (!CSCompilationIncludes.Contains(str))
				CSCompilationIncludes.Add(str);
			foreach (EntityReference er in obj.GetReferences())
				AddReferences(model, er.To);
		}

		private bool IsOkToReference(EntityKey key)
		{
			// Only Procedure and DataProvider objects are followed.
			return m_allowedRefs.Contains(key.Type);
		}

		/// <summary>
		/// Both lazy getters share m_Computed, so the first read of either one computes both
		/// values.
		/// </summary>
		public string InitialValuePrologue
		{
			get
			{
				if (!m_Computed)
					ComputeInitialValue();
				return m_InitialValuePrologue;
			}
		}
		public string InitialValueAssign
		{
			get
			{
				if (!m_Computed)
					ComputeInitialValue();
				return m_InitialValueAssign;
			}
		}
		/// <summary>
		/// A literal InitialValue sets the assignment first. A successful spec evaluation then
		/// replaces it and supplies the prologue. On failure the literal, or "", remains.
		/// </summary>
		void ComputeInitialValue()
		{ 
			try
			{
				if (!string.IsNullOrEmpty(InitialValue))
				{
					m_InitialValueAssign = InitialValue;
				}
				if (!string.IsNullOrEmpty(InitialValueSpec))
				{
					// The spec is the string produced by GetPrologCall; it is evaluated against
					// the current target generator.
					EvaluationResult result = EvaluationResult.Deserialize(InitialValueSpec);
					EvaluationResultGen resultGen = CalroRaServices.Generators.EvaluateQuery(Model, EvaluationQueryGen.GetSDTInitialValueQuery(Model, (int)TargetGenerator, result));
					if (resultGen != null && resultGen.Result)
					{
						m_InitialValuePrologue = resultGen.Prologue;
						m_InitialValueAssign = resultGen.AssignCode;
					}
				}
			} finally
			{
				m_Computed = true;
			}
		}
		/// <summary>
		/// Runs the initial value evaluation at construction time and keeps its serialized result.
		/// Null or unsuccessful results become "".
		/// </summary>
		string GetPrologCall(SDTItem item)
		{
			string name = item.Name;
			EvaluationResult result = CalroRaServices.Specifier.EvaluateInitialValue(item.Model, EvaluationQuery.GetSDTInitialValueQuery(item.Model, item.ItemEntity.Key, name));
			if (result == null || !result.Result)
				return string.Empty;
			return EvaluationResult.Serialize(result);
		}
		/// <summary>
		/// True for null and for numeric, string and boolean literal tokens.
		/// </summary>
		bool NoNeedToCallSpec(Token t)
		{
			TokensIds id = t.TokenId;
			return id == TokensIds.Null ||
				id == TokensIds.NumericLiteral ||
				id == TokensIds.StringLiteral ||
				id == TokensIds.BooleanLiteral;
		}
		/// <summary>
		/// SOAP scalar types override the item's size. "short" becomes smallint (4 digits), "int"
		/// becomes int (9 digits) and "double" becomes decimal (18 digits, 2 decimals). Any other
		/// SOAP type leaves the values unchanged.
		/// </summary>
		void ModifyWithSoapType()
		{
			switch (SoapType)
			{
				case "short":
					InternalType = eDBType.NUMERIC;
					Length = 4;
					Decimals = 0;
					break;
				case INT:
					InternalType = eDBType.NUMERIC;
					Length = 9;
					Decimals = 0;
					break;
				case "double":
					InternalType = eDBType.NUMERIC;
					Length = 18;
					Decimals = 2;
					break;
			}
		}
		public string Type
		{
			// Type passes true and SerializationType passes false. The two differ only for
			// LONGVARCHAR: "bytearray" against "string". A derived null is not cached, so it is
			// derived again on each read; a set value overrides derivation.
			get { return m_Type ?? (m_Type = GenexusTypeToStringType(Model, InternalType, Length, Decimals, CustomType, true)); }
			set { m_Type = value; }
		}
		public string SerializationType
		{
			get { return m_SerializationType ?? (m_SerializationType = GenexusTypeToStringType(Model, InternalType, Length, Decimals, CustomType, false)); }
			set { m_SerializationType = value; }
		}

		/// <summary>
		/// Maps the internal names to C# type names, for example "bigint" to "long". It is used
		/// when building generic type arguments.
		/// </summary>
		private static Dictionary<string, string> DATA_TYPE_MAPPING = new Dictionary<string, string>
		{
			{ STRING, STRING},
			{ DECIMAL, DECIMAL},
			{ INT, INT},
			{ SMALLINT, "short" },
			{ BYTE, "short" },
			{ BIGINT, "long" },
			{ DATETIME, "DateTime" },
			{ BOOL, BOOL },
			{ BYTE_ARRARY, "byte[]" },
			{ GUID, "Guid"},
			{ GEOSPATIAL, "Geospatial"}
		};

		private static readonly List<Guid> m_allowedRefs = new List<Guid>
		{
			ObjClass.Procedure,
			ObjClass.DataProvider
		};

		/// <summary>
		/// Names missing from the map, such as structure type names, are returned unchanged.
		/// </summary>
		private static string GenexusTypeToStringPlatformType(KBModel model, PropertiesElderenType type)
		{
			string strType = GenexusTypeToStringType(model, type.DataType, type.Length, type.Decimals, ((object)type.Content)?.ToString(), false);
			string platformType;
			if (DATA_TYPE_MAPPING.TryGetValue(strType, out platformType))
			{
				return platformType;
			}
			return strType;
		}

		/// <summary>
		/// Any decimals give decimal. Otherwise the digit count picks the type: up to 2 gives byte,
		/// up to 4 smallint, up to 9 int, up to 19 bigint, and anything longer decimal. Length 10
		/// with no decimals gives bigint.
		/// </summary>
		internal static string GenexusTypeToStringType(KBModel model, eDBType type, int length, int decimals, string customType, bool isBinaryByteArray)
		{
			switch (type)
			{
				case eDBType.NUMERIC:
				case eDBType.FLOATING_POINT:
					if (decimals > 0)
						return DECIMAL;
					if (length <= 2)
						return BYTE;
					if (length <= 4)
						return SMALLINT;
					if (length <= 9)
						return INT;
					if (length <= 19)
						return BIGINT;
					return DECIMAL;
				case eDBType.CHARACTER:
				case eDBType.VARCHAR:
				case eDBType.VARCHAR_FIXED:
				case eDBType.CLOB:
					return STRING;
				case eDBType.LONGVARCHAR:
					if (isBinaryByteArray)
						return BYTE_ARRARY;
					return STRING;
				case eDBType.DATE:
				case eDBType.DATE_TIME:
					return DATETIME;
				case eDBType.BOOLEAN:
					return BOOL;
				case eDBType.SDT_ITEM_DYNAMIC_TYPE:
				case eDBType.EXTERNAL_OBJECT_ITEM_DYNAMIC_TYPE:
					// customType is expected to be a serialized structure reference. Anything
					// invalid, or anything not pointing at an SDT or SDT level, comes back
					// unchanged.
					if (!StructureTypeReference.ValidSerializatedData(customType))
					{
						return customType;
					}

					StructureTypeReference typeRef = StructureTypeReference.DeserializeFromString(customType);
					if (typeRef == null)
					{
						return customType;
					}

					if (typeRef.Type != ObjClass.SDT && typeRef.Type != typeof(SDTLevelEntity).GUID)
					{
						return customType;
					}

					bool isNavigabilityView = false;
					eDBType itemType = eDBType.SDT_ITEM_DYNAMIC_TYPE;
					if (!(StructureInfoProvider.GetItem(model, typeRef, out isNavigabilityView, out itemType) is SDTLevel associatedLevel))
					{
						return customType;
					}

					SDT sdt = associatedLevel.SDT;
					if (sdt.IsInterface && BLServices.IsModuleManagerAvailable)
					{
						return GetExternalStructureCustomType(sdt);
					}
					else
					{
						return GetStructureCustomType(sdt);
					}
				case eDBType.IMAGE:
				case eDBType.BINARY:
				case eDBType.BITMAP:
				case eDBType.MULTIMEDIA:
					return STRING;
				case eDBType.GUID:
					return GUID;
				case eDBType.GEOGRAPHY:
				case eDBType.GEOPOINT:
				case eDBType.GEOLINE:
				case eDBType.GEOPOLYGON:
					return GEOSPATIAL;
			

				case eDBType.SDT1:
				case eDBType.SDT2:
				case eDBType.SDT3:
				case eDBType.SDT4:
				case eDBType.SDT5:
				case eDBType.SDT6:
				case eDBType.SDT7:
				case eDBType.SDT8:
				case eDBType.SDT9:

				case eDBType.APIOBJECT_ITEM_DYNAMIC_TYPE:
				case eDBType.ENUMERATION:
				case eDBType.NUMBERED_TEXT:
				case eDBType.NULL:
				case eDBType.INTERNAL_USE_NO_ACCESS:
				// These types and any unlisted type yield null.
				default:
					break;
			}
			return null;
		}

		public string RestType
		{
			get
			{
				// Null or empty means not derived yet. A type with no case below leaves the cache
				// null, so it is derived again on each read.
				if (String.IsNullOrEmpty(m_RestType))
				{
					switch (InternalType)
					{
						case eDBType.NUMERIC:
						case eDBType.FLOATING_POINT:
							{
								// This precision rule comes before the decimals rule. Length 8
								// with 2 decimals, flag off, gives "string" while Type stays
								// "decimal".
								if (Length > MAX_SD_PRECISION && !Config.JsonNumericMaxPrecision)
								{
									m_RestType = STRING;
									break;
								}
								if (Decimals > 0)
								{
									m_RestType = DECIMAL;
									break;
								}
								if (Length <= 2)
								{
									m_RestType = BYTE;
									break;
								}
								if (Length <= 4)
								{
									m_RestType = SMALLINT;
									break;
								}
								if (Length <= 9)
								{
									m_RestType = INT;
									break;
								}
								if (Length <= 19)
								{
									m_RestType = BIGINT;
									break;
								}
								m_RestType = DECIMAL;
								break;
							}
						case eDBType.CHARACTER:
						case eDBType.VARCHAR:
						case eDBType.VARCHAR_FIXED:
						case eDBType.LONGVARCHAR:
						case eDBType.CLOB:
							m_RestType = STRING;
							break;
						case eDBType.DATE:
						case eDBType.DATE_TIME:
							m_RestType = STRING;
							break;
						case eDBType.BOOLEAN:
							m_RestType = BOOL;
							break;
						case eDBType.SDT_ITEM_DYNAMIC_TYPE:
						case eDBType.EXTERNAL_OBJECT_ITEM_DYNAMIC_TYPE:
							// Takes CustomType as-is, without the reference resolution that Type
							// applies.
							m_RestType = CustomType;
							break;
						case eDBType.IMAGE:
						case eDBType.BINARY:
						case eDBType.BITMAP:
						case eDBType.MULTIMEDIA:
							m_RestType = STRING;
							break;
						case eDBType.GUID:
							m_RestType = GUID;
							break;
                        case eDBType.GEOGRAPHY:
                        case eDBType.GEOPOINT:
                        case eDBType.GEOLINE:
                        case eDBType.GEOPOLYGON:
							m_RestType = STRING;
							break;
				  }
				}
				return m_RestType;
			}
			set { m_RestType = value; }
		}
	}
}
