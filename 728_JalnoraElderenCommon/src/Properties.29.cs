using System.Collections.Generic;
using System.Linq;
using Jalnora.Udm.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using System.ComponentModel;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Language.Services;

namespace Jalnora.Elderen.Common
{
    /// <summary>
    /// Class that contains the property names for each entity proporty bag.
    /// </summary>
    /// <remarks>
    /// This class is partial on purpose so developers can extend it in their assemblies.
    /// </remarks>
    public static partial class Properties
    {
        /// <summary>
        /// Class that contains the property names for each <see cref="DPRV" /> entity.
        /// </summary>
        /// <remarks>
        /// This class is partial on purpose so developers can extend it in their assemblies.
        /// </remarks>
        public static partial class DPRV
        {
            /// <summary>
            /// Property CachePriority value constants.
            /// </summary>
            public enum CachePriority_Enum
            {
                /// <summary>
                /// The integers are explicit and start at 1, so default(CachePriority_Enum) is 0,
                /// which is not a member. An unset field of this type must not be read as Low.
                /// </summary>
                [EnumerationValue(1)]
                Low = 1,

                [EnumerationValue(2)]
                Normal = 2,

                [EnumerationValue(3)]
                High = 3,

                [EnumerationValue(4)]
                NotRemovable = 4,
            }

            /// <summary>
            /// Property CachePriority value constants.
            /// </summary>
            public static partial class CachePriority_Values
            {
                /// <summary>
                /// These mirror the enum's explicit integers one for one. CachePriority_Values.High
                /// is 3, the same as (int)CachePriority_Enum.High. If one list gains or renumbers
                /// an entry, the other must change to match.
                /// </summary>
                public const int Low = 1;
                public const int Normal = 2;
                public const int High = 3;
                public const int NotRemovable = 4;
            }

            /// <summary>
            /// Property CallProtocol value constants.
            /// </summary>
            public enum CallProtocol_Enum
            {
                /// <summary>
                /// No explicit integers are given, so the members take 0 to 4 in declaration order:
                /// CommandLine is 0 and Soap is 4. Reordering or inserting a member shifts those
                /// integers while the attribute strings stay the same.
                /// </summary>
                [EnumerationValue("CLINE")]
                CommandLine,

                [EnumerationValue("EJB")]
                EnterpriseJavaBean,

                [EnumerationValue("HTTP")]
                Http,

                [EnumerationValue("INTERNAL")]
                Internal,

                /// <summary>
                /// "SOAP" is also the stored value of WebServiceProtocol_Enum.SoapProtocol. The
                /// text alone does not show which of the two properties it came from, so the
                /// property key is needed to interpret it.
                /// </summary>
                [EnumerationValue("SOAP")]
                Soap,
            }

            /// <summary>
            /// Property CallProtocol value constants.
            /// </summary>
            public static partial class CallProtocol_Values
            {
                /// <summary>
                /// These must stay equal to the EnumerationValue strings of CallProtocol_Enum,
                /// entry for entry. The two declarations are not tied to each other by the
                /// compiler.
                /// </summary>
                public const string CommandLine = "CLINE";
                public const string EnterpriseJavaBean = "EJB";
                public const string Http = "HTTP";
                public const string Internal = "INTERNAL";
                /// <summary>
                /// "SOAP" matches WebServiceProtocol_Values.SoapProtocol in text, but the two
                /// belong to different properties.
                /// </summary>
                public const string Soap = "SOAP";
            }

            /// <summary>
            /// Property ConnectivitySupport value constants.
            /// </summary>
            public enum ConnectivitySupport_Enum
            {
                /// <summary>
                /// Inherit is declared first, so it has the implicit value 0 and is what
                /// default(ConnectivitySupport_Enum) yields.
                /// </summary>
                [EnumerationValue("idInherit")]
                Inherit,

                [EnumerationValue("idOffline")]
                Offline,

                [EnumerationValue("idOnline")]
                Online,
            }

            /// <summary>
            /// Property ConnectivitySupport value constants.
            /// </summary>
            public static partial class ConnectivitySupport_Values
            {
                /// <summary>
                /// The "id" prefix is part of the stored text, not decoration. These strings must
                /// match the ConnectivitySupport_Enum attributes exactly.
                /// </summary>
                public const string Inherit = "idInherit";
                public const string Offline = "idOffline";
                public const string Online = "idOnline";
            }

            /// <summary>
            /// Property DataChangeFrequency value constants.
            /// </summary>
            public enum DataChangeFrequency_Enum
            {
                /// <summary>
                /// Each integer is set explicitly to the same number as its attribute, so a cast
                /// gives the stored value directly. For example, (int)TimeToTime is 2, which equals
                /// DataChangeFrequency_Values.TimeToTime. With no member at 0,
                /// default(DataChangeFrequency_Enum) is not one of the listed values.
                /// </summary>
                [EnumerationValue(1)]
                PrettyOften = 1,

                [EnumerationValue(2)]
                TimeToTime = 2,

                /// <summary>
                /// The stored numbers skip 3, so from this member on, position and value differ.
                /// AlmostNever is the third member but has the value 4, and HardlyEver is the
                /// fourth with the value 5. Code must never turn a list index into a value by
                /// adding 1, and a stored 3 matches no member.
                /// </summary>
                [EnumerationValue(4)]
                AlmostNever = 4,

                [EnumerationValue(5)]
                HardlyEver = 5,
            }

            /// <summary>
            /// Property DataChangeFrequency value constants.
            /// </summary>
            public static partial class DataChangeFrequency_Values
            {
                /// <summary>
                /// This mirrors the explicit enum integers: 1, 2, 4, 5, with no 3.
                /// </summary>
                public const int PrettyOften = 1;
                public const int TimeToTime = 2;
                /// <summary>
                /// This mirrors AlmostNever = 4 in DataChangeFrequency_Enum, gap included. The enum
                /// and this class are kept equal by hand, because neither is derived from the
                /// other.
                /// </summary>
                public const int AlmostNever = 4;
                public const int HardlyEver = 5;
            }

            /// <summary>
            /// Property GenerateObservabilitySpan value constants.
            /// </summary>
            public enum GenerateObservabilitySpan_Enum
            {
                /// <summary>
                /// This property spells its flags in upper case, "NO" and "YES".
                /// GenerateOdataInterface, GenerateOpenAPIInterface, UseNativeSoap and
                /// UseReadUncommited use "No" and "Yes" instead, so the constants of one cannot
                /// stand in for another's.
                /// </summary>
                [EnumerationValue("NO")]
                No,

                [EnumerationValue("YES")]
                Yes,
            }

            /// <summary>
            /// Property GenerateObservabilitySpan value constants.
            /// </summary>
            public static partial class GenerateObservabilitySpan_Values
            {
                /// <summary>
                /// These are upper case, unlike the "No" and "Yes" constants of the other yes/no
                /// properties in this class. Copying a value between the two groups needs the
                /// matching constant, not the same text.
                /// </summary>
                public const string No = "NO";
                public const string Yes = "YES";
            }

            /// <summary>
            /// Property GenerateOdataInterface value constants.
            /// </summary>
            public enum GenerateOdataInterface_Enum
            {
                /// <summary>
                /// This property has three states, not two. "UMPV" belongs to
                /// UseEnvironmentPropertyValue and sits between "No" and "Yes", so the stored value
                /// cannot be read as a plain bool. No comes first, so it is the enum's default (0).
                /// </summary>
                [EnumerationValue("No")]
                No,

                /// <summary>
                /// "UMPV" is the stored form of UseEnvironmentPropertyValue. The same text appears
                /// in four separate enums and four _Values classes in this file.
                /// </summary>
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,

                [EnumerationValue("Yes")]
                Yes,
            }

            /// <summary>
            /// Property GenerateOdataInterface value constants.
            /// </summary>
            public static partial class GenerateOdataInterface_Values
            {
                /// <summary>
                /// "No" and "Yes" here are mixed case, unlike GenerateObservabilitySpan_Values.
                /// </summary>
                public const string No = "No";
                /// <summary>
                /// This is the same "UMPV" text as in GenerateOpenAPIInterface_Values,
                /// UseNativeSoap_Values and UseReadUncommited_Values. Each class holds its own
                /// copy, so changing the code in one place does not change the others.
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }

            /// <summary>
            /// Property GenerateOpenAPIInterface value constants.
            /// </summary>
            public enum GenerateOpenAPIInterface_Enum
            {
                [EnumerationValue("No")]
                No,

                /// <summary>
                /// This mirrors the GenerateOdataInterface pairing: "UMPV" for
                /// UseEnvironmentPropertyValue, with "No" and "Yes" in the same case.
                /// </summary>
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,

                [EnumerationValue("Yes")]
                Yes,
            }

            /// <summary>
            /// Property GenerateOpenAPIInterface value constants.
            /// </summary>
            public static partial class GenerateOpenAPIInterface_Values
            {
                /// <summary>
                /// This is an independent copy of the same three strings as
                /// GenerateOdataInterface_Values.
                /// </summary>
                public const string No = "No";
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }

            /// <summary>
            /// Property InferStructure value constants.
            /// </summary>
            public enum InferStructure_Enum
            {
                /// <summary>
                /// YesIfSdtIsDynamic is declared first, so it takes the implicit integer 0 and No
                /// takes 1. default(InferStructure_Enum) is therefore YesIfSdtIsDynamic, not No.
                /// Reordering these two members would flip that default.
                /// </summary>
                [EnumerationValue("idINFER_STRUCTURE_IF_SDT_IS_DYNAMIC")]
                YesIfSdtIsDynamic,

                [EnumerationValue("idINFER_STRUCTURE_NO")]
                No,
            }

            /// <summary>
            /// Property InferStructure value constants.
            /// </summary>
            public static partial class InferStructure_Values
            {
                /// <summary>
                /// The full "idINFER_STRUCTURE_..." text, prefix included, is the stored value.
                /// Shortening it breaks the match with InferStructure_Enum's attributes.
                /// </summary>
                public const string YesIfSdtIsDynamic = "idINFER_STRUCTURE_IF_SDT_IS_DYNAMIC";
                public const string No = "idINFER_STRUCTURE_NO";
            }

            /// <summary>
            /// Property IntegratedSecurityLevel value constants.
            /// </summary>
            public enum IntegratedSecurityLevel_Enum
            {
                /// <summary>
                /// Member names do not spell the stored strings. Authorization pairs with
                /// "SecurityHigh" and Authentication with "SecurityLow". Compare against the
                /// attribute value or the _Values constant, never against the member name. No
                /// explicit integers are given, so Authorization is 0, and
                /// default(IntegratedSecurityLevel_Enum) is Authorization, not None.
                /// </summary>
                [EnumerationValue("SecurityHigh")]
                Authorization,
                
                [EnumerationValue("SecurityLow")]
                Authentication,
                
                /// <summary>
                /// None is declared last and gets the implicit integer 2. Moving it first would
                /// change what default(IntegratedSecurityLevel_Enum) yields.
                /// </summary>
                [EnumerationValue("SecurityNone")]
                None,
            }

            /// <summary>
            /// Property IntegratedSecurityLevel value constants.
            /// </summary>
            public static partial class IntegratedSecurityLevel_Values
            {
                /// <summary>
                /// This uses the same pairing as the enum above: the Authorization constant holds
                /// "SecurityHigh". Code that reads a raw value must compare it with these
                /// constants, because comparing with the member name text finds nothing.
                /// </summary>
                public const string Authorization = "SecurityHigh";
                public const string Authentication = "SecurityLow";
                public const string None = "SecurityNone";
            }

            /// <summary>
            /// Property UseNativeSoap value constants.
            /// </summary>
            public enum UseNativeSoap_Enum
            {
                [EnumerationValue("No")]
                No,

                /// <summary>
                /// "UMPV" is the third state here as well. Treating this property as bool would
                /// lose it.
                /// </summary>
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,

                [EnumerationValue("Yes")]
                Yes,
            }

            /// <summary>
            /// Property UseNativeSoap value constants.
            /// </summary>
            public static partial class UseNativeSoap_Values
            {
                /// <summary>
                /// The same three strings as the other "UMPV" classes, kept as a separate copy.
                /// </summary>
                public const string No = "No";
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }

            /// <summary>
            /// Property UseReadUncommited value constants.
            /// </summary>
            public enum UseReadUncommited_Enum
            {
                [EnumerationValue("No")]
                No,

                /// <summary>
                /// This follows the same three-state pattern, with "UMPV" in the middle of the
                /// declaration order, so its implicit integer is 1.
                /// </summary>
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,

                [EnumerationValue("Yes")]
                Yes,
            }

            /// <summary>
            /// Property UseReadUncommited value constants.
            /// </summary>
            public static partial class UseReadUncommited_Values
            {
                /// <summary>
                /// "UMPV" is the middle state here too. Keep these three constants equal to the
                /// UseReadUncommited_Enum attributes.
                /// </summary>
                public const string No = "No";
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }

            /// <summary>
            /// Property WebServiceProtocol value constants.
            /// </summary>
            public enum WebServiceProtocol_Enum
            {
                /// <summary>
                /// RestProtocol is declared first, so it takes the implicit value 0 and is what
                /// default(WebServiceProtocol_Enum) yields.
                /// </summary>
                [EnumerationValue("REST")]
                RestProtocol,

                /// <summary>
                /// This shares the string "SOAP" with CallProtocol_Enum.Soap, but the two belong to
                /// different properties. Each has its own _Values class.
                /// </summary>
                [EnumerationValue("SOAP")]
                SoapProtocol,
            }

            /// <summary>
            /// Property WebServiceProtocol value constants.
            /// </summary>
            public static partial class WebServiceProtocol_Values
            {
                /// <summary>
                /// These must match the WebServiceProtocol_Enum attributes exactly. "SOAP" is also
                /// CallProtocol_Values.Soap.
                /// </summary>
                public const string RestProtocol = "REST";
                public const string SoapProtocol = "SOAP";
            }

            /// <summary>
            /// Returns the value of the property WasPrivateObject from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static bool GetWasPrivateObject(IPropertyBag properties)
            {
                // WasPrivateObject and PrivateObject use separate keys; reading one tells nothing
                // about the other.
                return properties.GetPropertyValue<bool>(WasPrivateObject);
            }

            /// <summary>
            /// Sets the value of the property WasPrivateObject in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetWasPrivateObject(IPropertyBag properties, bool value)
            {
                // Writing this does not change PrivateObject.
                properties.SetPropertyValue(WasPrivateObject, value);
            }

            /// <summary>
            /// Returns the value of the property Buyer from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetBuyer(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Buyer);
            }

            /// <summary>
            /// Sets the value of the property Buyer in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetBuyer(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Buyer, value);
            }

            /// <summary>
            /// Returns the value of the property Copyright from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetCopyright(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Copyright);
            }

            /// <summary>
            /// Sets the value of the property Copyright in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetCopyright(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Copyright, value);
            }

            /// <summary>
            /// Returns the value of the property ObjectMetadata from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetObjectMetadata(IPropertyBag properties)
            {
                // The metadata is held as a single string; any structure inside it is interpreted
                // elsewhere.
                return properties.GetPropertyValue<string>(ObjectMetadata);
            }

            /// <summary>
            /// Sets the value of the property ObjectMetadata in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetObjectMetadata(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(ObjectMetadata, value);
            }

            /// <summary>
            /// Returns the value of the property Purpose from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetPurpose(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Purpose);
            }

            /// <summary>
            /// Sets the value of the property Purpose in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetPurpose(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Purpose, value);
            }

            /// <summary>
            /// Returns the value of the property GenerateObservabilitySpan from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetGenerateObservabilitySpan(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(GenerateObservabilitySpan);
            }

            /// <summary>
            /// Sets the value of the property GenerateObservabilitySpan in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetGenerateObservabilitySpan(IPropertyBag properties, string value)
            {
                // The value and the GenerateObservabilitySpan_Values type go to ValueInConstants
                // before SetPropertyValue runs. Keep that order so the check sees the value while
                // the bag still holds the previous one. This is the only DPRV setter that makes
                // such a call.
                ValueInConstants(value, typeof(GenerateObservabilitySpan_Values));
                // The write happens only after ValueInConstants returns. The key passed is the
                // GenerateObservabilitySpan name constant, not the "NO"/"YES" text.
                properties.SetPropertyValue(GenerateObservabilitySpan, value);
            }

            /// <summary>
            /// Returns the value of the property Collection from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static bool GetCollection(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Collection);
            }

            /// <summary>
            /// Sets the value of the property Collection in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetCollection(IPropertyBag properties, bool value)
            {
                // Collection is a bool switch, and CollectionName is stored independently, so a
                // name can remain after Collection is set to false.
                properties.SetPropertyValue(Collection, value);
            }

            /// <summary>
            /// Returns the value of the property CollectionName from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetCollectionName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(CollectionName);
            }

            /// <summary>
            /// Sets the value of the property CollectionName in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetCollectionName(IPropertyBag properties, string value)
            {
                // The name is not cleared or checked against Collection here; the two are written
                // independently.
                properties.SetPropertyValue(CollectionName, value);
            }

            /// <summary>
            /// Returns the value of the property Output from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static DataProviderOutputReference GetOutput(IPropertyBag properties)
            {
                // This is a typed read; the stored object must be a DataProviderOutputReference
                // for this call to return it.
                return properties.GetPropertyValue<DataProviderOutputReference>(Output);
            }

            /// <summary>
            /// Sets the value of the property Output in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetOutput(IPropertyBag properties, DataProviderOutputReference value)
            {
                // The reference object is handed to the bag as the value; this code makes no copy
                // of its own.
                properties.SetPropertyValue(Output, value);
            }

            /// <summary>
            /// Returns the value of the property PrivateObject from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static bool GetPrivateObject(IPropertyBag properties)
            {
                // This is independent of WasPrivateObject, and each has its own getter and setter.
                return properties.GetPropertyValue<bool>(PrivateObject);
            }

            /// <summary>
            /// Sets the value of the property PrivateObject in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetPrivateObject(IPropertyBag properties, bool value)
            {
                // Setting PrivateObject does not update WasPrivateObject, so any link between them
                // is kept by callers.
                properties.SetPropertyValue(PrivateObject, value);
            }

            /// <summary>
            /// Returns the value of the property Signatures from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetSignatures(IPropertyBag properties)
            {
                // Signatures_DisplayName returns this same key, so renaming the key also changes
                // the label shown to users.
                return properties.GetPropertyValue<string>(Signatures);
            }

            /// <summary>
            /// Sets the value of the property Signatures in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetSignatures(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(Signatures, value);
            }

            /// <summary>
            /// Returns the value of the property DisabledWarnings from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetDisabledWarnings(IPropertyBag properties)
            {
                // The disabled warnings are held as one string, with no list parsing in this
                // class.
                return properties.GetPropertyValue<string>(DisabledWarnings);
            }

            /// <summary>
            /// Sets the value of the property DisabledWarnings in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetDisabledWarnings(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(DisabledWarnings, value);
            }

            /// <summary>
            /// Returns the value of the property Theme from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static ThemeWebReference GetTheme(IPropertyBag properties)
            {
                // The key here is the literal "Theme", not a named constant, and SetTheme repeats
                // the same literal. Nothing links the two spellings, so changing one without the
                // other makes reads and writes address different entries of the bag.
                return properties.GetPropertyValue<ThemeWebReference>("Theme");
            }

            /// <summary>
            /// Sets the value of the property Theme in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetTheme(IPropertyBag properties, ThemeWebReference value)
            {
                // This must stay character for character equal to the literal in GetTheme. A typo
                // here would write a value that GetTheme never finds.
                properties.SetPropertyValue("Theme", value);
            }

            /// <summary>
            /// Gets the DisplayName of the property Buyer.
            /// </summary>
            public static string Buyer_DisplayName => "Buyer";

            /// <summary>
            /// Gets the DisplayName of the property Copyright.
            /// </summary>
            public static string Copyright_DisplayName => "Copyright";

            /// <summary>
            /// Gets the DisplayName of the property ObjectMetadata.
            /// </summary>
            public static string ObjectMetadata_DisplayName => "ObjectMetadata";

            /// <summary>
            /// Gets the DisplayName of the property Purpose.
            /// </summary>
            public static string Purpose_DisplayName => "Purpose";

            /// <summary>
            /// Gets the DisplayName of the property GenerateObservabilitySpan.
            /// </summary>
            public static string GenerateObservabilitySpan_DisplayName => "Generate Observability span";

            /// <summary>
            /// Gets the DisplayName of the property Collection.
            /// </summary>
            public static string Collection_DisplayName => "Collection";

            /// <summary>
            /// Gets the DisplayName of the property CollectionName.
            /// </summary>
            public static string CollectionName_DisplayName => "Collection Name";

            /// <summary>
            /// Gets the DisplayName of the property Output.
            /// </summary>
            public static string Output_DisplayName => "Output";

            /// <summary>
            /// Gets the DisplayName of the property PrivateObject.
            /// </summary>
            public static string PrivateObject_DisplayName => "Private object";

            /// <summary>
            /// Gets the DisplayName of the property Signatures.
            /// </summary>
            public static string Signatures_DisplayName => Signatures;

            /// <summary>
            /// Gets the DisplayName of the property DisabledWarnings.
            /// </summary>
            public static string DisabledWarnings_DisplayName => "Disabled warnings";

            /// <summary>
            /// Gets the DisplayName of the property Theme.
            /// </summary>
            public static string Theme_DisplayName => "Theme";
        }

        /// <summary>
        /// Class that contains the property names for each <see cref="DS_AS400NATIVE" /> entity.
        /// </summary>
        /// <remarks>
        /// This class is partial on purpose so developers can extend it in their assemblies.
        /// </remarks>
        public static partial class DS_AS400NATIVE
        {
            /// <summary>
            /// Returns the value of the property AccessTechnologyToSet from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetAccessTechnologyToSet(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AccessTechnologyToSet);
            }

            /// <summary>
            /// Sets the value of the property AccessTechnologyToSet in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetAccessTechnologyToSet(IPropertyBag properties, string value)
            {
                // The value is handed to ValueInConstants with AccessTechnologyToSet_Values before
                // the bag is written.
                ValueInConstants(value, typeof(AccessTechnologyToSet_Values));
                properties.SetPropertyValue(AccessTechnologyToSet, value);
            }

            /// <summary>
            /// Returns the value of the property ConnectionMethod from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetConnectionMethod(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ConnectionMethod);
            }

            /// <summary>
            /// Sets the value of the property ConnectionMethod in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetConnectionMethod(IPropertyBag properties, string value)
            {
                // The value is handed to ValueInConstants with ConnectionMethod_Values before the
                // write.
                ValueInConstants(value, typeof(ConnectionMethod_Values));
                properties.SetPropertyValue(ConnectionMethod, value);
            }

            /// <summary>
            /// Returns the value of the property CreateSaveFile from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetCreateSaveFile(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(CreateSaveFile);
            }

            /// <summary>
            /// Sets the value of the property CreateSaveFile in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetCreateSaveFile(IPropertyBag properties, string value)
            {
                // The value is handed to ValueInConstants with CreateSaveFile_Values before the
                // write. This option is a string, not a bool.
                ValueInConstants(value, typeof(CreateSaveFile_Values));
                properties.SetPropertyValue(CreateSaveFile, value);
            }

            /// <summary>
            /// Returns the value of the property ShowConnectionDialogInWinForms from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetShowConnectionDialogInWinForms(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ShowConnectionDialogInWinForms);
            }

            /// <summary>
            /// Sets the value of the property ShowConnectionDialogInWinForms in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetShowConnectionDialogInWinForms(IPropertyBag properties, string value)
            {
                // The value is handed to ValueInConstants with
                // ShowConnectionDialogInWinForms_Values before the write.
                ValueInConstants(value, typeof(ShowConnectionDialogInWinForms_Values));
                properties.SetPropertyValue(ShowConnectionDialogInWinForms, value);
            }

            /// <summary>
            /// Returns the value of the property ConnectToServer from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetConnectToServer(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ConnectToServer);
            }

            /// <summary>
            /// Sets the value of the property ConnectToServer in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetConnectToServer(IPropertyBag properties, string value)
            {
                // The value is handed to ValueInConstants with ConnectToServer_Values before the
                // write.
                ValueInConstants(value, typeof(ConnectToServer_Values));
                properties.SetPropertyValue(ConnectToServer, value);
            }

            /// <summary>
            /// Returns the value of the property DatabaseName from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetDatabaseName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DatabaseName);
            }

            /// <summary>
            /// Sets the value of the property DatabaseName in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetDatabaseName(IPropertyBag properties, string value)
            {
                // Free text is passed straight to the bag with no constants check.
                properties.SetPropertyValue(DatabaseName, value);
            }

            /// <summary>
            /// Returns the value of the property DriverName from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetDriverName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DriverName);
            }

            /// <summary>
            /// Sets the value of the property DriverName in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetDriverName(IPropertyBag properties, string value)
            {
                // The value is free text, unlike JdbcDriver, which is checked.
                properties.SetPropertyValue(DriverName, value);
            }

            /// <summary>
            /// Returns the value of the property DataSourceName from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetDataSourceName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DataSourceName);
            }

            /// <summary>
            /// Sets the value of the property DataSourceName in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetDataSourceName(IPropertyBag properties, string value)
            {
                // The data source name and file data source name are separate keys; writing one
                // does not clear the other.
                properties.SetPropertyValue(DataSourceName, value);
            }

            /// <summary>
            /// Returns the value of the property FileDataSourceName from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetFileDataSourceName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(FileDataSourceName);
            }

            /// <summary>
            /// Sets the value of the property FileDataSourceName in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetFileDataSourceName(IPropertyBag properties, string value)
            {
                // This is stored independently of DataSourceName.
                properties.SetPropertyValue(FileDataSourceName, value);
            }

            /// <summary>
            /// Returns the value of the property LibraryList from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetLibraryList(IPropertyBag properties)
            {
                // This returns the list as a single string. Splitting it into libraries is left to
                // the caller.
                return properties.GetPropertyValue<string>(LibraryList);
            }

            /// <summary>
            /// Sets the value of the property LibraryList in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetLibraryList(IPropertyBag properties, string value)
            {
                // The whole list is held as one string. This code does not split, trim or
                // deduplicate entries, so a duplicate library stays in the stored text.
                properties.SetPropertyValue(LibraryList, value);
            }

            /// <summary>
            /// Returns the value of the property SqlPackageName from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetSqlPackageName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(SqlPackageName);
            }

            /// <summary>
            /// Sets the value of the property SqlPackageName in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetSqlPackageName(IPropertyBag properties, string value)
            {
                // The package name and its library are stored under separate keys
                // ("CS_PACKAGE400", "CS_PACKGLIB400"), so setting one leaves the other unchanged.
                properties.SetPropertyValue(SqlPackageName, value);
            }

            /// <summary>
            /// Returns the value of the property SqlPackageLibrary from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetSqlPackageLibrary(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(SqlPackageLibrary);
            }

            /// <summary>
            /// Sets the value of the property SqlPackageLibrary in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetSqlPackageLibrary(IPropertyBag properties, string value)
            {
                // This value is paired with SqlPackageName but stored independently.
                properties.SetPropertyValue(SqlPackageLibrary, value);
            }

            /// <summary>
            /// Returns the value of the property ListOfExternalStoredProcedures from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetListOfExternalStoredProcedures(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ListOfExternalStoredProcedures);
            }

            /// <summary>
            /// Sets the value of the property ListOfExternalStoredProcedures in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetListOfExternalStoredProcedures(IPropertyBag properties, string value)
            {
                // This is a single string like LibraryList, and any separators inside are kept as
                // written.
                properties.SetPropertyValue(ListOfExternalStoredProcedures, value);
            }

            /// <summary>
            /// Returns the value of the property ServerName from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetServerName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ServerName);
            }

            /// <summary>
            /// Sets the value of the property ServerName in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetServerName(IPropertyBag properties, string value)
            {
                // The value is passed on unchecked; null or empty goes to the bag as given here.
                properties.SetPropertyValue(ServerName, value);
            }

            /// <summary>
            /// Returns the value of the property ConnectUsing from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetConnectUsing(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ConnectUsing);
            }

            /// <summary>
            /// Sets the value of the property ConnectUsing in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetConnectUsing(IPropertyBag properties, string value)
            {
                // The value is handed to ValueInConstants with ConnectUsing_Values before the
                // write.
                ValueInConstants(value, typeof(ConnectUsing_Values));
                properties.SetPropertyValue(ConnectUsing, value);
            }

            /// <summary>
            /// Returns the value of the property CustomJdbcUrl from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetCustomJdbcUrl(IPropertyBag properties)
            {
                // This returns the URL text only. Whether it is in effect is held separately under
                // UseCustomJdbcUrl.
                return properties.GetPropertyValue<string>(CustomJdbcUrl);
            }

            /// <summary>
            /// Sets the value of the property CustomJdbcUrl in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetCustomJdbcUrl(IPropertyBag properties, string value)
            {
                // The URL text is stored under "DB_URL", not "JDBC_CUSTOM_URL", which is the bool
                // switch written by SetUseCustomJdbcUrl. Any string, including an empty one, is
                // passed on unchecked by this code.
                properties.SetPropertyValue(CustomJdbcUrl, value);
            }

            /// <summary>
            /// Returns the value of the property DateDataTypeDefinition from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetDateDataTypeDefinition(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DateDataTypeDefinition);
            }

            /// <summary>
            /// Sets the value of the property DateDataTypeDefinition in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetDateDataTypeDefinition(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(DateDataTypeDefinition_Values));
                // The value is handed to ValueInConstants with DateDataTypeDefinition_Values
                // before SetPropertyValue. Keep the call first so the check runs on the incoming
                // value.
                properties.SetPropertyValue(DateDataTypeDefinition, value);
            }

            /// <summary>
            /// Returns the value of the property AdditionalConnectionStringAttributes from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetAdditionalConnectionStringAttributes(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(AdditionalConnectionStringAttributes);
            }

            /// <summary>
            /// Sets the value of the property AdditionalConnectionStringAttributes in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetAdditionalConnectionStringAttributes(IPropertyBag properties, string value)
            {
                // The text is written verbatim; nothing here escapes or validates it before it
                // reaches the bag.
                properties.SetPropertyValue(AdditionalConnectionStringAttributes, value);
            }

            /// <summary>
            /// Returns the value of the property TimestampLastChange from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetTimestampLastChange(IPropertyBag properties)
            {
                // This returns a string, not a date; parsing it is up to the caller.
                return properties.GetPropertyValue<string>(TimestampLastChange);
            }

            /// <summary>
            /// Sets the value of the property TimestampLastChange in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetTimestampLastChange(IPropertyBag properties, string value)
            {
                // The value is kept as plain text; no date format is parsed or enforced here, so
                // writers and readers must agree on the format themselves.
                properties.SetPropertyValue(TimestampLastChange, value);
            }

            /// <summary>
            /// Returns the value of the property DataLibraryName from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetDataLibraryName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DataLibraryName);
            }

            /// <summary>
            /// Sets the value of the property DataLibraryName in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetDataLibraryName(IPropertyBag properties, string value)
            {
                // The data library and the programs library are separate keys ("DTALIB",
                // "PGMLIB"), and neither setter touches the other.
                properties.SetPropertyValue(DataLibraryName, value);
            }

            /// <summary>
            /// Returns the value of the property HelpKeyword from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static int GetHelpKeyword(IPropertyBag properties)
            {
                // The value is an int although the key is a plain word. The display name property
                // returns this same key string.
                return properties.GetPropertyValue<int>(HelpKeyword);
            }

            /// <summary>
            /// Sets the value of the property HelpKeyword in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetHelpKeyword(IPropertyBag properties, int value)
            {
                // HelpKeyword is stored as an int, while its key text "HelpKeyword" doubles as its
                // display name. Renaming the key also changes the label.
                properties.SetPropertyValue(HelpKeyword, value);
            }

            /// <summary>
            /// Returns the value of the property IsolationLevel from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetIsolationLevel(IPropertyBag properties)
            {
                // The value is read as one of the IsolationLevel_Values strings, not as an enum.
                // Callers compare it with those constants.
                return properties.GetPropertyValue<string>(IsolationLevel);
            }

            /// <summary>
            /// Sets the value of the property IsolationLevel in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetIsolationLevel(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(IsolationLevel_Values));
                // The value is handed to ValueInConstants with IsolationLevel_Values before the
                // write. Inside this class, IsolationLevel resolves to the string key constant, so
                // any other type of that name would need a qualified reference here.
                properties.SetPropertyValue(IsolationLevel, value);
            }

            /// <summary>
            /// Returns the value of the property CustomJdbcDriver from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetCustomJdbcDriver(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(CustomJdbcDriver);
            }

            /// <summary>
            /// Sets the value of the property CustomJdbcDriver in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetCustomJdbcDriver(IPropertyBag properties, string value)
            {
                // The value is free text and is not compared with a list, unlike SetJdbcDriver,
                // which hands its value to ValueInConstants with JdbcDriver_Values first.
                properties.SetPropertyValue(CustomJdbcDriver, value);
            }

            /// <summary>
            /// Returns the value of the property UseCustomJdbcUrl from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static bool GetUseCustomJdbcUrl(IPropertyBag properties)
            {
                // This reads the bool flag stored under "JDBC_CUSTOM_URL". The URL string is
                // returned by GetCustomJdbcUrl from a different key.
                return properties.GetPropertyValue<bool>(UseCustomJdbcUrl);
            }

            /// <summary>
            /// Sets the value of the property UseCustomJdbcUrl in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetUseCustomJdbcUrl(IPropertyBag properties, bool value)
            {
                // The key "JDBC_CUSTOM_URL" holds this bool flag. The URL text itself lives under
                // "DB_URL" (CustomJdbcUrl). The names are easy to swap, so check which key a
                // caller needs.
                properties.SetPropertyValue(UseCustomJdbcUrl, value);
            }

            /// <summary>
            /// Returns the value of the property JdbcDatasource from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetJdbcDatasource(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(JdbcDatasource);
            }

            /// <summary>
            /// Sets the value of the property JdbcDatasource in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetJdbcDatasource(IPropertyBag properties, string value)
            {
                // This is independent of the key UseDatasourceForWebBasedApplications, which has
                // no accessor in this file.
                properties.SetPropertyValue(JdbcDatasource, value);
            }

            /// <summary>
            /// Returns the value of the property JdbcDriver from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetJdbcDriver(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(JdbcDriver);
            }

            /// <summary>
            /// Sets the value of the property JdbcDriver in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetJdbcDriver(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(JdbcDriver_Values));
                // The value is handed to ValueInConstants with JdbcDriver_Values before the write.
                // CustomJdbcDriver above is stored without any such call.
                properties.SetPropertyValue(JdbcDriver, value);
            }

            /// <summary>
            /// Returns the value of the property NameOfJournal from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetNameOfJournal(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(NameOfJournal);
            }

            /// <summary>
            /// Sets the value of the property NameOfJournal in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetNameOfJournal(IPropertyBag properties, string value)
            {
                // The journal name is passed on unchecked by this code.
                properties.SetPropertyValue(NameOfJournal, value);
            }

            /// <summary>
            /// Returns the value of the property LockRetryCount from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static int GetLockRetryCount(IPropertyBag properties)
            {
                // This is read as int from "LOCK_RETRY". LockTimeOutSeconds is a separate key.
                return properties.GetPropertyValue<int>(LockRetryCount);
            }

            /// <summary>
            /// Sets the value of the property LockRetryCount in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetLockRetryCount(IPropertyBag properties, int value)
            {
                // The count is stored as given, with no lower or upper bound applied here, so 0 or
                // a negative count reaches the bag unchanged.
                properties.SetPropertyValue(LockRetryCount, value);
            }

            /// <summary>
            /// Returns the value of the property OsForIseriesVersion from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetOsForIseriesVersion(IPropertyBag properties)
            {
                // This returns the stored version string as is. Compare it with
                // OsForIseriesVersion_Values constants.
                return properties.GetPropertyValue<string>(OsForIseriesVersion);
            }

            /// <summary>
            /// Sets the value of the property OsForIseriesVersion in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetOsForIseriesVersion(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(OsForIseriesVersion_Values));
                // The value is handed to ValueInConstants with OsForIseriesVersion_Values before
                // the write, so version strings come from that class rather than being free text.
                properties.SetPropertyValue(OsForIseriesVersion, value);
            }

            /// <summary>
            /// Returns the value of the property ProgramsLibraryName from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetProgramsLibraryName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ProgramsLibraryName);
            }

            /// <summary>
            /// Sets the value of the property ProgramsLibraryName in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetProgramsLibraryName(IPropertyBag properties, string value)
            {
                // This is stored apart from DataLibraryName and LibraryList; it is not added to
                // the library list here.
                properties.SetPropertyValue(ProgramsLibraryName, value);
            }

            /// <summary>
            /// Returns the value of the property CreateAllPoolConnectionsAtStartup from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static string GetCreateAllPoolConnectionsAtStartup(IPropertyBag properties)
            {
                // The result is a string, not a bool, even though the neighbouring pool switches
                // are bools.
                return properties.GetPropertyValue<string>(CreateAllPoolConnectionsAtStartup);
            }

            /// <summary>
            /// Sets the value of the property CreateAllPoolConnectionsAtStartup in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetCreateAllPoolConnectionsAtStartup(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(CreateAllPoolConnectionsAtStartup_Values));
                // This pool option is a string checked against
                // CreateAllPoolConnectionsAtStartup_Values. EnableConnectionPooling and
                // RecyclePoolConnections next to it are stored as bool, so compare this value with
                // its constants, not with true or false.
                properties.SetPropertyValue(CreateAllPoolConnectionsAtStartup, value);
            }

            /// <summary>
            /// Returns the value of the property EnableConnectionPooling from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static bool GetEnableConnectionPooling(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(EnableConnectionPooling);
            }

            /// <summary>
            /// Sets the value of the property EnableConnectionPooling in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetEnableConnectionPooling(IPropertyBag properties, bool value)
            {
                // This bool is kept apart from Size and CreateAllPoolConnectionsAtStartup. Each
                // pool setting is read and written through its own key.
                properties.SetPropertyValue(EnableConnectionPooling, value);
            }

            /// <summary>
            /// Returns the value of the property Size from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static int GetSize(IPropertyBag properties)
            {
                // This is read as int from "POOLSIZE_RW". Whether the pool is unlimited is held
                // under a different key.
                return properties.GetPropertyValue<int>(Size);
            }

            /// <summary>
            /// Sets the value of the property Size in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetSize(IPropertyBag properties, int value)
            {
                // Any int is written as given; this code does not reject zero or negative sizes.
                // UnlimitedSize is a separate key ("UnlimitedRWPool"), so this number alone does
                // not say whether the pool is bounded.
                properties.SetPropertyValue(Size, value);
            }

            /// <summary>
            /// Returns the value of the property RecyclePoolConnections from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static bool GetRecyclePoolConnections(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(RecyclePoolConnections);
            }

            /// <summary>
            /// Sets the value of the property RecyclePoolConnections in the specified bag.
            /// </summary>
            /// <param name="properties">The bag in which the property is to be set.</param>
            /// <param name="value">The new value.</param>
            public static void SetRecyclePoolConnections(IPropertyBag properties, bool value)
            {
                // This bool is stored separately from the recycle minutes. Setting it does not
                // write a time.
                properties.SetPropertyValue(RecyclePoolConnections, value);
            }

            /// <summary>
            /// Returns the value of the property RecycleTimeMinutes from the specified bag.
            /// </summary>
            /// <param name="properties">The bag from which the property is to be returned.</param>
            /// <returns>The value of the property.</returns>
            public static int GetRecycleTimeMinutes(IPropertyBag properties)
            {
                // This is read as an int number of minutes from "RecycleRWMin". RecycleType is
                // stored under its own key, and RecyclePoolConnections, a bool, is also separate.
                return properties.GetPropertyValue<int>(RecycleTimeMinutes);
            }

            /// <summary>
            /// Gets the DisplayName of the property AccessTechnologyToSet.
            /// </summary>
            public static string AccessTechnologyToSet_DisplayName => "Access technology to set";

            /// <summary>
            /// Gets the DisplayName of the property ConnectionMethod.
            /// </summary>
            public static string ConnectionMethod_DisplayName => "Connection method";

            /// <summary>
            /// Gets the DisplayName of the property CreateSaveFile.
            /// </summary>
            public static string CreateSaveFile_DisplayName => "Create save file";

            /// <summary>
            /// Gets the DisplayName of the property ShowConnectionDialogInWinForms.
            /// </summary>
            public static string ShowConnectionDialogInWinForms_DisplayName => "Show connection dialog in WinForms";

            /// <summary>
            /// Gets the DisplayName of the property ConnectToServer.
            /// </summary>
            public static string ConnectToServer_DisplayName => "Connect to server";

            /// <summary>
            /// Gets the DisplayName of the property DatabaseName.
            /// </summary>
            public static string DatabaseName_DisplayName => "Database name";

            /// <summary>
            /// Gets the DisplayName of the property DriverName.
            /// </summary>
            public static string DriverName_DisplayName => "Driver name";

            /// <summary>
            /// Gets the DisplayName of the property DataSourceName.
            /// </summary>
            public static string DataSourceName_DisplayName => "Data source name";

            /// <summary>
            /// Gets the DisplayName of the property FileDataSourceName.
            /// </summary>
            public static string FileDataSourceName_DisplayName => "File data source name";

            /// <summary>
            /// Gets the DisplayName of the property LibraryList.
            /// </summary>
            public static string LibraryList_DisplayName => "Library list";

            /// <summary>
            /// Gets the DisplayName of the property SqlPackageName.
            /// </summary>
            public static string SqlPackageName_DisplayName => "SQL package name";

            /// <summary>
            /// Gets the DisplayName of the property SqlPackageLibrary.
            /// </summary>
            public static string SqlPackageLibrary_DisplayName => "SQL package library";

            /// <summary>
            /// Gets the DisplayName of the property ListOfExternalStoredProcedures.
            /// </summary>
            public static string ListOfExternalStoredProcedures_DisplayName => "List of external stored procedures";

            /// <summary>
            /// Gets the DisplayName of the property ServerName.
            /// </summary>
            public static string ServerName_DisplayName => "Server name";

            /// <summary>
            /// Gets the DisplayName of the property ConnectUsing.
            /// </summary>
            public static string ConnectUsing_DisplayName => "Connect using";

            /// <summary>
            /// Gets the DisplayName of the property CustomJdbcUrl.
            /// </summary>
            public static string CustomJdbcUrl_DisplayName => "Custom JDBC URL";

            /// <summary>
            /// Gets the DisplayName of the property DateDataTypeDefinition.
            /// </summary>
            public static string DateDataTypeDefinition_DisplayName => "Date data type definition";

            /// <summary>
            /// Gets the DisplayName of the property AdditionalConnectionStringAttributes.
            /// </summary>
            public static string AdditionalConnectionStringAttributes_DisplayName => "Additional connection string attributes";

            /// <summary>
            /// Gets the DisplayName of the property TimestampLastChange.
            /// </summary>
            public static string TimestampLastChange_DisplayName => "Timestamp last change";

            /// <summary>
            /// Gets the DisplayName of the property DataLibraryName.
            /// </summary>
            public static string DataLibraryName_DisplayName => "Data library name";

            /// <summary>
            /// Gets the DisplayName of the property HelpKeyword.
            /// </summary>
            public static string HelpKeyword_DisplayName => HelpKeyword;

            /// <summary>
            /// Gets the DisplayName of the property IsolationLevel.
            /// </summary>
            public static string IsolationLevel_DisplayName => "Isolation level";

            /// <summary>
            /// Gets the DisplayName of the property CustomJdbcDriver.
            /// </summary>
            public static string CustomJdbcDriver_DisplayName => "Custom JDBC driver";

            /// <summary>
            /// Gets the DisplayName of the property UseCustomJdbcUrl.
            /// </summary>
            public static string UseCustomJdbcUrl_DisplayName => "Use custom JDBC URL";

            /// <summary>
            /// Gets the DisplayName of the property JdbcDatasource.
            /// </summary>
            public static string JdbcDatasource_DisplayName => "JDBC datasource";

            /// <summary>
            /// Gets the DisplayName of the property JdbcDriver.
            /// </summary>
            public static string JdbcDriver_DisplayName => "JDBC driver";

            /// <summary>
            /// Gets the DisplayName of the property NameOfJournal.
            /// </summary>
            public static string NameOfJournal_DisplayName => "Name of journal";

            /// <summary>
            /// Gets the DisplayName of the property LockRetryCount.
            /// </summary>
            public static string LockRetryCount_DisplayName => "Lock retry count";

            /// <summary>
            /// Gets the DisplayName of the property OsForIseriesVersion.
            /// </summary>
            public static string OsForIseriesVersion_DisplayName => "OS for iSeries version";

            /// <summary>
            /// Gets the DisplayName of the property ProgramsLibraryName.
            /// </summary>
            public static string ProgramsLibraryName_DisplayName => "Programs library name";

            /// <summary>
            /// Gets the DisplayName of the property CreateAllPoolConnectionsAtStartup.
            /// </summary>
            public static string CreateAllPoolConnectionsAtStartup_DisplayName => "Create all pool connections at startup";

            /// <summary>
            /// Gets the DisplayName of the property EnableConnectionPooling.
            /// </summary>
            public static string EnableConnectionPooling_DisplayName => "Enable connection pooling";

            /// <summary>
            /// Gets the DisplayName of the property Size.
            /// </summary>
            public static string Size_DisplayName => "Size";

            /// <summary>
            /// Gets the DisplayName of the property RecyclePoolConnections.
            /// </summary>
            public static string RecyclePoolConnections_DisplayName => "Recycle pool connections";

            /// <summary>
            /// Gets the DisplayName of the property RecycleTimeMinutes.
            /// </summary>
            public static string RecycleTimeMinutes_DisplayName => "Recycle time (minutes)";

            /// <summary>
            /// Name of the property AccessTechnologyToSet.
            /// </summary>
            public const string AccessTechnologyToSet = "ACCESS_TECHNO";

            /// <summary>
            /// Name of the property ConnectionMethod.
            /// </summary>
            public const string ConnectionMethod = "CONNECT_METHOD";

            /// <summary>
            /// Name of the property CreateSaveFile.
            /// </summary>
            public const string CreateSaveFile = "CREATE_SAVF";

            /// <summary>
            /// Name of the property ShowConnectionDialogInWinForms.
            /// </summary>
            public const string ShowConnectionDialogInWinForms = "CS_CNTDLG";

            /// <summary>
            /// Name of the property ConnectToServer.
            /// </summary>
            public const string ConnectToServer = "CS_CONNECT";

            /// <summary>
            /// Name of the property DatabaseName.
            /// </summary>
            public const string DatabaseName = "CS_DBNAME";

            /// <summary>
            /// Name of the property DriverName.
            /// </summary>
            public const string DriverName = "CS_DRVNAME";

            /// <summary>
            /// Name of the property DataSourceName.
            /// </summary>
            public const string DataSourceName = "CS_DSNAME";

            /// <summary>
            /// Name of the property FileDataSourceName.
            /// </summary>
            public const string FileDataSourceName = "CS_FLEDSNAME";

            /// <summary>
            /// Name of the property LibraryList.
            /// </summary>
            public const string LibraryList = "CS_LIBL400";

            /// <summary>
            /// Name of the property SqlPackageName.
            /// </summary>
            public const string SqlPackageName = "CS_PACKAGE400";

            /// <summary>
            /// Name of the property SqlPackageLibrary.
            /// </summary>
            public const string SqlPackageLibrary = "CS_PACKGLIB400";

            /// <summary>
            /// Name of the property ListOfExternalStoredProcedures.
            /// </summary>
            public const string ListOfExternalStoredProcedures = "CS_RPCPGML";

            /// <summary>
            /// Name of the property ServerName.
            /// </summary>
            public const string ServerName = "CS_SERVER";

            /// <summary>
            /// Name of the property ConnectUsing.
            /// </summary>
            public const string ConnectUsing = "CS_USETOCONNECT";

            /// <summary>
            /// Name of the property CustomJdbcUrl.
            /// </summary>
            public const string CustomJdbcUrl = "DB_URL";

            /// <summary>
            /// Name of the property DateDataTypeDefinition.
            /// </summary>
            public const string DateDataTypeDefinition = "DB2400_DATE_DATATYPE";

            /// <summary>
            /// Name of the property AdditionalConnectionStringAttributes.
            /// </summary>
            public const string AdditionalConnectionStringAttributes = "DS_DBMS_ADDINFO";

            /// <summary>
            /// Name of the property TimestampLastChange.
            /// </summary>
            public const string TimestampLastChange = "DS_LAST_CHANGE";

            /// <summary>
            /// Name of the property DataLibraryName.
            /// </summary>
            public const string DataLibraryName = "DTALIB";

            /// <summary>
            /// Name of the property HelpKeyword.
            /// </summary>
            public const string HelpKeyword = "HelpKeyword";

            /// <summary>
            /// Name of the property IsolationLevel.
            /// </summary>
            public const string IsolationLevel = "ISOLATION_LEVEL";

            /// <summary>
            /// Name of the property CustomJdbcDriver.
            /// </summary>
            public const string CustomJdbcDriver = "JDBC_CUSTOM_DRIVER";

            /// <summary>
            /// Name of the property UseCustomJdbcUrl.
            /// </summary>
            public const string UseCustomJdbcUrl = "JDBC_CUSTOM_URL";

            /// <summary>
            /// Name of the property JdbcDatasource.
            /// </summary>
            public const string JdbcDatasource = "JDBC_DATASOURCE";

            /// <summary>
            /// Name of the property JdbcDriver.
            /// </summary>
            public const string JdbcDriver = "JDBC_DRIVER";

            /// <summary>
            /// Name of the property NameOfJournal.
            /// </summary>
            public const string NameOfJournal = "JRN400";

            /// <summary>
            /// Name of the property LockRetryCount.
            /// </summary>
            public const string LockRetryCount = "LOCK_RETRY";

            /// <summary>
            /// Name of the property OsForIseriesVersion.
            /// </summary>
            public const string OsForIseriesVersion = "OS400_VERSION";

            /// <summary>
            /// Name of the property ProgramsLibraryName.
            /// </summary>
            public const string ProgramsLibraryName = "PGMLIB";

            /// <summary>
            /// Name of the property CreateAllPoolConnectionsAtStartup.
            /// </summary>
            public const string CreateAllPoolConnectionsAtStartup = "POOL_STARTUP";

            /// <summary>
            /// Name of the property EnableConnectionPooling.
            /// </summary>
            public const string EnableConnectionPooling = "PoolRWEnabled";

            /// <summary>
            /// Name of the property Size.
            /// </summary>
            public const string Size = "POOLSIZE_RW";

            /// <summary>
            /// Name of the property RecyclePoolConnections.
            /// </summary>
            public const string RecyclePoolConnections = "RecycleRW";

            /// <summary>
            /// Name of the property RecycleTimeMinutes.
            /// </summary>
            public const string RecycleTimeMinutes = "RecycleRWMin";

            /// <summary>
            /// Name of the property RecycleType.
            /// </summary>
            public const string RecycleType = "RecycleRWType";

            /// <summary>
            /// Name of the property OrderAttributesInFile.
            /// </summary>
            public const string OrderAttributesInFile = "SORT_ATTRIBUTES";

            /// <summary>
            /// Name of the property UnlimitedSize.
            /// </summary>
            public const string UnlimitedSize = "UnlimitedRWPool";

            /// <summary>
            /// Name of the property UseDatasourceForWebBasedApplications.
            /// </summary>
            public const string UseDatasourceForWebBasedApplications = "USE_JDBC_DATASOURCE";

            /// <summary>
            /// Name of the property UserId.
            /// </summary>
            public const string UserId = "USER_ID";

            /// <summary>
            /// Name of the property UserPassword.
            /// </summary>
            public const string UserPassword = "USER_PASSWORD";

            /// <summary>
            /// Name of the property LockTimeOutSeconds.
            /// </summary>
            public const string LockTimeOutSeconds = "WAIT_RECORD";
        }
    }
}
