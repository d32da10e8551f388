/*
 * Gives typed access to settings stored in a string-keyed property bag, for two groups of
 * settings, EXOMETH and EXOPARAM. Each setting has a display-name property holding its label, plus
 * a static getter and setter that call GetPropertyValue<T> or SetPropertyValue on the IPropertyBag
 * the caller passes in, so these classes keep no state of their own and all values live in the
 * caller's bag. Settings with a fixed set of choices pair an enum, whose members carry
 * EnumerationValue strings, with a _Values class of the same strings as constants. The bag stores
 * the string. Several setters first pass the value and that _Values type to
 * Properties.ValueInConstants, and only then write the bag. EXOPARAM also declares the key strings
 * under which its settings are stored.
 */
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.WebForm;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		#region EXOMETH

		public static partial class EXOMETH
		{
			/// <summary>
			/// Choices for how an external member is bound. Each member's EnumerationValue text
			/// equals the constant of the same name in ExternalMemberType_Values, so Instance (1)
			/// and "idExoExternalMemberInstance" name the same choice and must be edited together.
			/// </summary>
			public enum ExternalMemberType_Enum
			{
				[EnumerationValue("idExoExternalMemberDefault")] Default = 0,
				[EnumerationValue("idExoExternalMemberInstance")] Instance = 1,
				[EnumerationValue("idExoExternalMemberStatic")] Static = 2
			}

			/// <summary>
			/// Holds the string forms of ExternalMemberType_Enum as const fields, so they can be
			/// used where a compile-time constant is required, such as switch labels and attribute
			/// arguments.
			/// </summary>
			public static class ExternalMemberType_Values
			{
				public const string Default = "idExoExternalMemberDefault";
				public const string Instance = "idExoExternalMemberInstance";
				public const string Static = "idExoExternalMemberStatic";
			}
			/// <summary>
			/// The Java throws flag is kept as the text "NO" or "YES" rather than as a Boolean. No
			/// is 0 and Yes is 1 in the enum, but SetJavaMethodThrowsExceptions writes the string,
			/// not the number.
			/// </summary>
			public enum JavaMethodThrowsExceptions_Enum
			{
				[EnumerationValue("NO")] No = 0,
				[EnumerationValue("YES")] Yes = 1
			}

			/// <summary>
			/// Callers compare the string returned by GetJavaMethodThrowsExceptions against these
			/// constants. This class is also the type that SetJavaMethodThrowsExceptions hands to
			/// ValueInConstants.
			/// </summary>
			public static class JavaMethodThrowsExceptions_Values
			{
				public const string No = "NO";
				public const string Yes = "YES";
			}
			/// <summary>
			/// Parameter style choice. Bare maps to "idBare" and Wrapped maps to "idWrapped",
			/// matching ParametersStyle_Values field for field.
			/// </summary>
			public enum ParametersStyle_Enum
			{
				[EnumerationValue("idBare")] Bare = 0,
				[EnumerationValue("idWrapped")] Wrapped = 1
			}

			/// <summary>
			/// SetParametersStyle passes this class by type to ValueInConstants, so the constants
			/// declared here are the set that check is given.
			/// </summary>
			public static class ParametersStyle_Values
			{
				public const string Bare = "idBare";
				public const string Wrapped = "idWrapped";
			}
			/// <summary>
			/// SOAP protocol choice. For example, Soap12 has the number 1 and the text "idSoap12",
			/// and SetProtocol stores that text, not the 1.
			/// </summary>
			public enum Protocol_Enum
			{
				[EnumerationValue("idSoap11")] Soap11 = 0,
				[EnumerationValue("idSoap12")] Soap12 = 1
			}

			/// <summary>
			/// These are the strings SetProtocol accepts. GetProtocol returns the stored string, so
			/// comparing it with Protocol_Values.Soap11 or Soap12 tells which version a bag holds.
			/// </summary>
			public static class Protocol_Values
			{
				public const string Soap11 = "idSoap11";
				public const string Soap12 = "idSoap12";
			}
			/// <summary>
			/// Binding style. Rpc's text is "idRPC" in capitals, so code comparing stored strings
			/// must use Style_Values.Rpc rather than a spelling built from the member name.
			/// </summary>
			public enum Style_Enum
			{
				[EnumerationValue("idDocument")] Document = 0,
				[EnumerationValue("idRPC")] Rpc = 1
			}

			public static class Style_Values
			{
				public const string Document = "idDocument";
				public const string Rpc = "idRPC";
			}
			/// <summary>
			/// Encoding choice: Encoded is 0 with text "idEncoded", and Literal is 1 with text
			/// "idLiteral". SetUse checks against the string form in Use_Values.
			/// </summary>
			public enum Use_Enum
			{
				[EnumerationValue("idEncoded")] Encoded = 0,
				[EnumerationValue("idLiteral")] Literal = 1
			}

			public static class Use_Values
			{
				public const string Encoded = "idEncoded";
				public const string Literal = "idLiteral";
			}
			/// <summary>
			/// Writes the value under the Exoitemexttypebeanjava key exactly as passed. Unlike the
			/// setters that call ValueInConstants, it checks nothing before writing.
			/// </summary>
			public static void SetExoitemexttypebeanjava(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(Exoitemexttypebeanjava, value);
			}
			/// <summary>
			/// How a collection is laid out in XML: Sequence ("idXmlCollectionSequence") or Wrapped
			/// ("idXmlCollectionWrapped"). ParametersStyle_Enum also has a member named Wrapped but
			/// with the text "idWrapped", so values from the two enums cannot be swapped.
			/// </summary>
			public enum CollectionSerialization_Enum
			{
				[EnumerationValue("idXmlCollectionSequence")] Sequence = 0,
				[EnumerationValue("idXmlCollectionWrapped")] Wrapped = 1
			}

			/// <summary>
			/// This is the class that EXOMETH.SetCollectionSerialization names in its
			/// ValueInConstants call. EXOPARAM's setter names the class under EXOPARAM instead.
			/// </summary>
			public static class CollectionSerialization_Values
			{
				public const string Sequence = "idXmlCollectionSequence";
				public const string Wrapped = "idXmlCollectionWrapped";
			}
			/// <summary>
			/// Label only. It is shown text and plays no part in the lookup, which goes through the
			/// ExternalTypeCSHARP key.
			/// </summary>
			public static System.String ExternalTypeCSHARP_DisplayName
			{
				get { return ".Net External Type"; }
			}

			/// <summary>
			/// Each accessor takes the bag as an argument and keeps nothing itself. Two calls with
			/// different bags therefore read each bag's own setting, and the value returned is
			/// whatever that bag holds under the key.
			/// </summary>
			public static System.String GetExternalTypeCSHARP(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalTypeCSHARP);
			}

			/// <summary>
			/// Stores the value as given. No allowed-value check runs here, so any string, null
			/// included, is handed on to SetPropertyValue.
			/// </summary>
			public static void SetExternalTypeCSHARP(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalTypeCSHARP, value);
			}
			public static System.String ExternalTypeIOS_DisplayName
			{
				get { return "iOS External Type"; }
			}

			public static System.String GetExternalTypeIOS(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalTypeIOS);
			}

			public static void SetExternalTypeIOS(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalTypeIOS, value);
			}
			public static System.String ExternalTypeJAVA_DisplayName
			{
				get { return "Java External Type"; }
			}

			public static System.String GetExternalTypeJAVA(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalTypeJAVA);
			}

			public static void SetExternalTypeJAVA(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalTypeJAVA, value);
			}
			public static System.String ExternalTypeNETCORE_DisplayName
			{
				get { return ".Net Core External Type"; }
			}

			public static System.String GetExternalTypeNETCORE(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalTypeNETCORE);
			}

			public static void SetExternalTypeNETCORE(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalTypeNETCORE, value);
			}
			public static System.String ExternalTypeRuby_DisplayName
			{
				get { return "Ruby External Type"; }
			}

			public static System.String GetExternalTypeRuby(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalTypeRuby);
			}

			public static void SetExternalTypeRuby(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalTypeRuby, value);
			}
			public static System.String Collection_DisplayName
			{
				get { return "Collection"; }
			}

			/// <summary>
			/// The setting is typed as Boolean at both ends. SetCollection takes a Boolean, so when
			/// written through these methods the bag holds a Boolean under this key, matching the
			/// type argument the getter asks for.
			/// </summary>
			public static System.Boolean GetCollection(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(Collection);
			}

			public static void SetCollection(Jalnora.Common.Properties.IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(Collection, value);
			}
			public static System.String Length_DisplayName
			{
				get { return "Length"; }
			}

			/// <summary>
			/// Length is an Int32, and neither accessor checks its range. Zero or negative numbers
			/// are stored and returned as passed.
			/// </summary>
			public static System.Int32 GetLength(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(Length);
			}

			public static void SetLength(Jalnora.Common.Properties.IPropertyBag properties, System.Int32 value)
			{
				properties.SetPropertyValue(Length, value);
			}
			public static System.String Signed_DisplayName
			{
				get { return "Signed"; }
			}

			/// <summary>
			/// Signed is a Boolean flag read and written under its own key, with no link in this
			/// code to Length or Type.
			/// </summary>
			public static System.Boolean GetSigned(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(Signed);
			}

			public static void SetSigned(Jalnora.Common.Properties.IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(Signed, value);
			}
			public static System.String Type_DisplayName
			{
				get { return "Type"; }
			}

			/// <summary>
			/// This method takes a property bag, so it is a separate overload from
			/// object.GetType(). It returns the stored ElderenType of the setting, not a CLR
			/// System.Type.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.ElderenType GetType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ElderenType>(Type);
			}

			/// <summary>
			/// Stores the ElderenType object itself, not a name for it. The getter above reads the
			/// same key with the same type argument.
			/// </summary>
			public static void SetType(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ElderenType value)
			{
				properties.SetPropertyValue(Type, value);
			}
			public static System.String CollectionSerialization_DisplayName
			{
				get { return "Collection Serialization"; }
			}

			public static System.String GetCollectionSerialization(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(CollectionSerialization);
			}

			/// <summary>
			/// Works in two steps, in this order: the value and the CollectionSerialization_Values
			/// type go to ValueInConstants, then the bag is written. If that call throws,
			/// SetPropertyValue never runs and the bag keeps its previous value.
			/// </summary>
			public static void SetCollectionSerialization(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				Properties.ValueInConstants<System.String>(value, typeof(Properties.EXOMETH.CollectionSerialization_Values));
				properties.SetPropertyValue(CollectionSerialization, value);
			}
			public static System.String ModuleMemberPathJS_DisplayName
			{
				get { return "Javascript Module Path"; }
			}

			/// <summary>
			/// The Javascript module path is a plain string, stored and returned unchanged with no
			/// check.
			/// </summary>
			public static System.String GetModuleMemberPathJS(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ModuleMemberPathJS);
			}

			public static void SetModuleMemberPathJS(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ModuleMemberPathJS, value);
			}
			public static System.String Action_DisplayName
			{
				get { return "Action"; }
			}

			/// <summary>
			/// Action and Address, just below, are plain strings with no allowed-value check,
			/// unlike Use, Style and Protocol.
			/// </summary>
			public static System.String GetAction(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Action);
			}

			public static void SetAction(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(Action, value);
			}
			public static System.String Address_DisplayName
			{
				get { return "Address"; }
			}

			public static System.String GetAddress(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Address);
			}

			public static void SetAddress(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(Address, value);
			}
			public static System.String ExternalName_DisplayName
			{
				get { return "External Name"; }
			}

			public static System.String GetExternalName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalName);
			}

			public static void SetExternalName(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalName, value);
			}
			public static System.String Use_DisplayName
			{
				get { return "Use"; }
			}

			public static System.String GetUse(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Use);
			}

			/// <summary>
			/// Same check-then-write order as SetCollectionSerialization. For example, SetUse(bag,
			/// Use_Values.Literal) passes "idLiteral" and typeof(Use_Values) to ValueInConstants,
			/// then stores "idLiteral" under the Use key.
			/// </summary>
			public static void SetUse(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				Properties.ValueInConstants<System.String>(value, typeof(Properties.EXOMETH.Use_Values));
				properties.SetPropertyValue(Use, value);
			}
			public static System.String IsFactory_DisplayName
			{
				get { return "Is Factory"; }
			}

			/// <summary>
			/// IsFactory and IsStatic are separate Boolean settings. Nothing here keeps them
			/// consistent with each other or with ExternalMemberType_Enum.
			/// </summary>
			public static System.Boolean GetIsFactory(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(IsFactory);
			}

			public static void SetIsFactory(Jalnora.Common.Properties.IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(IsFactory, value);
			}
			public static System.String IsStatic_DisplayName
			{
				get { return "Is Static"; }
			}

			public static System.Boolean GetIsStatic(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(IsStatic);
			}

			public static void SetIsStatic(Jalnora.Common.Properties.IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(IsStatic, value);
			}
			/// <summary>
			/// The label "EnableMTOM" is the member name with no space added, unlike most labels
			/// here. Only the label differs; the value is a Boolean like the other flags.
			/// </summary>
			public static System.String EnableMTOM_DisplayName
			{
				get { return "EnableMTOM"; }
			}

			public static System.Boolean GetEnableMTOM(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(EnableMTOM);
			}

			public static void SetEnableMTOM(Jalnora.Common.Properties.IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(EnableMTOM, value);
			}
			public static System.String ParametersStyle_DisplayName
			{
				get { return "Parameters Style"; }
			}

			public static System.String GetParametersStyle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ParametersStyle);
			}

			/// <summary>
			/// Checks the value against ParametersStyle_Values before storing it. A caller passing
			/// the enum member name "Bare" instead of "idBare" is handing over a string that is not
			/// one of those constants.
			/// </summary>
			public static void SetParametersStyle(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				Properties.ValueInConstants<System.String>(value, typeof(Properties.EXOMETH.ParametersStyle_Values));
				properties.SetPropertyValue(ParametersStyle, value);
			}
			public static System.String PortTypeName_DisplayName
			{
				get { return "PortTypeName"; }
			}

			/// <summary>
			/// Port type name and namespace are free strings. Their labels, "PortTypeName" and
			/// "PortTypeNamespace", are the member names without spaces.
			/// </summary>
			public static System.String GetPortTypeName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(PortTypeName);
			}

			public static void SetPortTypeName(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(PortTypeName, value);
			}
			public static System.String PortTypeNamespace_DisplayName
			{
				get { return "PortTypeNamespace"; }
			}

			public static System.String GetPortTypeNamespace(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(PortTypeNamespace);
			}

			public static void SetPortTypeNamespace(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(PortTypeNamespace, value);
			}
			public static System.String Protocol_DisplayName
			{
				get { return "Protocol"; }
			}

			public static System.String GetProtocol(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Protocol);
			}

			/// <summary>
			/// Checks against Protocol_Values, then stores. Passing "idSoap12" matches a constant
			/// there, whereas "Soap12", the enum member name, is not among those constants.
			/// </summary>
			public static void SetProtocol(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				Properties.ValueInConstants<System.String>(value, typeof(Properties.EXOMETH.Protocol_Values));
				properties.SetPropertyValue(Protocol, value);
			}
			public static System.String RequestNamespace_DisplayName
			{
				get { return "Request Namespace"; }
			}

			/// <summary>
			/// The request and response namespaces, response XML name and return element name and
			/// namespace below are independent strings. Nothing in these accessors ties one to
			/// another, so keeping them consistent is up to the caller.
			/// </summary>
			public static System.String GetRequestNamespace(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(RequestNamespace);
			}

			public static void SetRequestNamespace(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(RequestNamespace, value);
			}
			public static System.String ResponseXmlName_DisplayName
			{
				get { return "Response XML Name"; }
			}

			public static System.String GetResponseXmlName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ResponseXmlName);
			}

			public static void SetResponseXmlName(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ResponseXmlName, value);
			}
			public static System.String ResponseNamespace_DisplayName
			{
				get { return "Response Namespace"; }
			}

			public static System.String GetResponseNamespace(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ResponseNamespace);
			}

			public static void SetResponseNamespace(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ResponseNamespace, value);
			}
			public static System.String XmlReturnElementName_DisplayName
			{
				get { return "XML Return Element Name"; }
			}

			public static System.String GetXmlReturnElementName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(XmlReturnElementName);
			}

			public static void SetXmlReturnElementName(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(XmlReturnElementName, value);
			}
			public static System.String XmlReturnElementNamespace_DisplayName
			{
				get { return "XML Return Element Namespace"; }
			}

			public static System.String GetXmlReturnElementNamespace(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(XmlReturnElementNamespace);
			}

			public static void SetXmlReturnElementNamespace(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(XmlReturnElementNamespace, value);
			}
			public static System.String Style_DisplayName
			{
				get { return "Style"; }
			}

			public static System.String GetStyle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Style);
			}

			/// <summary>
			/// Checks against Style_Values before writing. Because of the capitals, "idRPC" is the
			/// stored form for Rpc, and a caller must pass that exact constant.
			/// </summary>
			public static void SetStyle(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				Properties.ValueInConstants<System.String>(value, typeof(Properties.EXOMETH.Style_Values));
				properties.SetPropertyValue(Style, value);
			}
			public static System.String JavaMethodThrowsExceptions_DisplayName
			{
				get { return "Java Method Throws Exceptions"; }
			}

			public static System.String GetJavaMethodThrowsExceptions(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(JavaMethodThrowsExceptions);
			}

			/// <summary>
			/// Checks against JavaMethodThrowsExceptions_Values, whose only constants are "NO" and
			/// "YES". A Boolean-looking string such as "true" is not one of them.
			/// </summary>
			public static void SetJavaMethodThrowsExceptions(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				Properties.ValueInConstants<System.String>(value, typeof(Properties.EXOMETH.JavaMethodThrowsExceptions_Values));
				properties.SetPropertyValue(JavaMethodThrowsExceptions, value);
			}
			public static System.String XmlName_DisplayName
			{
				get { return "XML Name"; }
			}

			public static System.String GetXmlName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(XmlName);
			}

			public static void SetXmlName(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(XmlName, value);
			}
			public static System.String ExternalNameAndroid_DisplayName
			{
				get { return "Android External Name"; }
			}

			/// <summary>
			/// Each platform's external name (Android, .Net, iOS, Java, Javascript, .Net Core,
			/// Ruby) is its own setting with its own accessor pair. None of them falls back to
			/// ExternalName in this code.
			/// </summary>
			public static System.String GetExternalNameAndroid(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalNameAndroid);
			}

			public static void SetExternalNameAndroid(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalNameAndroid, value);
			}
			public static System.String ExternalNameCSHARP_DisplayName
			{
				get { return ".Net External Name"; }
			}

			public static System.String GetExternalNameCSHARP(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalNameCSHARP);
			}

			public static void SetExternalNameCSHARP(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalNameCSHARP, value);
			}
			public static System.String ExternalNameIOS_DisplayName
			{
				get { return "iOS External Name"; }
			}

			public static System.String GetExternalNameIOS(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalNameIOS);
			}

			public static void SetExternalNameIOS(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalNameIOS, value);
			}
			public static System.String ExternalNameJAVA_DisplayName
			{
				get { return "Java External Name"; }
			}

			public static System.String GetExternalNameJAVA(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalNameJAVA);
			}

			public static void SetExternalNameJAVA(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalNameJAVA, value);
			}
			public static System.String ExternalNameJS_DisplayName
			{
				get { return "Javascript External Name"; }
			}

			public static System.String GetExternalNameJS(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalNameJS);
			}

			public static void SetExternalNameJS(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalNameJS, value);
			}
			public static System.String ExternalNameNETCORE_DisplayName
			{
				get { return ".Net Core External Name"; }
			}

			public static System.String GetExternalNameNETCORE(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalNameNETCORE);
			}

			public static void SetExternalNameNETCORE(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalNameNETCORE, value);
			}
			public static System.String ExternalNameRuby_DisplayName
			{
				get { return "Ruby External Name"; }
			}

			public static System.String GetExternalNameRuby(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalNameRuby);
			}

			public static void SetExternalNameRuby(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalNameRuby, value);
			}
			public static System.String ExternalObjectType_DisplayName
			{
				get { return "ExternalObjectType"; }
			}

			/// <summary>
			/// ExternalObjectType is read and written as an Int32 and stored as given, with no
			/// check on the number.
			/// </summary>
			public static System.Int32 GetExternalObjectType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(ExternalObjectType);
			}

			public static void SetExternalObjectType(Jalnora.Common.Properties.IPropertyBag properties, System.Int32 value)
			{
				properties.SetPropertyValue(ExternalObjectType, value);
			}
			public static System.String InternalName_DisplayName
			{
				get { return "Internal Name"; }
			}

			/// <summary>
			/// The internal name is a plain string, kept apart from ExternalName and XmlName.
			/// </summary>
			public static System.String GetInternalName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(InternalName);
			}

			public static void SetInternalName(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(InternalName, value);
			}
		}
		#endregion

		#region EXOPARAM

		public static partial class EXOPARAM
		{
			/// <summary>
			/// In the EXOPARAM accessors, unqualified key names bind to the constants declared in
			/// EXOPARAM. Each constant is the exact string the bag is indexed by, so changing one
			/// means values written under the old string are no longer read by these accessors.
			/// </summary>
			public const string DataTypeString = @"DataTypeString";
			/// <summary>
			/// The label returns the key constant itself, so the shown text is "DataTypeString" and
			/// renaming the key also changes the label.
			/// </summary>
			public static string DataTypeString_DisplayName => DataTypeString;
			public static System.String GetDataTypeString(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(DataTypeString);
			}

			public static void SetDataTypeString(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(DataTypeString, value);
			}
			/// <summary>
			/// Stored under "ExoItemBasedOn" as a BasedOnReference object rather than as a string.
			/// </summary>
			public const string BasedOn = @"ExoItemBasedOn";
			public static System.String BasedOn_DisplayName
			{
				get { return "Based on"; }
			}

			/// <summary>
			/// Reads with BasedOnReference as the type argument, the same type SetBasedOn writes,
			/// under the same key.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.BasedOnReference GetBasedOn(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.BasedOnReference>(BasedOn);
			}

			public static void SetBasedOn(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.BasedOnReference value)
			{
				properties.SetPropertyValue(BasedOn, value);
			}
			/// <summary>
			/// Collection item name is a plain string with no link in this code to the Collection
			/// flag.
			/// </summary>
			public const string CollectionItemName = @"ExoItemCollectionItemName";
			public static System.String CollectionItemName_DisplayName
			{
				get { return "Collection Item Name"; }
			}

			public static System.String GetCollectionItemName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(CollectionItemName);
			}

			public static void SetCollectionItemName(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(CollectionItemName, value);
			}
			/// <summary>
			/// Decimals is an Int32 with no range check in either accessor, so zero or negative
			/// counts are stored as passed.
			/// </summary>
			public const string Decimals = @"ExoItemDecimals";
			public static System.String Decimals_DisplayName
			{
				get { return "Decimals"; }
			}

			public static System.Int32 GetDecimals(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(Decimals);
			}

			public static void SetDecimals(Jalnora.Common.Properties.IPropertyBag properties, System.Int32 value)
			{
				properties.SetPropertyValue(Decimals, value);
			}
			/// <summary>
			/// The key is the short form "ExoItemDesc", and only that string locates the value in
			/// the bag. The "Description" label is display text.
			/// </summary>
			public const string Description = @"ExoItemDesc";
			public static System.String Description_DisplayName
			{
				get { return "Description"; }
			}

			public static System.String GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Description);
			}

			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(Description, value);
			}
			public const string ExternalType = @"ExoItemExtType";
			/// <summary>
			/// The key is "ExoItemExtType" but the label is "Soap Type", so the text users see
			/// differs from both the member name and the key.
			/// </summary>
			public static System.String ExternalType_DisplayName
			{
				get { return "Soap Type"; }
			}

			public static System.String GetExternalType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalType);
			}

			public static void SetExternalType(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalType, value);
			}
			/// <summary>
			/// The platform type keys share the "ExoItemExtType" stem and differ only by suffix
			/// (ANDROID, BeanJAVA, CSHARP, IOS, JAVA, NETCORE, Ruby). Each platform's type is
			/// therefore stored under its own key.
			/// </summary>
			public const string ExternalTypeANDROID = @"ExoItemExtTypeANDROID";
			public static System.String ExternalTypeANDROID_DisplayName
			{
				get { return "Android External Type"; }
			}

			public static System.String GetExternalTypeANDROID(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalTypeANDROID);
			}

			public static void SetExternalTypeANDROID(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalTypeANDROID, value);
			}
			public const string Exoitemexttypebeanjava = @"ExoItemExtTypeBeanJAVA";
			/// <summary>
			/// The label "External Type" names no platform, even though the key
			/// "ExoItemExtTypeBeanJAVA" does.
			/// </summary>
			public static System.String Exoitemexttypebeanjava_DisplayName
			{
				get { return "External Type"; }
			}

			public static System.String GetExoitemexttypebeanjava(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(Exoitemexttypebeanjava);
			}

			public static void SetExoitemexttypebeanjava(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(Exoitemexttypebeanjava, value);
			}
			public const string ExternalTypeCSHARP = @"ExoItemExtTypeCSHARP";
			public static System.String ExternalTypeCSHARP_DisplayName
			{
				get { return ".Net External Type"; }
			}

			public static System.String GetExternalTypeCSHARP(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalTypeCSHARP);
			}

			public static void SetExternalTypeCSHARP(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalTypeCSHARP, value);
			}
			public const string ExternalTypeIOS = @"ExoItemExtTypeIOS";
			public static System.String ExternalTypeIOS_DisplayName
			{
				get { return "iOS External Type"; }
			}

			public static System.String GetExternalTypeIOS(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalTypeIOS);
			}

			public static void SetExternalTypeIOS(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalTypeIOS, value);
			}
			public const string ExternalTypeJAVA = @"ExoItemExtTypeJAVA";
			public static System.String ExternalTypeJAVA_DisplayName
			{
				get { return "Java External Type"; }
			}

			public static System.String GetExternalTypeJAVA(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalTypeJAVA);
			}

			public static void SetExternalTypeJAVA(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalTypeJAVA, value);
			}
			public const string ExternalTypeNETCORE = @"ExoItemExtTypeNETCORE";
			public static System.String ExternalTypeNETCORE_DisplayName
			{
				get { return ".Net Core External Type"; }
			}

			public static System.String GetExternalTypeNETCORE(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalTypeNETCORE);
			}

			public static void SetExternalTypeNETCORE(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalTypeNETCORE, value);
			}
			public const string ExternalTypeRuby = @"ExoItemExtTypeRuby";
			public static System.String ExternalTypeRuby_DisplayName
			{
				get { return "Ruby External Type"; }
			}

			public static System.String GetExternalTypeRuby(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalTypeRuby);
			}

			public static void SetExternalTypeRuby(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalTypeRuby, value);
			}
			/// <summary>
			/// The key is "ExoItemIsCollection" while the member is Collection. The value is a
			/// Boolean at both ends.
			/// </summary>
			public const string Collection = @"ExoItemIsCollection";
			public static System.String Collection_DisplayName
			{
				get { return "Collection"; }
			}

			public static System.Boolean GetCollection(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(Collection);
			}

			public static void SetCollection(Jalnora.Common.Properties.IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(Collection, value);
			}
			/// <summary>
			/// Stored under "ExoItemLength" as an Int32, with no range check.
			/// </summary>
			public const string Length = @"ExoItemLength";
			public static System.String Length_DisplayName
			{
				get { return "Length"; }
			}

			public static System.Int32 GetLength(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Int32>(Length);
			}

			public static void SetLength(Jalnora.Common.Properties.IPropertyBag properties, System.Int32 value)
			{
				properties.SetPropertyValue(Length, value);
			}
			public const string Signed = @"ExoItemSigned";
			public static System.String Signed_DisplayName
			{
				get { return "Signed"; }
			}

			public static System.Boolean GetSigned(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Boolean>(Signed);
			}

			public static void SetSigned(Jalnora.Common.Properties.IPropertyBag properties, System.Boolean value)
			{
				properties.SetPropertyValue(Signed, value);
			}
			/// <summary>
			/// The Type setting holds a ElderenType object under "ExoItemType", not a string. The
			/// getter and setter pass it through unchanged.
			/// </summary>
			public const string Type = @"ExoItemType";
			public static System.String Type_DisplayName
			{
				get { return "Type"; }
			}

			public static Jalnora.Elderen.Common.CustomTypes.ElderenType GetType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ElderenType>(Type);
			}

			public static void SetType(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ElderenType value)
			{
				properties.SetPropertyValue(Type, value);
			}
			/// <summary>
			/// The key string is "ExoItemWRAPPEDCOLLECTION". Only this key locates the value;
			/// "Collection Serialization" is the label.
			/// </summary>
			public const string CollectionSerialization = @"ExoItemWRAPPEDCOLLECTION";
			public static System.String CollectionSerialization_DisplayName
			{
				get { return "Collection Serialization"; }
			}

			public static System.String GetCollectionSerialization(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(CollectionSerialization);
			}

			/// <summary>
			/// The type is written out as Properties.EXOPARAM.CollectionSerialization_Values, so
			/// the check uses EXOPARAM's class and not the EXOMETH class of the same name. The
			/// check still runs before the bag is written.
			/// </summary>
			public static void SetCollectionSerialization(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				Properties.ValueInConstants<System.String>(value, typeof(Properties.EXOPARAM.CollectionSerialization_Values));
				properties.SetPropertyValue(CollectionSerialization, value);
			}
			/// <summary>
			/// The key "ExoName" is the stem that the ExternalName keys below extend with a
			/// platform suffix, for example "ExoNameANDROID".
			/// </summary>
			public const string XmlName = @"ExoName";
			public static System.String XmlName_DisplayName
			{
				get { return "XML Name"; }
			}

			public static System.String GetXmlName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(XmlName);
			}

			public static void SetXmlName(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(XmlName, value);
			}
			public const string ExternalNameAndroid = @"ExoNameANDROID";
			public static System.String ExternalNameAndroid_DisplayName
			{
				get { return "Android External Name"; }
			}

			public static System.String GetExternalNameAndroid(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalNameAndroid);
			}

			public static void SetExternalNameAndroid(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalNameAndroid, value);
			}
			public const string ExternalNameCSHARP = @"ExoNameCSHARP";
			public static System.String ExternalNameCSHARP_DisplayName
			{
				get { return ".Net External Name"; }
			}

			public static System.String GetExternalNameCSHARP(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.String>(ExternalNameCSHARP);
			}

			public static void SetExternalNameCSHARP(Jalnora.Common.Properties.IPropertyBag properties, System.String value)
			{
				properties.SetPropertyValue(ExternalNameCSHARP, value);
			}
			/// <summary>
			/// The iOS external name is stored under "ExoNameIOS". The label "iOS External Name"
			/// matches the one EXOMETH uses.
			/// </summary>
			public const string ExternalNameIOS = @"ExoNameIOS";
			public static System.String ExternalNameIOS_DisplayName
			{
				get { return "iOS External Name"; }
			}
			/// <summary>
			/// These keys are declared as strings only. Reading or writing them means calling
			/// GetPropertyValue or SetPropertyValue on the bag with the constant.
			/// </summary>
			public const string ExternalNameJAVA = @"ExoNameJAVA";
			public const string ExternalNameJS = @"ExoNameJS";
			public const string ExternalNameNETCORE = @"ExoNameNETCORE";
			public const string ExternalNameRuby = @"ExoNameRuby";
			/// <summary>
			/// The XML namespace key is "ExoNamespace", kept apart from XmlName's "ExoName".
			/// </summary>
			public const string XmlNamespace = @"ExoNamespace";
			/// <summary>
			/// The access type key carries the "ExoParam" prefix, as ExternalName's key does,
			/// instead of the "ExoItem" prefix.
			/// </summary>
			public const string AccessType = @"ExoParamAccessType";
			public const string ExternalName = @"ExoParamExternalName";
			/// <summary>
			/// The member name ExternalObjectType differs from its key "ExoTypeRef". Only the key
			/// string matters to the bag.
			/// </summary>
			public const string ExternalObjectType = @"ExoTypeRef";
			/// <summary>
			/// The internal name is stored under the short key "IntName".
			/// </summary>
			public const string InternalName = @"IntName";
		}
		#endregion
	}
}
