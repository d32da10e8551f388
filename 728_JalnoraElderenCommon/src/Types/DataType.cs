/*
 * Reads, parses, formats and writes the data type of typed objects such as attributes, variables
 * and external object items. A DataType holds a type code, a custom-type text, a length, a
 * decimals count and a sign. Candidate DataTypeCaps come lazily from the model's DataTypeProvider
 * through GetDatatypes, ConstructDatatypes and ConstructDataTypeCaps; Autocomplete, FromString and
 * ToString all search that sequence. FromString builds an instance from text, and ParseInto and
 * SetType then write it into the object's property bag, with property names chosen by the object's
 * kind. GetType reads the stored value back, and the public constructor uses it to rebuild an
 * instance from an existing object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common;
using MemberDescriptor = System.ComponentModel.MemberDescriptor;
using Color = System.Drawing.Color;
using Jalnora.Elderen.Common.Parts.ExternalObject;

namespace Jalnora.Elderen.Common.Types
{
	/// <summary>
	/// Predefined data type that can be used to type variables and attributes.
	/// </summary>
	public class DataType : DBType
	{
		/// <summary>
		/// Prefix string that specifies Attribute data type
		/// </summary>
		public const string DATATYPE_ATT_PREFIX = "Attribute:";

		/// <summary>
		/// Prefix string that specifies Domain data type
		/// </summary>
		public const string DATATYPE_DOM_PREFIX = "Domain:";

		/// <summary>
		/// Prefix string that specifies Type data type
		/// </summary>
		public const string DATATYPE_GENERIC_PREFIX = "Type:";

		/// <summary>
		/// Kept so ToString can enumerate the candidate caps again for the same model and object
		/// class.
		/// </summary>
		private readonly KBModel m_Model;
		private readonly Type m_ObjectType;

		/// <summary>
		/// Holds the custom type's description, or the text of the caps key's custom type. ToString
		/// returns it as is for reference, generic and structured types.
		/// </summary>
		private readonly string m_TypeGuid;
		/// <summary>
		/// Set only by the internal constructor. When it is not null, SetType creates the stored
		/// value from this reference instead of asking the provider by type and name.
		/// </summary>
		private readonly StructureTypeReference m_StructReference;

		/// <summary>
		/// Chooses one of three shapes. Info that is not an ITypedObject gets a domain caps with no
		/// length, decimals or sign. Structured kinds, including NONE, get a caps keyed by their
		/// structure reference. Any other type gets size flags and defaults taken from the info.
		/// </summary>
		public static DataTypeCaps ConstructDataTypeCaps(IBaseInfo typeInfo, bool strictMatch)
		{
			DataTypeCaps caps;
			ITypedObject typed = typeInfo as ITypedObject;
			if (typed == null)
			{ // Domains
				// Uses the full name here, while the other branches build the name from Namespace
				// and Name or from Name alone.
				caps = new DataTypeCaps(eDBType.GX_USRDEFTYP, new QualifiedName(typeInfo.FullName), false, false, false, 0, 0);
			}
			else if (typed.Type == eDBType.GX_USRDEFTYP || typed.Type == eDBType.GX_SDT ||
				typed.Type == eDBType.GX_BUSCOMP || typed.Type == eDBType.GX_BUSCOMP_LEVEL || typed.Type == eDBType.GX_EXTERNAL_OBJECT || typed.Type == eDBType.NONE)
			{ // Structured Types
				// Info that is not an IStructuredTypeInfo gets a null key, so the caps has no
				// structure reference.
				StructureTypeReference key = typeInfo is IStructuredTypeInfo ? ((IStructuredTypeInfo)typeInfo).Key : null;
				caps = new DataTypeCaps(typed.Type, key, new QualifiedName(typeInfo.Namespace, typeInfo.Name), false, false, false, 0, 0, 
						strictMatch);

			}
			else
			{
				// For property objects, the length, decimals and sign flags follow whether those
				// properties are browsable, and the defaults come from the info's own Length and
				// Decimals.
				PropertiesObject propObj = typeInfo as PropertiesObject;
				if (propObj != null)
				{ // Standard attribute types
					caps = new DataTypeCaps(typed.Type, null, new QualifiedName(typeInfo.Name),
							IsLengthBrowsable(propObj), IsDecimalsBrowsable(propObj), IsSignedBrowsable(propObj),
							typed.Length, typed.Decimals,
							strictMatch);
				}						
				else
				{
					// Info without a property bag allows length, decimals and sign, and its
					// defaults are zero.
					caps = new DataTypeCaps(typed.Type, null, new QualifiedName(typeInfo.Name),
							true, true, true, 0, 0, 
							strictMatch);
				}
			}
				
			return caps;
		}

		#region Public methods

		/// <summary>
		/// Get the data types accepted by the specified object.
		/// </summary>
		/// <param name="model">Model</param>
		/// <param name="classType">Type of the object.</param>
		/// <returns>The data types.</returns>
		public static ICollection<DataTypeCaps> GetTypes(KBModel model, Type classType)
		{
			// A null class type gives an empty list. Otherwise the lazy sequence is materialized
			// here, so every provider query runs before the method returns.
			List<DataTypeCaps> types = new List<DataTypeCaps>();
			if (classType != null)
			{
				foreach (DataTypeCaps caps in GetDatatypes(model, classType))
					types.Add(caps);
			}
			return types;
		}

		/// <summary>
		/// Given a partial data type name, return the first data type that starts with it.
		/// </summary>
		/// <param name="model">Model</param>
		/// <param name="objectType">Type of the object.</param>
		/// <param name="partialTypeName">Partial data type name.</param>
		/// <returns>The data type.</returns>
		public static DataTypeCaps Autocomplete(KBModel model, Type objectType, string partialTypeName)
		{
			// Both sides are upper-cased, so the prefix test ignores case. The first candidate in
			// enumeration order wins: basic types, then extended, then the rest. An empty prefix
			// matches the first candidate.
			partialTypeName = partialTypeName.ToUpper();
			foreach (DataTypeCaps caps in GetDatatypes(model, objectType))
			{
				if (caps.Name.ObjectName.ToUpper().StartsWith(partialTypeName))
					return caps;
			}

			return null;
		}

		/// <summary>
		/// Model that defines this instance.
		/// </summary>
		public KBModel Model
		{
			get { return m_Model; }
		}

		/// <summary>
		/// Type of the object.
		/// </summary>
		public Type ObjectType
		{
			get { return m_ObjectType; }
		}

		internal string TypeGuid
		{
			get { return m_TypeGuid; }
		}

		internal StructureTypeReference StructureReference
		{
			get { return m_StructReference; }
		}

		#endregion

		#region Data type construction and disposal

		/// <summary>
		/// Constructor for this instance.
		/// </summary>
		/// <param name="att">Typed entity to obtain info from.</param>
		public DataType(ITypedObject att)
		{
			// Rebuilds a DataType from what is already stored on the object, so ToString can later
			// render it.
			m_Model = att.Model;
			m_ObjectType = att.GetType();

			// GetType prefers a BasedOn reference over the direct data type property. It returns
			// null when neither is present, and then the object's own Type is used.
			object type = GetType(att);
			if (type != null)
			{
				AttCustomType customType = type as AttCustomType;
				if (customType != null)
				{
					// Symbolic reference
					Type = (eDBType)customType.DataType;
					// The description becomes TypeGuid. For references it is the text that
					// ToString returns and that SetType prefixes again.
					m_TypeGuid = customType.GetDescription(att.Model);
				}
				else
				{
					// Any non-AttCustomType value is treated as ExoItemElderenType. The cast
					// yields null for other types, so the next line would throw.
					ExoItemElderenType exoCustomType = type as ExoItemElderenType;
					{
						Type = exoCustomType.DataType;
						m_TypeGuid = exoCustomType.GetDescription(att.Model);
					}
				}
			}
			else
			{
				// In place type
				Type = att.Type;
			}

			// Size settings are copied from the object in every branch, including the reference
			// cases.
			Length = att.Length;
			Decimal = att.Decimals;
			Sign = att.Signed;
		}

		/// <summary>
		/// Starts from the caps defaults with no sign, then overrides them from the named groups
		/// "length", "decimals" and "sign" of the caps regular expression applied to the text.
		/// </summary>
		internal DataType(KBModel model, Type objectType, DataTypeCaps caps, string text)
		{
			m_Model = model;
			m_ObjectType = objectType;

			Type = caps.Key.Type;
			m_TypeGuid = caps.Key.CustomType.ToString();
			m_StructReference = caps.StructureReference;

			Length = caps.DefaultLength;
			Decimal = caps.DefaultDecimals;
			Sign = false;

			if (caps.RegularExpression != null)
			{
				// If the text does not match, every group has length zero and the defaults stay.
				Match match = caps.RegularExpression.Match(text);

				// Parses straight into the base length field. For example, a length group of "20"
				// sets Length to 20.
				if (match.Groups["length"].Length > 0)
					Jalnora.Common.Helpers.Strings.Format.ParseInteger(match.Groups["length"].Value, out m_Length);

				// TryParse leaves the field at 0 when the group text is not an integer. When there
				// is no decimals group but the text ends in ")", the default decimals are dropped
				// to 0.
				if (match.Groups["decimals"].Length > 0)
					int.TryParse(match.Groups["decimals"].Value, out m_Decimal);
				else if (text.EndsWith(")"))
					m_Decimal = 0; //data types like char() must not have decimals

				if (match.Groups["sign"].Length > 0)
					Sign = true;
			}
		}
		#endregion

		#region Data type to string conversion methods
		/// <summary>
		/// Get the data type description.
		/// </summary>
		/// <returns>The description.</returns>
		/// <remarks>
		/// String conversion is inefficient and must be used with care.  
		/// </remarks>
		public override string ToString()
		{
			// Reference, generic and structured types are written as the stored text. Only
			// attribute references get the "Attribute:" prefix; domain references are written
			// without "Domain:".
			string text = TypeGuid;

			if (Type == eDBType.GX_ATT_REF)
				return DATATYPE_ATT_PREFIX + text;

			if (Type == eDBType.GX_DOM_REF)
				return text;

			if (Type == eDBType.GENERICTYPE)
				return text;

			if (Type == eDBType.GX_SDT || Type == eDBType.GX_BUSCOMP || Type == eDBType.GX_BUSCOMP_LEVEL || Type == eDBType.GX_EXTERNAL_OBJECT)
				return text;

			// Other types are looked up by type code plus TypeGuid. When no caps matches, the raw
			// TypeGuid is returned.
			DataTypeCapsKey key = new DataTypeCapsKey(Type, new QualifiedName(TypeGuid));
			DataTypeCaps caps = GetDataType(Model, ObjectType, key);
			if (caps != null)
			{
				text = caps.Name.ObjectName;
				// Adds only the parts the caps allows. Example: a caps named "Num" with length 10,
				// decimals 2, signed and all parts allowed gives "Num(10.2-)". With only length
				// allowed and Length 20, it gives "Num(20)".
				if (caps.AllowLength || caps.AllowSign || caps.AllowDecimals)
				{
					text += "(";
					if (caps.AllowLength)
						text += Jalnora.Common.Helpers.Strings.Format.FormatInteger(Length);
					if (caps.AllowDecimals)
						text += "." + Decimal.ToString();
					if (caps.AllowSign && Sign)
						text += "-";
					text += ")";
				}
			}

			return text;
		}
		#endregion

		#region Static get and set type members

		/// <summary>
		/// Not anchored, so IsMatch succeeds when any substring fits. It is only a rough filter
		/// before the per-caps match in FromString.
		/// </summary>
		private static readonly Regex m_GeneralRegEx = new Regex(@"[A-Za-z]+(\([0-9]+(.[0-9]+)?-?\))?");

		/// <summary>
		/// Convert a string into a specified object data type.
		/// </summary>
		/// <param name="model">Model</param>
		/// <param name="text">Data type.</param>
		/// <param name="obj">Object hosting the data type.</param>
		/// <returns>True if successful, false otherwise.</returns>
		public static bool ParseInto(KBModel model, string text, ITypedObject obj)
		{
			// Candidates are chosen by the runtime type of the object, so the same text can be
			// valid for one kind of object and not for another.
			DataType type = FromString(model, text, obj.GetType());
			if (type == null)
				return false;

			SetType(model, obj, type, false); //false means that NONE type isn't allowed - in this method NONE type is not accepted

			return true;
		}

		internal static DataType FromString(KBModel model, string text, Type objectType)
		{
			return FromString(model, text, objectType, false);
		}

		internal static DataType FromString(KBModel model, string text, Type objectType, bool strictMatch)
		{
			// The prefix test ignores case, and the text must be longer than the prefix, so a bare
			// "Domain:" falls through to the general parse. The name after the prefix serves both
			// as the caps name and as the parse text.
			if (text.Length > DATATYPE_DOM_PREFIX.Length && string.Compare(DATATYPE_DOM_PREFIX, text.Substring(0, DATATYPE_DOM_PREFIX.Length), true) == 0)
				return new DataType(model, objectType, new DataTypeCaps(eDBType.GX_DOM_REF, new QualifiedName(text.Substring(DATATYPE_DOM_PREFIX.Length))), text.Substring(DATATYPE_DOM_PREFIX.Length));

			// Accepts "Attribute:" or the short "Att:". The name is everything after the first
			// colon, whichever prefix matched.
			if ((text.Length > DATATYPE_ATT_PREFIX.Length && string.Compare(DATATYPE_ATT_PREFIX, text.Substring(0, DATATYPE_ATT_PREFIX.Length), true) == 0) ||
					(text.Length > 4 && string.Compare("Att:", text.Substring(0, 4), true) == 0))
			{
				string attributeName = text.Substring(text.IndexOf(':') + 1);
				return new DataType(model, objectType, new DataTypeCaps(eDBType.GX_ATT_REF, new QualifiedName(attributeName)), attributeName);
			}

			if (!m_GeneralRegEx.IsMatch(text))
				return null;

			// The text is also passed as a name filter, so only caps that match it are built. The
			// first caps whose IsMatch accepts the text becomes the result.
			foreach (DataTypeCaps caps in GetDatatypes(model, objectType, text, strictMatch))
			{
				if (caps.IsMatch(text))
					return new DataType(model, objectType, caps, text);
			}

			return null;
		}

		/// <summary>
		/// Change the data type of a typed object.
		/// </summary>
		/// <param name="model">Model</param>
		/// <param name="dtCaps">Data type</param>
		/// <param name="obj">Object.</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public static bool SetType(KBModel model, DataTypeCaps dtCaps, ITypedObject obj)
		{
			return SetType(model, dtCaps, obj, false);
		}

		/// <summary>
		/// Change the data type of a typed object.
		/// </summary>
		/// <param name="model">Model</param>
		/// <param name="dtCaps">Data type</param>
		/// <param name="obj">Object.</param>
		/// <param name="allowNone">If NONE data type is allowed</param>
		/// <returns>True if succeeded, false otherwise.</returns>
		public static bool SetType(KBModel model, DataTypeCaps dtCaps, ITypedObject obj, bool allowNone)
		{
			// The caps name is used as the parse text, so size settings come from the caps
			// defaults unless the name itself fills the regex groups.
			return SetType(model, obj, new DataType(model, obj.GetType(), dtCaps, dtCaps.Name.ToString()), allowNone);
		}

		/// <summary>
		/// Collects every property change in a list and applies them in one SetPropertyValues call.
		/// Length, decimals and sign are written afterwards, only for direct types.
		/// </summary>
		internal static bool SetType(KBModel model, ITypedObject obj, DataType type, bool allowNone = false)
		{
			List<KeyValuePair<string, object>> properties = new List<KeyValuePair<string, object>>();

			PropertiesObject propObj = PropertiesObject.GetFrom(obj);
			if (propObj == null)
				return false;

			bool result = false;
			bool setSizeParams = false;
			if (type.Type == eDBType.NONE && !allowNone)
				return false;

			//Domain and Attribute behave differently since we have the "BasedOn" property
			//which, when a Domain or Attribute are selected, can be set with those values
			//and the type should be dependent of this property and set it to "NONE".

			if (type.Type == eDBType.GX_DOM_REF || type.Type == eDBType.GX_ATT_REF)
			{
				// The prefixed reference text goes through the BasedOn property's own converter
				// with the invariant culture. If that descriptor is missing, nothing is queued,
				// yet the empty update still returns true.
				string type_prefix = (type.Type == eDBType.GX_DOM_REF ? DATATYPE_DOM_PREFIX : DATATYPE_ATT_PREFIX);
				PropertyManager.PropertySpecDescriptor basedOnProperty = propObj.GetPropertyDescriptor(BasedOnPropertyName(obj));
				if (basedOnProperty != null)
				{
					System.ComponentModel.ITypeDescriptorContext context = new TypeDescriptorContext(basedOnProperty, propObj);
					properties.Add(
						new KeyValuePair<string, object>(BasedOnPropertyName(obj), basedOnProperty.Converter.ConvertFrom(context, System.Globalization.CultureInfo.InvariantCulture, (type_prefix + type.TypeGuid))));
				}
			}
			else if (type.Type == eDBType.GENERICTYPE)
			{
				// Elderen Types Custom Property...
				if (propObj is IGenericTypesResolver)
				{
					// Only a positive id is stored. A non-positive id, or a property object that
					// is not a resolver, leaves the object unchanged while the method still
					// succeeds.
					int id = (propObj as IGenericTypesResolver).GetId(type.TypeGuid);

					if (id > 0)
					{
						ExoItemElderenType bt = ExoItemElderenType.Create(propObj, eDBType.GENERICTYPE, id);
						properties.Add(new KeyValuePair<string, object>(DataTypePropertyName(obj), bt));
					}
				}

			}
			else
			{

				// A direct type replaces any existing BasedOn link. Variables also have their
				// "Domain" property cleared.
				if (propObj.GetPropertyValue(BasedOnPropertyName(obj)) != null)
				{
					properties.Add(new KeyValuePair<string, object>(BasedOnPropertyName(obj), null));
					if (propObj is Variable)
						properties.Add(new KeyValuePair<string, object>("Domain", null));
				}

				object dataType;
				if (type.StructureReference != null)
					dataType = AttCustomType.CreateFromReference(type.StructureReference, type.Type);
				else
				{
					// Basic types are resolved by type code alone, so any custom-type text is
					// ignored for them.
					string typeGuid = type.TypeGuid;
					if (BasicDataTypeInfo.Types(model).ContainsKey(type.Type))
						typeGuid = null;
					dataType = DataTypeProvider.GetProvider(model).GetTypeByType_Name(type.Type, typeGuid, obj);
				}

				// External object items store the value wrapped in an ExoItemElderenType built
				// from the property object.
				if (obj is Jalnora.Elderen.Common.Parts.ExternalObject.IExternalObjectItem)
					dataType = Jalnora.Elderen.Common.CustomTypes.ExoItemElderenType.Create(propObj, dataType as AttCustomType);

				properties.Add(new KeyValuePair<string, object>(DataTypePropertyName(obj), dataType));
				// Size settings are written only for real types, never for NONE.
				setSizeParams = type.Type != eDBType.NONE;
			}

			try
			{
				propObj.SetPropertyValues(properties);
				if (setSizeParams)
				{
					// Each size property is written only when it is browsable and differs from the
					// current value, which avoids needless property changes.
					if (IsLengthBrowsable(propObj) && type.Length != obj.Length)
						obj.Length = type.Length;
					if (IsDecimalsBrowsable(propObj) && type.Decimal != obj.Decimals)
						obj.Decimals = type.Decimal;
					if (IsSignedBrowsable(propObj) && type.Sign != obj.Signed)
						obj.Signed = type.Sign;
				}
				result = true;
			}
			catch (Exception ex)
			{
				// Failures are traced rather than thrown, so callers only see a false result.
				Trace.TraceError("Jalnora.Packages.Editors.DataType.SetType exception: " + ex.Message);
			}

			return result;
		}

		/// <summary>
		/// Returns the property that holds a BasedOn link for this object's kind. The
		/// ExternalObjectGenericType check comes first, so that kind gets an empty name even if it
		/// also implements IExternalObjectItem.
		/// </summary>
		private static string BasedOnPropertyName(object obj)
		{
			if (obj is ExternalObjectGenericType)
				return "";
			else if (obj is Jalnora.Elderen.Common.Parts.ExternalObject.IExternalObjectItem)
				return "ExoItemBasedOn";
			else
				return "idBasedOn";
		}

		/// <summary>
		/// Returns the property that holds a direct data type, in the same kind order as
		/// BasedOnPropertyName.
		/// </summary>
		private static string DataTypePropertyName(object obj)
		{
			if (obj is ExternalObjectGenericType)
				return "ExoGenTypeDefault";
			else if (obj is Jalnora.Elderen.Common.Parts.ExternalObject.IExternalObjectItem)
				return "ExoItemType";
			else
				return "ATTCUSTOMTYPE";
		}

		private static bool IsLengthBrowsable(PropertiesObject propObj)
		{
			// External object items always count as having length, decimals and sign. Other
			// objects ask their descriptors; for length, either "Length" or "AttMaxLen" being
			// browsable is enough.
			if (propObj is Jalnora.Elderen.Common.Parts.ExternalObject.IExternalObjectItem)
				return true;

			return propObj.GetPropertyDescriptor("Length").IsBrowsable || propObj.GetPropertyDescriptor("AttMaxLen").IsBrowsable;
		}
		private static bool IsDecimalsBrowsable(PropertiesObject propObj)
		{
			if (propObj is Jalnora.Elderen.Common.Parts.ExternalObject.IExternalObjectItem)
				return true;

			return propObj.GetPropertyDescriptor("Decimals").IsBrowsable;
		}
		private static bool IsSignedBrowsable(PropertiesObject propObj)
		{
			if (propObj is Jalnora.Elderen.Common.Parts.ExternalObject.IExternalObjectItem)
				return true;

			return propObj.GetPropertyDescriptor("Signed").IsBrowsable;
		}

		/// <summary>
		/// Get the data type of the specified typed object.
		/// </summary>
		/// <param name="obj">Typed object.</param>
		/// <returns>The data type.</returns>
		public static object GetType(object obj)
		{
			// Returns an AttCustomType when the BasedOn link points to an Attribute or a Domain,
			// identified by class GUID. Any other BasedOn link gives null. Without a link it
			// returns the data type property's value.
			IPropertyBag propObj = PropertyBag.GetFrom(obj);

			if (propObj != null)
			{
				BasedOnReference bsrf = propObj.GetPropertyValue(BasedOnPropertyName(obj)) as BasedOnReference;
				if (bsrf != null)
				{
					// The serialized reference is the text that later becomes TypeGuid in the
					// public constructor.
					StructureTypeReference refste = new StructureTypeReference(bsrf.Key.Type, bsrf.Key.Id);
					if (bsrf.Key.Type == typeof(Jalnora.Elderen.Common.Objects.Attribute).GUID)
						return new AttCustomType(StructureTypeReference.SerializeToString(refste), (byte)eDBType.GX_ATT_REF);
					else if (bsrf.Key.Type == typeof(Jalnora.Elderen.Common.Objects.Domain).GUID)
						return new AttCustomType(StructureTypeReference.SerializeToString(refste), (byte)eDBType.GX_DOM_REF);
				}
				else
				{
					try
					{
						return propObj.GetPropertyValue(DataTypePropertyName(obj));
					}
					catch (Exception ex)
					{
						// A read failure is logged and null is returned, which the constructor
						// treats as an in-place type.
						ExceptionManager.LogException(new Jalnora.Common.Diagnostics.GxException("Jalnora.Packages.Editors.DataType.GetType exception: " + ex.Message));
					}
				}
			}
			return null;
		}

		/// <summary>
		/// For attributes and variables, set its type to default.
		/// </summary>
		public static bool SetDefault(ITypedObject obj)
		{
			// Delegates the default type choice entirely to DefaultType.Calculate.
			return DefaultType.Calculate(obj);
		}
		#endregion

		#region Private static member functions

		protected static IEnumerable<DataTypeCaps> GetDatatypes(KBModel model, Type objectType)
		{
			return GetDatatypes(model, objectType, null);
		}
		protected static IEnumerable<DataTypeCaps> GetDatatypes(KBModel model, Type objectType, string name)
		{
			return GetDatatypes(model, objectType, name, false);
		}
		protected static IEnumerable<DataTypeCaps> GetDatatypes(KBModel model, Type objectType, string name, bool strictMatch)
		{
			// Each group's flag is cleared after it is handled, so the last block sees only the
			// remaining flags. The sequence is lazy: no provider query runs until enumeration, and
			// an early return in the caller stops the remaining queries.
			ObjectBaseTypeValue flags = DataTypeProvider.GetBaseType(objectType);

			DataTypeProvider provider = DataTypeProvider.GetProvider(model);

			if ((flags & ObjectBaseTypeValue.Basic) != 0)
			{
				List<eDBType> excludedTypes = new List<eDBType>();

				// Basic types listed by ExcludeBasicTypeAttribute on the object class are left out
				// of the candidates.
				foreach (ExcludeBasicTypeAttribute att in Jalnora.Common.Helpers.Generics.TypeInformation.GetAttributes<ExcludeBasicTypeAttribute>(objectType))
					excludedTypes.Add(att.Value);

				flags &= ~ObjectBaseTypeValue.Basic;
				foreach (DataTypeCaps caps in ConstructDatatypes(provider.GetTypes(model, ObjectBaseTypeValue.Basic, excludedTypes).Cast<IBaseInfo>(), name, strictMatch))
					yield return caps;
			}
			
			if ((flags & ObjectBaseTypeValue.Extended) != 0)
			{
				flags &= ~ObjectBaseTypeValue.Extended;
				foreach (DataTypeCaps caps in ConstructDatatypes(provider.GetTypes(model, ObjectBaseTypeValue.Extended).Cast<IBaseInfo>(), name, strictMatch))
					yield return caps;
			}

			if (flags != 0)
			{
				if (name == null)
				{
					foreach (DataTypeCaps caps in ConstructDatatypes(provider.GetTypes(model, flags).Cast<IBaseInfo>(), null, strictMatch))
						yield return caps;
				}
				else
				{
					// With a name, the remaining flags yield at most one caps, found by name
					// through the provider. Without a name, every remaining type is listed.
					IBaseInfo type = provider.GetType(model, flags, null, name);
					if (type != null)
						yield return ConstructDataTypeCaps(type, strictMatch);
				}
			}
		}

		/// <summary>
		/// A null or empty name keeps every type. Otherwise only caps whose IsMatch accepts the
		/// name are yielded.
		/// </summary>
		private static IEnumerable<DataTypeCaps> ConstructDatatypes(IEnumerable<IBaseInfo> typesInfo, string name, bool strictMatch)
		{
			foreach (IBaseInfo typeInfo in typesInfo)
			{
				DataTypeCaps caps = ConstructDataTypeCaps(typeInfo, strictMatch);
				if (string.IsNullOrEmpty(name) || caps.IsMatch(name))
					yield return ConstructDataTypeCaps(typeInfo, strictMatch);
			}
		}

		/// <summary>
		/// A linear search over all candidates for an equal key; it returns null when none is
		/// equal.
		/// </summary>
		private static DataTypeCaps GetDataType(KBModel model, Type objectType, DataTypeCapsKey key)
		{
			foreach (DataTypeCaps caps in GetDatatypes(model, objectType))
			{
				if (caps.Key.Equals(key))
					return caps;
			}
			return null;
		}
		#endregion

	}
}
