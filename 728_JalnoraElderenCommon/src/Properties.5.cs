/*
 * Exposes named property keys, display labels and typed get/set helpers for three groups of
 * settings: animation theme styles, APIs and application bar theme styles. Each value lives in a
 * caller-supplied IPropertyBag under a string key held in a public const. Getters read the bag
 * with a fixed type argument, and setters write with the same type. For settings limited to a
 * fixed set of strings, the setter first passes the value and a nested *_Values class to
 * Properties.ValueInConstants, and only then writes it. Each such group also has a matching *_Enum
 * whose EnumerationValue strings repeat the same constants.
 */
using System;
using System.Resources;
using System.ComponentModel;
using Jalnora.Common.Properties;
using System.Drawing;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class AnimationSDClassThemeStyle
		{
			/// <summary>
			/// The const is the bag key, not the label shown to users. Here the key
			/// "idAnimationType" and the label "Type" differ, so lookups must use the const and
			/// never the display name.
			/// </summary>
			public const string Type = "idAnimationType";

			/// <summary>
			/// The label is a literal that is separate from the key, so changing one leaves the
			/// other as it is.
			/// </summary>
			public static string Type_DisplayName
			{
				get { return "Type"; }
			}

			/// <summary>
			/// The read uses string as its type argument, the same type SetType writes with. If one
			/// side's type changes, the other must change with it.
			/// </summary>
			public static string GetType(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Type);
			}

			public static void SetType(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The check runs before the write. If ValueInConstants throws, the bag still holds
				// its old value. Any return value is discarded, so nothing here branches on the
				// result.
				Properties.ValueInConstants<string>(value, typeof(Type_Values));

				properties.SetPropertyValue(Type, value);
			}

			/// <summary>
			/// Each member's EnumerationValue string equals the matching constant in Type_Values.
			/// For example, Lottie maps to "idLottie". A new option has to be added to both types
			/// with the same string, or the enum and the accepted constants will no longer match.
			/// </summary>
			public enum Type_Enum
			{
				[EnumerationValue("idLottie")]
				Lottie,
				[EnumerationValue("idNative")]
				Native,
			}

			/// <summary>
			/// SetType passes this class to ValueInConstants through typeof, so its constants are
			/// the strings the setter checks against.
			/// </summary>
			public static class Type_Values
			{
				public const string Lottie = "idLottie";
				public const string Native = "idNative";
			}

			/// <summary>
			/// The key is "idLottieFile". SetFile does not read Type, so a file reference can be
			/// stored whatever Type currently holds.
			/// </summary>
			public const string File = "idLottieFile";

			public static string File_DisplayName
			{
				get { return "File"; }
			}

			/// <summary>
			/// Reads the entry as a KBObjectReference, the same type SetFile writes.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetFile(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(File);
			}

			public static void SetFile(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(File, value);
			}

			/// <summary>
			/// The key string "ResponsiveRuleId" is the same one ApplicationBarsSDClassThemeStyle
			/// declares. On a shared bag, both classes read and write the same entry.
			/// </summary>
			public const string ResponsiveRuleId = "ResponsiveRuleId";

			/// <summary>
			/// Returns the key const itself, so renaming the key also renames the label.
			/// </summary>
			public static string ResponsiveRuleId_DisplayName
			{
				get { return ResponsiveRuleId; }
			}

			public static string GetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}

			public static void SetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}

			/// <summary>
			/// Height is stored as a plain string under "sd_height_withPercentage". Unlike SetType,
			/// the setter does no validation, so any string, including null, is passed straight to
			/// the bag.
			/// </summary>
			public const string Height = "sd_height_withPercentage";

			public static string Height_DisplayName
			{
				get { return "Height"; }
			}

			public static string GetHeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Height);
			}

			public static void SetHeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Height, value);
			}

			/// <summary>
			/// Width follows the same pattern as Height: a string under its own key, with no check
			/// before the write.
			/// </summary>
			public const string Width = "sd_width_withPercentage";

			public static string Width_DisplayName
			{
				get { return "Width"; }
			}

			public static string GetWidth(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Width);
			}

			public static void SetWidth(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Width, value);
			}

			/// <summary>
			/// The key "ThemeStyleCanRename" also appears in ApplicationBarsSDClassThemeStyle. The
			/// same holds for the Description and Name keys below, so both style classes address
			/// the same three entries in a given bag.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";

			public static string CanRename_DisplayName
			{
				get { return "CanRename"; }
			}

			/// <summary>
			/// Read with the bool type argument, matching the bool that SetCanRename writes.
			/// </summary>
			public static bool GetCanRename(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}

			public static void SetCanRename(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}

			public const string Description = "ThemeStyleDescription";

			public static string Description_DisplayName
			{
				get { return "Description"; }
			}

			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			/// <summary>
			/// "ThemeStyleName" is a different key from API.Name, which uses the plain key "Name".
			/// The two Name consts are not interchangeable.
			/// </summary>
			public const string Name = "ThemeStyleName";

			public static string Name_DisplayName
			{
				get { return "Name"; }
			}

			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

		}
		public static partial class API
		{
			/// <summary>
			/// API settings start here. This Description key is the plain string "Description",
			/// separate from the "ThemeStyleDescription" key used by the theme style classes, and
			/// its label returns the key itself.
			/// </summary>
			public const string Description = "Description";

			public static string Description_DisplayName
			{
				get { return Description; }
			}

			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			/// <summary>
			/// The gRPC flag is a bool stored under "GENERATE_GRPC_API". The REST, SOAP and OpenAI
			/// plugin flags below use the same bool pattern.
			/// </summary>
			public const string GrpcProtocol = "GENERATE_GRPC_API";

			public static string GrpcProtocol_DisplayName
			{
				get { return "gRPC Protocol"; }
			}

			public static bool GetGrpcProtocol(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(GrpcProtocol);
			}

			public static void SetGrpcProtocol(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(GrpcProtocol, value);
			}

			/// <summary>
			/// Unlike the bool GENERATE_* flags, this setting is a string with three allowed
			/// values. Reading it with a bool type argument would not match what
			/// SetGenerateOpenAPIInterface writes.
			/// </summary>
			public const string GenerateOpenAPIInterface = "GENERATE_OPEN_API";

			public static string GenerateOpenAPIInterface_DisplayName
			{
				get { return "Generate OpenAPI interface"; }
			}

			public static string GetGenerateOpenAPIInterface(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GenerateOpenAPIInterface);
			}

			public static void SetGenerateOpenAPIInterface(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Validation against GenerateOpenAPIInterface_Values happens before the write, so
				// if ValueInConstants throws, the stored value stays unchanged.
				Properties.ValueInConstants<string>(value, typeof(GenerateOpenAPIInterface_Values));

				properties.SetPropertyValue(GenerateOpenAPIInterface, value);
			}

			/// <summary>
			/// The member name and the stored string can differ. UseEnvironmentPropertyValue is
			/// stored as "UMPV", so code that compares raw bag values must use the constant, not
			/// the member name.
			/// </summary>
			public enum GenerateOpenAPIInterface_Enum
			{
				[EnumerationValue("No")]
				No,
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue,
				[EnumerationValue("Yes")]
				Yes,
			}

			/// <summary>
			/// These three constants are what the setter checks against. They must stay equal to
			/// the EnumerationValue strings on GenerateOpenAPIInterface_Enum.
			/// </summary>
			public static class GenerateOpenAPIInterface_Values
			{
				public const string No = "No";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// A bool flag under "GENERATE_OPENAI_PLUGIN_API". The DescriptionForHuman and
			/// DescriptionForModel strings further down are separate keys, and this setter does not
			/// touch them.
			/// </summary>
			public const string GenerateAsOpenAIPlugin = "GENERATE_OPENAI_PLUGIN_API";

			public static string GenerateAsOpenAIPlugin_DisplayName
			{
				get { return "Generate As OpenAI Plugin"; }
			}

			public static bool GetGenerateAsOpenAIPlugin(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(GenerateAsOpenAIPlugin);
			}

			public static void SetGenerateAsOpenAIPlugin(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(GenerateAsOpenAIPlugin, value);
			}

			public const string RestProtocol = "GENERATE_REST_API";

			public static string RestProtocol_DisplayName
			{
				get { return "REST Protocol"; }
			}

			public static bool GetRestProtocol(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(RestProtocol);
			}

			public static void SetRestProtocol(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(RestProtocol, value);
			}

			public const string SoapProtocol = "GENERATE_SOAP_API";

			public static string SoapProtocol_DisplayName
			{
				get { return "SOAP Protocol"; }
			}

			public static bool GetSoapProtocol(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(SoapProtocol);
			}

			public static void SetSoapProtocol(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(SoapProtocol, value);
			}

			/// <summary>
			/// The label returns the key "GenerateObject" itself, the same pattern used for
			/// Description, Name and ObjIsInterface in this class.
			/// </summary>
			public const string GenerateObject = "GenerateObject";

			public static string GenerateObject_DisplayName
			{
				get { return GenerateObject; }
			}

			public static bool GetGenerateObject(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(GenerateObject);
			}

			public static void SetGenerateObject(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(GenerateObject, value);
			}

			/// <summary>
			/// The gRPC package is a free string with no validation. Setting it does not read or
			/// change the GrpcProtocol flag.
			/// </summary>
			public const string GrpcPackage = "GRPC_NAMESPACE";

			public static string GrpcPackage_DisplayName
			{
				get { return "gRPC Package"; }
			}

			public static string GetGrpcPackage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(GrpcPackage);
			}

			public static void SetGrpcPackage(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(GrpcPackage, value);
			}

			/// <summary>
			/// The security level is stored as a string, not as the enum. Callers holding an
			/// IntegratedSecurityLevel_Enum need its EnumerationValue string, or the matching
			/// constant, to set it.
			/// </summary>
			public const string IntegratedSecurityLevel = "IntegratedSecurityLevel";

			public static string IntegratedSecurityLevel_DisplayName
			{
				get { return "Integrated Security Level"; }
			}

			public static string GetIntegratedSecurityLevel(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IntegratedSecurityLevel);
			}

			public static void SetIntegratedSecurityLevel(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against IntegratedSecurityLevel_Values before storing, in the same order
				// as the other validated setters.
				Properties.ValueInConstants<string>(value, typeof(IntegratedSecurityLevel_Values));

				properties.SetPropertyValue(IntegratedSecurityLevel, value);
			}

			/// <summary>
			/// Member names and stored strings do not line up by name. Authorization is stored as
			/// "SecurityHigh", Authentication as "SecurityLow" and None as "SecurityNone".
			/// </summary>
			public enum IntegratedSecurityLevel_Enum
			{
				[EnumerationValue("SecurityHigh")]
				Authorization,
				[EnumerationValue("SecurityLow")]
				Authentication,
				[EnumerationValue("SecurityNone")]
				None,
			}

			/// <summary>
			/// These constants must match the EnumerationValue strings above, because the setter
			/// checks against this class, not against the enum.
			/// </summary>
			public static class IntegratedSecurityLevel_Values
			{
				public const string Authorization = "SecurityHigh";
				public const string Authentication = "SecurityLow";
				public const string None = "SecurityNone";
			}

			/// <summary>
			/// The client encryption key, client ID and client secret are plain strings. These
			/// accessors pass them to and from the bag unchanged and do no checking.
			/// </summary>
			public const string SecurityClientEncriptionKey = "IntegratedSecurityObjClientEncriptionKey";

			public static string SecurityClientEncriptionKey_DisplayName
			{
				get { return "Security Client Encription Key"; }
			}

			public static string GetSecurityClientEncriptionKey(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SecurityClientEncriptionKey);
			}

			public static void SetSecurityClientEncriptionKey(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SecurityClientEncriptionKey, value);
			}

			public const string SecurityClientId = "IntegratedSecurityObjClientID";

			public static string SecurityClientId_DisplayName
			{
				get { return "Security Client ID"; }
			}

			public static string GetSecurityClientId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SecurityClientId);
			}

			public static void SetSecurityClientId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SecurityClientId, value);
			}

			public const string SecurityClientSecret = "IntegratedSecurityObjClientSecret";

			public static string SecurityClientSecret_DisplayName
			{
				get { return "Security Client Secret"; }
			}

			public static string GetSecurityClientSecret(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SecurityClientSecret);
			}

			public static void SetSecurityClientSecret(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(SecurityClientSecret, value);
			}

			/// <summary>
			/// The permission prefix is a free string under its own key. SetIntegratedSecurityLevel
			/// does not consult it.
			/// </summary>
			public const string PermissionPrefix = "IntegratedSecurityPermissionPrefix";

			public static string PermissionPrefix_DisplayName
			{
				get { return "Permission Prefix"; }
			}

			public static string GetPermissionPrefix(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(PermissionPrefix);
			}

			public static void SetPermissionPrefix(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(PermissionPrefix, value);
			}

			/// <summary>
			/// The key is "IsMain" while the label reads "Main program". The value is read and
			/// written as bool.
			/// </summary>
			public const string MainProgram = "IsMain";

			public static string MainProgram_DisplayName
			{
				get { return "Main program"; }
			}

			public static bool GetMainProgram(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MainProgram);
			}

			public static void SetMainProgram(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(MainProgram, value);
			}

			public const string Name = "Name";

			public static string Name_DisplayName
			{
				get { return Name; }
			}

			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			/// <summary>
			/// Both the key and the label are "OBJ_IS_INTERFACE", because the label returns the
			/// const.
			/// </summary>
			public const string ObjIsInterface = "OBJ_IS_INTERFACE";

			public static string ObjIsInterface_DisplayName
			{
				get { return ObjIsInterface; }
			}

			public static bool GetObjIsInterface(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ObjIsInterface);
			}

			public static void SetObjIsInterface(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ObjIsInterface, value);
			}

			/// <summary>
			/// The version is stored as one of three "id..." strings and validated in
			/// SetOpenAPIVersion before the write.
			/// </summary>
			public const string OpenAPIVersion = "OPEN_API_VERSION";

			public static string OpenAPIVersion_DisplayName
			{
				get { return "OpenAPI version"; }
			}

			public static string GetOpenAPIVersion(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(OpenAPIVersion);
			}

			public static void SetOpenAPIVersion(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(OpenAPIVersion_Values));

				properties.SetPropertyValue(OpenAPIVersion, value);
			}

			/// <summary>
			/// ApigatewayDeprecated is still listed in OpenAPIVersion_Values, so "idAPIGATEWAY"
			/// still passes the same check as the two version values.
			/// </summary>
			public enum OpenAPIVersion_Enum
			{
				[EnumerationValue("idAPIGATEWAY")]
				ApigatewayDeprecated,
				[EnumerationValue("idOPENAPI20")]
				V_20,
				[EnumerationValue("idOPENAPI30")]
				V_30,
			}

			public static class OpenAPIVersion_Values
			{
				public const string ApigatewayDeprecated = "idAPIGATEWAY";
				public const string V_20 = "idOPENAPI20";
				public const string V_30 = "idOPENAPI30";
			}

			/// <summary>
			/// The human and model descriptions use separate keys. Each setter writes only its own
			/// entry.
			/// </summary>
			public const string DescriptionForHuman = "OPENAI_API_HUMAN_DESC";

			public static string DescriptionForHuman_DisplayName
			{
				get { return "Description for Human"; }
			}

			public static string GetDescriptionForHuman(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DescriptionForHuman);
			}

			public static void SetDescriptionForHuman(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DescriptionForHuman, value);
			}

			public const string DescriptionForModel = "OPENAI_API_MODEL_DESC";

			public static string DescriptionForModel_DisplayName
			{
				get { return "Description for Model"; }
			}

			public static string GetDescriptionForModel(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(DescriptionForModel);
			}

			public static void SetDescriptionForModel(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(DescriptionForModel, value);
			}

			/// <summary>
			/// The base path is stored as given. The setter does not check it.
			/// </summary>
			public const string ServicesBasePath = "SERVICES_BASE_PATH";

			public static string ServicesBasePath_DisplayName
			{
				get { return "Services base path"; }
			}

			public static string GetServicesBasePath(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ServicesBasePath);
			}

			public static void SetServicesBasePath(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ServicesBasePath, value);
			}
		}
		public static partial class ApplicationBarsSDClassThemeStyle
		{
			/// <summary>
			/// Application bar theme style settings start here. Alignment is a string key limited
			/// to the constants in Alignment_Values.
			/// </summary>
			public const string Alignment = "application_bar_alignment";

			public static string Alignment_DisplayName
			{
				get { return "Alignment"; }
			}

			public static string GetAlignment(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Alignment);
			}

			public static void SetAlignment(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// The value is checked against Alignment_Values before SetPropertyValue, so if
				// ValueInConstants throws, the bag stays as it was.
				Properties.ValueInConstants<string>(value, typeof(Alignment_Values));

				properties.SetPropertyValue(Alignment, value);
			}

			/// <summary>
			/// PlatformDefault is stored as "pd" and the other members as hyphenated lower-case
			/// strings. For example, CenterScreen is stored as "center-screen".
			/// </summary>
			public enum Alignment_Enum
			{
				[EnumerationValue("center-screen")]
				CenterScreen,
				[EnumerationValue("center-space")]
				CenterSpace,
				[EnumerationValue("left")]
				Left,
				[EnumerationValue("pd")]
				PlatformDefault,
				[EnumerationValue("right")]
				Right,
			}

			/// <summary>
			/// These strings are what SetAlignment checks against. Each must equal the
			/// EnumerationValue of the matching member in Alignment_Enum.
			/// </summary>
			public static class Alignment_Values
			{
				public const string CenterScreen = "center-screen";
				public const string CenterSpace = "center-space";
				public const string Left = "left";
				public const string PlatformDefault = "pd";
				public const string Right = "right";
			}

			/// <summary>
			/// Button class references are read and written as ButtonThemeClassReference. The back
			/// and default button classes use separate keys.
			/// </summary>
			public const string BackButtonClass = "application_bar_back_button_class";

			public static string BackButtonClass_DisplayName
			{
				get { return "Back Button Class"; }
			}

			public static Jalnora.Elderen.Common.CustomTypes.ButtonThemeClassReference GetBackButtonClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ButtonThemeClassReference>(BackButtonClass);
			}

			public static void SetBackButtonClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ButtonThemeClassReference value)
			{
				properties.SetPropertyValue(BackButtonClass, value);
			}

			/// <summary>
			/// Images use LocalizableImageReference. BackButtonImage, Icon, BackgroundImage and
			/// TitleImage each use their own key with the same type argument on both the get and
			/// set side.
			/// </summary>
			public const string BackButtonImage = "application_bar_back_button_image";

			public static string BackButtonImage_DisplayName
			{
				get { return "Back Button Image"; }
			}

			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackButtonImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(BackButtonImage);
			}

			public static void SetBackButtonImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackButtonImage, value);
			}

			/// <summary>
			/// The back button text is a plain string, separate from BackButtonImage. Setting one
			/// leaves the other unchanged.
			/// </summary>
			public const string BackButtonText = "application_bar_back_button_text";

			public static string BackButtonText_DisplayName
			{
				get { return "Back Button Text"; }
			}

			public static string GetBackButtonText(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BackButtonText);
			}

			public static void SetBackButtonText(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BackButtonText, value);
			}

			public const string DefaultButtonClass = "application_bar_default_button_class";

			public static string DefaultButtonClass_DisplayName
			{
				get { return "Default Button Class"; }
			}

			public static Jalnora.Elderen.Common.CustomTypes.ButtonThemeClassReference GetDefaultButtonClass(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ButtonThemeClassReference>(DefaultButtonClass);
			}

			public static void SetDefaultButtonClass(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.ButtonThemeClassReference value)
			{
				properties.SetPropertyValue(DefaultButtonClass, value);
			}

			public const string Icon = "application_bar_icon";

			public static string Icon_DisplayName
			{
				get { return "Icon"; }
			}

			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetIcon(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(Icon);
			}

			public static void SetIcon(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(Icon, value);
			}

			/// <summary>
			/// LargeTitleMode is a string checked against LargeTitleMode_Values before the write,
			/// in the same check-then-store order as Alignment.
			/// </summary>
			public const string LargeTitleMode = "application_bar_large_title_mode";

			public static string LargeTitleMode_DisplayName
			{
				get { return "Large Title Mode"; }
			}

			public static string GetLargeTitleMode(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(LargeTitleMode);
			}

			public static void SetLargeTitleMode(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				Properties.ValueInConstants<string>(value, typeof(LargeTitleMode_Values));

				properties.SetPropertyValue(LargeTitleMode, value);
			}

			/// <summary>
			/// Colors use the ColorType2 type. BackgroundColor, Forecolor and StatusBarColor each
			/// use a different key.
			/// </summary>
			public const string BackgroundColor = "background_color";

			public static string BackgroundColor_DisplayName
			{
				get { return "Background Color"; }
			}

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
			}

			public static void SetBackgroundColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}

			public const string BackgroundImage = "background_image";

			public static string BackgroundImage_DisplayName
			{
				get { return "Background Image"; }
			}

			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(BackgroundImage);
			}

			public static void SetBackgroundImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(BackgroundImage, value);
			}

			/// <summary>
			/// The key is the short string "color" while the label reads "Forecolor". Lookups must
			/// use the const.
			/// </summary>
			public const string Forecolor = "color";

			public static string Forecolor_DisplayName
			{
				get { return "Forecolor"; }
			}

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetForecolor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(Forecolor);
			}

			public static void SetForecolor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(Forecolor, value);
			}

			/// <summary>
			/// Elevation is a free string that is written without validation.
			/// </summary>
			public const string Elevation = "elevation";

			public static string Elevation_DisplayName
			{
				get { return "Elevation"; }
			}

			public static string GetElevation(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Elevation);
			}

			public static void SetElevation(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Elevation, value);
			}

			/// <summary>
			/// The key is the same "ResponsiveRuleId" string used in AnimationSDClassThemeStyle, so
			/// on a shared bag the two classes read and write one entry.
			/// </summary>
			public const string ResponsiveRuleId = "ResponsiveRuleId";

			public static string ResponsiveRuleId_DisplayName
			{
				get { return ResponsiveRuleId; }
			}

			public static string GetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}

			public static void SetResponsiveRuleId(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}

			/// <summary>
			/// Font holds an SDFontType under "sd_font". FontCategory, FontFamily, FontSize,
			/// FontStyle and FontWeight each use their own key, and nothing in these accessors
			/// keeps them consistent with Font.
			/// </summary>
			public const string Font = "sd_font";

			public static string Font_DisplayName
			{
				get { return "Font"; }
			}

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType GetFont(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType>(Font);
			}

			public static void SetFont(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDFontType value)
			{
				properties.SetPropertyValue(Font, value);
			}

			public const string FontCategory = "sd_font_category";

			public static string FontCategory_DisplayName
			{
				get { return "Font Category"; }
			}

			public static string GetFontCategory(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontCategory);
			}

			public static void SetFontCategory(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against FontCategory_Values before storing.
				Properties.ValueInConstants<string>(value, typeof(FontCategory_Values));

				properties.SetPropertyValue(FontCategory, value);
			}

			/// <summary>
			/// The member named Null maps to an empty string, not a null reference, so it is stored
			/// as that string.
			/// </summary>
			public enum FontCategory_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("body")]
				Body,
				[EnumerationValue("caption1")]
				Caption1,
				[EnumerationValue("caption2")]
				Caption2,
				[EnumerationValue("footnote")]
				Footnote,
				[EnumerationValue("headline")]
				Headline,
				[EnumerationValue("subheadline")]
				Subheadline,
			}

			/// <summary>
			/// The constants include the empty string alongside the named categories, so
			/// SetFontCategory checks "" against the same list as "body".
			/// </summary>
			public static class FontCategory_Values
			{
				public const string Null = "";
				public const string Body = "body";
				public const string Caption1 = "caption1";
				public const string Caption2 = "caption2";
				public const string Footnote = "footnote";
				public const string Headline = "headline";
				public const string Subheadline = "subheadline";
			}

			/// <summary>
			/// The family and size are free strings with no check, unlike the category, style and
			/// weight.
			/// </summary>
			public const string FontFamily = "sd_font_family";

			public static string FontFamily_DisplayName
			{
				get { return "Font Family"; }
			}

			public static string GetFontFamily(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontFamily);
			}

			public static void SetFontFamily(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontFamily, value);
			}

			public const string FontSize = "sd_font_size";

			public static string FontSize_DisplayName
			{
				get { return "Font Size"; }
			}

			public static string GetFontSize(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontSize);
			}

			public static void SetFontSize(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(FontSize, value);
			}

			public const string FontStyle = "sd_font_style";

			public static string FontStyle_DisplayName
			{
				get { return "Font Style"; }
			}

			public static string GetFontStyle(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontStyle);
			}

			public static void SetFontStyle(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// Checked against FontStyle_Values before the write.
				Properties.ValueInConstants<string>(value, typeof(FontStyle_Values));

				properties.SetPropertyValue(FontStyle, value);
			}

			/// <summary>
			/// As with FontCategory_Enum, Null maps to an empty string. Italic and Normal map to
			/// their lower-case names.
			/// </summary>
			public enum FontStyle_Enum
			{
				[EnumerationValue("")]
				Null,
				[EnumerationValue("italic")]
				Italic,
				[EnumerationValue("normal")]
				Normal,
			}

			public static class FontStyle_Values
			{
				public const string Null = "";
				public const string Italic = "italic";
				public const string Normal = "normal";
			}

			public const string FontWeight = "sd_font_weight";

			public static string FontWeight_DisplayName
			{
				get { return "Font Weight"; }
			}

			public static string GetFontWeight(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(FontWeight);
			}

			public static void SetFontWeight(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				// FontWeight is checked against FontWeight_Values before it is stored, in the same
				// order as the other validated setters.
				Properties.ValueInConstants<string>(value, typeof(FontWeight_Values));

				properties.SetPropertyValue(FontWeight, value);
			}

			/// <summary>
			/// The status bar color uses the same ColorType2 type as BackgroundColor but its own
			/// key, so setting one does not change the other.
			/// </summary>
			public const string StatusBarColor = "status_bar_color";

			public static string StatusBarColor_DisplayName
			{
				get { return "Status Bar Color"; }
			}

			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetStatusBarColor(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(StatusBarColor);
			}

			public static void SetStatusBarColor(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(StatusBarColor, value);
			}

			/// <summary>
			/// The key is the same "ThemeStyleCanRename" as in AnimationSDClassThemeStyle.
			/// Description and Name below likewise repeat that class's keys.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";

			public static string CanRename_DisplayName
			{
				get { return "CanRename"; }
			}

			public static bool GetCanRename(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CanRename);
			}

			public static void SetCanRename(Jalnora.Common.Properties.IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CanRename, value);
			}

			public const string Description = "ThemeStyleDescription";

			public static string Description_DisplayName
			{
				get { return "Description"; }
			}

			public static string GetDescription(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			public static void SetDescription(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			/// <summary>
			/// "ThemeStyleName" is distinct from API.Name's "Name" key, so a theme style name and
			/// an API name in one bag are separate entries.
			/// </summary>
			public const string Name = "ThemeStyleName";

			public static string Name_DisplayName
			{
				get { return "Name"; }
			}

			public static string GetName(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			public static void SetName(Jalnora.Common.Properties.IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			/// <summary>
			/// The title image is a LocalizableImageReference stored under "title_image". It is
			/// independent of the Icon and BackgroundImage entries.
			/// </summary>
			public const string TitleImage = "title_image";

			public static string TitleImage_DisplayName
			{
				get { return "Title Image"; }
			}

			public static Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference GetTitleImage(Jalnora.Common.Properties.IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference>(TitleImage);
			}

			public static void SetTitleImage(Jalnora.Common.Properties.IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.LocalizableImageReference value)
			{
				properties.SetPropertyValue(TitleImage, value);
			}
		}
	}
}
