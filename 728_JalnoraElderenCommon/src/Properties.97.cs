/*
 * Defines the property keys for two property bags. MODEL describes its settings with paired
 * enumerations and constant classes. MultimediaSDClassThemeStyle describes its settings with
 * string key constants, display labels and typed accessors. Each accessor is a one-line
 * pass-through to IPropertyBag.GetPropertyValue<T> or SetPropertyValue, keyed by a constant, so
 * the constant's text is what identifies a property in the bag. Each enumeration holds its stored
 * form in an EnumerationValue attribute, and the matching _Values class repeats those forms as
 * constants for code that works with raw values. The BorderStyle and ScaleType setters hand the
 * incoming value to ValueInConstants before the write.
 */
using System;
using System.Drawing;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Common.Framework.Commands;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.WebForm;
using static Jalnora.Elderen.Common.Objects.Procedure;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class MODEL
		{
			/// <summary>
			/// Reads the Update entry as a bool through the type argument, so whatever writes this
			/// key must also store a bool for the read to match.
			/// </summary>
			public static bool GetUpdate(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Update);
			}
			/// <summary>
			/// Writes under the same Update key that GetUpdate reads, which is what lets the pair
			/// round-trip.
			/// </summary>
			public static void SetUpdate(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Update, value);
			}

			/// <summary>
			/// Fixed label for the Display setting. It is a literal, separate from the Display key
			/// used by the accessors below, so renaming one does not change the other.
			/// </summary>
			public static string Display_DisplayName { get {
				return "Display";
			} }
			/// <summary>
			/// Same pattern as GetUpdate: a bool read keyed by Display, and SetDisplay writes the
			/// same key.
			/// </summary>
			public static bool GetDisplay(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Display);
			}
			public static void SetDisplay(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Display, value);
			}


			/// <summary>
			/// The attribute string is the stored form of each choice. The enum's own integer is
			/// its declaration position, so High is 0, Low is 1 and Medium is 2. That numeric order
			/// follows the stored strings, not any ranking between the levels.
			/// </summary>
			public enum AjaxRequestsSecurity_Enum {
				[EnumerationValue("High")]
				High, 
				[EnumerationValue("Low")]
				Low, 
				[EnumerationValue("Medium")]
				Medium, 
			}
			/// <summary>
			/// Mirrors the attribute strings as constants; for example,
			/// AjaxRequestsSecurity_Values.Medium is "Medium". Changing a string here without
			/// changing the attribute leaves the two forms of one choice disagreeing.
			/// </summary>
			public static class AjaxRequestsSecurity_Values {
				public const string High = "High";
				public const string Low = "Low";
				public const string Medium = "Medium";
			}

			/// <summary>
			/// The member names differ from the stored text. Yes is stored as "VARS_CHANGE", so a
			/// stored value never equals the word "Yes".
			/// </summary>
			public enum AutomaticRefresh_Enum {
				[EnumerationValue("NO")]
				No, 
				[EnumerationValue("VARS_CHANGE")]
				Yes, 
			}
			public static class AutomaticRefresh_Values {
				public const string No = "NO";
				public const string Yes = "VARS_CHANGE";
			}

			/// <summary>
			/// Both stored forms carry a "CT_" prefix, so FromParent is stored as "CT_FromParent".
			/// </summary>
			public enum ColumnTitleDefault_Enum {
				[EnumerationValue("CT_FromDescription")]
				FromDescription, 
				[EnumerationValue("CT_FromParent")]
				FromParent, 
			}
			public static class ColumnTitleDefault_Values {
				public const string FromDescription = "CT_FromDescription";
				public const string FromParent = "CT_FromParent";
			}

			/// <summary>
			/// Stored as "No"/"Yes" with only the first letter capitalized. AutomaticRefresh and
			/// EncryptUrlParameters store their No choice as "NO", so the same-looking choice has
			/// different text per setting, and comparisons should use that setting's own _Values
			/// constant.
			/// </summary>
			public enum CommitOnExit_Enum {
				[EnumerationValue("No")]
				No, 
				[EnumerationValue("Yes")]
				Yes, 
			}
			public static class CommitOnExit_Values {
				public const string No = "No";
				public const string Yes = "Yes";
			}


			/// <summary>
			/// Here the member names and stored strings are identical, so either form can be
			/// compared directly.
			/// </summary>
			public enum DefaultFormLayout_Enum {
				[EnumerationValue("CarmineTemplate")]
				CarmineTemplate, 
				[EnumerationValue("FioriTemplate")]
				FioriTemplate, 
				[EnumerationValue("FlatTemplate")]
				FlatTemplate, 
				[EnumerationValue("UnanimoTemplate")]
				UnanimoTemplate, 
			}
			public static class DefaultFormLayout_Values {
				public const string CarmineTemplate = "CarmineTemplate";
				public const string FioriTemplate = "FioriTemplate";
				public const string FlatTemplate = "FlatTemplate";
				public const string UnanimoTemplate = "UnanimoTemplate";
			}

			/// <summary>
			/// Unlike most settings here, this one stores integers. AbstractLayout is 0 and Html is
			/// 1 in both the attribute and the implicit enum position, so casting the enum to int
			/// yields the stored value.
			/// </summary>
			public enum DefaultWebFormEditor_Enum {
				[EnumerationValue(0)]
				AbstractLayout, 
				[EnumerationValue(1)]
				Html, 
			}
			/// <summary>
			/// These are int constants, so comparisons against them are numeric rather than string
			/// comparisons.
			/// </summary>
			public static class DefaultWebFormEditor_Values {
				public const int AbstractLayout = 0;
				public const int Html = 1;
			}

			/// <summary>
			/// Four corner positions for free-style grids. Its stored strings are separate from
			/// DeleteColumnPositionInGrids, which uses "Left" and "Right".
			/// </summary>
			public enum DeleteColumnPositionInFreeStyleGrids_Enum {
				[EnumerationValue("BottomLeft")]
				BottomLeft, 
				[EnumerationValue("BottomRight")]
				BottomRight, 
				[EnumerationValue("TopLeft")]
				TopLeft, 
				[EnumerationValue("TopRight")]
				TopRight, 
			}
			public static class DeleteColumnPositionInFreeStyleGrids_Values {
				public const string BottomLeft = "BottomLeft";
				public const string BottomRight = "BottomRight";
				public const string TopLeft = "TopLeft";
				public const string TopRight = "TopRight";
			}

			/// <summary>
			/// LeftmostColumn is stored as "Left" and RightmostColumn as "Right", so the member
			/// name is not the stored text.
			/// </summary>
			public enum DeleteColumnPositionInGrids_Enum {
				[EnumerationValue("Left")]
				LeftmostColumn, 
				[EnumerationValue("Right")]
				RightmostColumn, 
			}
			public static class DeleteColumnPositionInGrids_Values {
				public const string LeftmostColumn = "Left";
				public const string RightmostColumn = "Right";
			}

			/// <summary>
			/// AlternatingImages is stored as "Images" and ContextMenuDelete as "Menu".
			/// </summary>
			public enum DeleteGridRowUi_Enum {
				[EnumerationValue("Images")]
				AlternatingImages, 
				[EnumerationValue("Menu")]
				ContextMenuDelete, 
			}
			public static class DeleteGridRowUi_Values {
				public const string AlternatingImages = "Images";
				public const string ContextMenuDelete = "Menu";
			}

			/// <summary>
			/// Shares "idNB_Current" and "idNB_Ver8AndPrior" with NullsBehavior_Enum and adds
			/// "idNB_BlankasNull". Because BlankAsNull comes first, CurrentVersion is 1 here but 0
			/// in NullsBehavior_Enum. Converting between the two enums by int would pick the wrong
			/// member; converting through the string keeps the meaning.
			/// </summary>
			public enum EmptyAsNullBehavior_Enum {
				[EnumerationValue("idNB_BlankasNull")]
				BlankAsNull, 
				[EnumerationValue("idNB_Current")]
				CurrentVersion, 
				[EnumerationValue("idNB_Ver8AndPrior")]
				Version80AndPriorDeprecated, 
			}
			public static class EmptyAsNullBehavior_Values {
				public const string BlankAsNull = "idNB_BlankasNull";
				public const string CurrentVersion = "idNB_Current";
				public const string Version80AndPriorDeprecated = "idNB_Ver8AndPrior";
			}


			/// <summary>
			/// Plain "No"/"Yes" pair; like the other Yes/No settings, No is declared first and so
			/// has the implicit value 0.
			/// </summary>
			public enum EnableNationalLanguageSupport_Enum {
				[EnumerationValue("No")]
				No, 
				[EnumerationValue("Yes")]
				Yes, 
			}
			public static class EnableNationalLanguageSupport_Values {
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Four stored codes. UseEnvironmentPropertyValue is stored as "UMPV", the same text
			/// ProtocolSpecification and WebSecurityLevel use for their member of that name.
			/// </summary>
			public enum EncryptUrlParameters_Enum {
				[EnumerationValue("NO")]
				No, 
				[EnumerationValue("SESSION")]
				SessionKey, 
				[EnumerationValue("SITE")]
				SiteKey, 
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue, 
			}
			public static class EncryptUrlParameters_Values {
				public const string No = "NO";
				public const string SessionKey = "SESSION";
				public const string SiteKey = "SITE";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// The three Generate* settings share the "No"/"Yes" stored text, but each has its own
			/// enum type, so values are not interchangeable between them without a cast.
			/// </summary>
			public enum GenerateCodeCoverageInformation_Enum {
				[EnumerationValue("No")]
				No, 
				[EnumerationValue("Yes")]
				Yes, 
			}
			public static class GenerateCodeCoverageInformation_Values {
				public const string No = "No";
				public const string Yes = "Yes";
			}

			public enum GenerateMockableObjects_Enum {
				[EnumerationValue("No")]
				No, 
				[EnumerationValue("Yes")]
				Yes, 
			}
			public static class GenerateMockableObjects_Values {
				public const string No = "No";
				public const string Yes = "Yes";
			}

			public enum GeneratePromptPrograms_Enum {
				[EnumerationValue("No")]
				No, 
				[EnumerationValue("Yes")]
				Yes, 
			}
			public static class GeneratePromptPrograms_Values {
				public const string No = "No";
				public const string Yes = "Yes";
			}


			/// <summary>
			/// Members are declared in the order of their stored strings: HTML4, HTML4S, HTML5,
			/// None, XHTML1. As a result DoNotSpecify, stored as "None", has the implicit value 3,
			/// sitting between Html5 and Xhtml10Transitional.
			/// </summary>
			public enum HtmlDocumentType_Enum {
				[EnumerationValue("HTML4")]
				Html401Transitional, 
				[EnumerationValue("HTML4S")]
				Html401Strict, 
				[EnumerationValue("HTML5")]
				Html5, 
				[EnumerationValue("None")]
				DoNotSpecify, 
				[EnumerationValue("XHTML1")]
				Xhtml10Transitional, 
			}
			public static class HtmlDocumentType_Values {
				public const string Html401Transitional = "HTML4";
				public const string Html401Strict = "HTML4S";
				public const string Html5 = "HTML5";
				public const string DoNotSpecify = "None";
				public const string Xhtml10Transitional = "XHTML1";
			}

			/// <summary>
			/// Names and stored text diverge. Authorization is stored as "SecurityHigh",
			/// Authentication as "SecurityLow" and None as "SecurityNone".
			/// </summary>
			public enum IntegratedSecurityLevel_Enum {
				[EnumerationValue("SecurityHigh")]
				Authorization, 
				[EnumerationValue("SecurityLow")]
				Authentication, 
				[EnumerationValue("SecurityNone")]
				None, 
			}
			public static class IntegratedSecurityLevel_Values {
				public const string Authorization = "SecurityHigh";
				public const string Authentication = "SecurityLow";
				public const string None = "SecurityNone";
			}



			/// <summary>
			/// Holds only the two shared codes; the stored strings match the like-named members of
			/// EmptyAsNullBehavior_Enum.
			/// </summary>
			public enum NullsBehavior_Enum {
				[EnumerationValue("idNB_Current")]
				CurrentVersion, 
				[EnumerationValue("idNB_Ver8AndPrior")]
				Version80AndPriorDeprecated, 
			}
			public static class NullsBehavior_Values {
				public const string CurrentVersion = "idNB_Current";
				public const string Version80AndPriorDeprecated = "idNB_Ver8AndPrior";
			}

			/// <summary>
			/// Two choices whose stored text equals the member names.
			/// </summary>
			public enum OnSessionTimeout_Enum {
				[EnumerationValue("Ignore")]
				Ignore, 
				[EnumerationValue("Warn")]
				Warn, 
			}
			public static class OnSessionTimeout_Values {
				public const string Ignore = "Ignore";
				public const string Warn = "Warn";
			}

			/// <summary>
			/// Stored forms carry a "Parameters" suffix, so Named is stored as "NamedParameters".
			/// </summary>
			public enum ParametersStyle_Enum {
				[EnumerationValue("NamedParameters")]
				Named, 
				[EnumerationValue("PositionalParameters")]
				Positional, 
			}
			public static class ParametersStyle_Values {
				public const string Named = "NamedParameters";
				public const string Positional = "PositionalParameters";
			}

			/// <summary>
			/// DoNotSpecify is stored as "None", SecureHttps as "Secure", and UnsecureHttp as
			/// "Unsecure".
			/// </summary>
			public enum ProtocolSpecification_Enum {
				[EnumerationValue("None")]
				DoNotSpecify, 
				[EnumerationValue("Secure")]
				SecureHttps, 
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue, 
				[EnumerationValue("Unsecure")]
				UnsecureHttp, 
			}
			public static class ProtocolSpecification_Values {
				public const string DoNotSpecify = "None";
				public const string SecureHttps = "Secure";
				public const string UseEnvironmentPropertyValue = "UMPV";
				public const string UnsecureHttp = "Unsecure";
			}

			/// <summary>
			/// Stored as three-letter codes; for example, AskUser is "ASK" and OnlyToScreen is
			/// "SCR".
			/// </summary>
			public enum ReportOutput_Enum {
				[EnumerationValue("ASK")]
				AskUser, 
				[EnumerationValue("FIL")]
				OnlyToFile, 
				[EnumerationValue("PRN")]
				OnlyToPrinter, 
				[EnumerationValue("SCR")]
				OnlyToScreen, 
			}
			public static class ReportOutput_Values {
				public const string AskUser = "ASK";
				public const string OnlyToFile = "FIL";
				public const string OnlyToPrinter = "PRN";
				public const string OnlyToScreen = "SCR";
			}

			/// <summary>
			/// Every stored form carries an "id" prefix, so Public is stored as "idPublic".
			/// </summary>
			public enum RootModuleVisibility_Enum {
				[EnumerationValue("idInternal")]
				Internal, 
				[EnumerationValue("idKnowledgeBase")]
				KnowledgeBase, 
				[EnumerationValue("idPrivate")]
				Private, 
				[EnumerationValue("idPublic")]
				Public, 
			}
			public static class RootModuleVisibility_Values {
				public const string Internal = "idInternal";
				public const string KnowledgeBase = "idKnowledgeBase";
				public const string Private = "idPrivate";
				public const string Public = "idPublic";
			}

			/// <summary>
			/// Here None is a real choice stored as "None", separate from DoNotSpecify, which is
			/// stored as "Unspecified". In HtmlDocumentType and ProtocolSpecification, "None" is
			/// instead the stored form of DoNotSpecify.
			/// </summary>
			public enum SameSiteCookieAttribute_Enum {
				[EnumerationValue("Lax")]
				Lax, 
				[EnumerationValue("None")]
				None, 
				[EnumerationValue("Strict")]
				Strict, 
				[EnumerationValue("Unspecified")]
				DoNotSpecify, 
			}
			public static class SameSiteCookieAttribute_Values {
				public const string Lax = "Lax";
				public const string None = "None";
				public const string Strict = "Strict";
				public const string DoNotSpecify = "Unspecified";
			}

			/// <summary>
			/// Plain "No"/"Yes" pair like CommitOnExit.
			/// </summary>
			public enum StopOnError_Enum {
				[EnumerationValue("No")]
				No, 
				[EnumerationValue("Yes")]
				Yes, 
			}
			public static class StopOnError_Values {
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// NoTranslation is stored as "None"; RunTime and Static keep their names as stored
			/// text.
			/// </summary>
			public enum TranslationType_Enum {
				[EnumerationValue("None")]
				NoTranslation, 
				[EnumerationValue("RunTime")]
				RunTime, 
				[EnumerationValue("Static")]
				Static, 
			}
			public static class TranslationType_Values {
				public const string NoTranslation = "None";
				public const string RunTime = "RunTime";
				public const string Static = "Static";
			}

			/// <summary>
			/// Plain "No"/"Yes" pair.
			/// </summary>
			public enum UrlAccess_Enum {
				[EnumerationValue("No")]
				No, 
				[EnumerationValue("Yes")]
				Yes, 
			}
			public static class UrlAccess_Values {
				public const string No = "No";
				public const string Yes = "Yes";
			}


			/// <summary>
			/// Plain "No"/"Yes" pair.
			/// </summary>
			public enum UseDockerContainers_Enum {
				[EnumerationValue("No")]
				No, 
				[EnumerationValue("Yes")]
				Yes, 
			}
			public static class UseDockerContainers_Values {
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Stored in lower case as "all" and "one", so a comparison against "All" would not
			/// match.
			/// </summary>
			public enum ValidationMessageDisplay_Enum {
				[EnumerationValue("all")]
				AllAtOnce, 
				[EnumerationValue("one")]
				OneAtATime, 
			}
			public static class ValidationMessageDisplay_Values {
				public const string AllAtOnce = "all";
				public const string OneAtATime = "one";
			}

			/// <summary>
			/// Plain "No"/"Yes" pair, capitalized unlike the neighboring lower-case validation
			/// settings.
			/// </summary>
			public enum ValidationMessageOverlapAdjacentControls_Enum {
				[EnumerationValue("No")]
				No, 
				[EnumerationValue("Yes")]
				Yes, 
			}
			public static class ValidationMessageOverlapAdjacentControls_Values {
				public const string No = "No";
				public const string Yes = "Yes";
			}

			/// <summary>
			/// Lower-case stored forms. Declaration follows those strings alphabetically, so Bottom
			/// is 0 and Top is 3.
			/// </summary>
			public enum ValidationMessagePosition_Enum {
				[EnumerationValue("bottom")]
				Bottom, 
				[EnumerationValue("left")]
				Left, 
				[EnumerationValue("right")]
				Right, 
				[EnumerationValue("top")]
				Top, 
			}
			public static class ValidationMessagePosition_Values {
				public const string Bottom = "bottom";
				public const string Left = "left";
				public const string Right = "right";
				public const string Top = "top";
			}

			/// <summary>
			/// Integer-valued like DefaultWebFormEditor. ResponsiveWebDesign is 0 and
			/// PreviousVersionsCompatible is 1, matching the implicit enum positions.
			/// </summary>
			public enum WebFormDefaults_Enum {
				[EnumerationValue(0)]
				ResponsiveWebDesign, 
				[EnumerationValue(1)]
				PreviousVersionsCompatible, 
			}
			public static class WebFormDefaults_Values {
				public const int ResponsiveWebDesign = 0;
				public const int PreviousVersionsCompatible = 1;
			}

			/// <summary>
			/// Has no Low member, unlike AjaxRequestsSecurity. Its implicit values are High 0,
			/// Medium 1 and UseEnvironmentPropertyValue 2.
			/// </summary>
			public enum WebSecurityLevel_Enum {
				[EnumerationValue("High")]
				High, 
				[EnumerationValue("Medium")]
				Medium, 
				[EnumerationValue("UMPV")]
				UseEnvironmentPropertyValue, 
			}
			public static class WebSecurityLevel_Values {
				public const string High = "High";
				public const string Medium = "Medium";
				public const string UseEnvironmentPropertyValue = "UMPV";
			}

			/// <summary>
			/// Upper-case stored codes; PreviousVersionsCompatible is stored as "COMPATIBLE".
			/// </summary>
			public enum WebUserExperience_Enum {
				[EnumerationValue("COMPATIBLE")]
				PreviousVersionsCompatible, 
				[EnumerationValue("SMOOTH")]
				Smooth, 
			}
			public static class WebUserExperience_Values {
				public const string PreviousVersionsCompatible = "COMPATIBLE";
				public const string Smooth = "SMOOTH";
			}

			/// <summary>
			/// The member DateTime shadows System.DateTime inside this enum and its _Values class,
			/// so code there naming the framework type must qualify it.
			/// </summary>
			public enum XmlDateSerialization_Enum {
				[EnumerationValue("idXmlDateDefaultFormat")]
				DateTime, 
				[EnumerationValue("idXmlDateIncludeTimeZone")]
				DateTimeWithTimezone, 
				[EnumerationValue("idXmlDateIncludeTimeZoneAndMillis")]
				DateTimeWithTimezoneAndMilliseconds, 
			}
			public static class XmlDateSerialization_Values {
				public const string DateTime = "idXmlDateDefaultFormat";
				public const string DateTimeWithTimezone = "idXmlDateIncludeTimeZone";
				public const string DateTimeWithTimezoneAndMilliseconds = "idXmlDateIncludeTimeZoneAndMillis";
			}

			/// <summary>
			/// EmptyTag is stored as "idXmlIncludeAlways", NilTag as "idXmlIncludeAsNil" and NoTag
			/// as "idXmlIncludeNotNull".
			/// </summary>
			public enum XmlNullSerialization_Enum {
				[EnumerationValue("idXmlIncludeAlways")]
				EmptyTag, 
				[EnumerationValue("idXmlIncludeAsNil")]
				NilTag, 
				[EnumerationValue("idXmlIncludeNotNull")]
				NoTag, 
			}
			public static class XmlNullSerialization_Values {
				public const string EmptyTag = "idXmlIncludeAlways";
				public const string NilTag = "idXmlIncludeAsNil";
				public const string NoTag = "idXmlIncludeNotNull";
			}
		}
	}
	public static partial class Properties
	{
		public static partial class MultimediaSDClassThemeStyle
		{
			/// <summary>
			/// This key's text equals its member name. Most keys below use snake-case "sd_" text
			/// instead, so a bag key cannot be inferred from the member name.
			/// </summary>
			public const string AnimationDuration = "AnimationDuration";
			public static string AnimationDuration_DisplayName { get {
				return "Animation Duration";
			} }
			/// <summary>
			/// Returned as the raw stored string; no parsing into a number or time span happens
			/// here.
			/// </summary>
			public static string GetAnimationDuration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(AnimationDuration);
			}
			public static void SetAnimationDuration(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(AnimationDuration, value);
			}

			public const string BackgroundColor = "background_color";
			public static string BackgroundColor_DisplayName { get {
				return "Background Color";
			} }
			/// <summary>
			/// Read with ColorType2 as the type argument, so the stored value must be of that type.
			/// SetBackgroundColor writes the same type under "background_color".
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BackgroundColor);
			}
			public static void SetBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BackgroundColor, value);
			}

			/// <summary>
			/// The key text is "customCssProperties", and the whole set is held as one string
			/// value.
			/// </summary>
			public const string CustomProperties = "customCssProperties";
			public static string CustomProperties_DisplayName { get {
				return "Custom Properties";
			} }
			public static string GetCustomProperties(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CustomProperties);
			}
			public static void SetCustomProperties(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CustomProperties, value);
			}

			public const string Elevation = "elevation";
			public static string Elevation_DisplayName { get {
				return "Elevation";
			} }
			/// <summary>
			/// Elevation is kept as a string, like the size and radius settings, with no numeric
			/// conversion in the accessor.
			/// </summary>
			public static string GetElevation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Elevation);
			}
			public static void SetElevation(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Elevation, value);
			}

			/// <summary>
			/// Second color slot, stored under its own key and read with the same ColorType2 type
			/// as BackgroundColor.
			/// </summary>
			public const string HighlightedBackgroundColor = "highlighted_background_color";
			public static string HighlightedBackgroundColor_DisplayName { get {
				return "Highlighted Background Color";
			} }
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetHighlightedBackgroundColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(HighlightedBackgroundColor);
			}
			public static void SetHighlightedBackgroundColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(HighlightedBackgroundColor, value);
			}

			/// <summary>
			/// Key "invitemessage_color" holds a ColorType2 like the other color entries.
			/// </summary>
			public const string InviteMessageColor = "invitemessage_color";
			public static string InviteMessageColor_DisplayName { get {
				return "Invite Message Color";
			} }
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetInviteMessageColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(InviteMessageColor);
			}
			public static void SetInviteMessageColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(InviteMessageColor, value);
			}

			/// <summary>
			/// The label getter returns the key constant itself, so it shows "ResponsiveRuleId"
			/// without spacing, and changing the key also changes the label.
			/// </summary>
			public const string ResponsiveRuleId = "ResponsiveRuleId";
			public static string ResponsiveRuleId_DisplayName { get {
				return ResponsiveRuleId;
			} }
			public static string GetResponsiveRuleId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ResponsiveRuleId);
			}
			public static void SetResponsiveRuleId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ResponsiveRuleId, value);
			}

			/// <summary>
			/// Each corner radius has its own string key. BorderRadius and SdBordersRadius are
			/// further, separate radius entries, so setting one does not update the others.
			/// </summary>
			public const string BottomLeftRadius = "sd_border_bottom_left_radius";
			public static string BottomLeftRadius_DisplayName { get {
				return "Bottom Left Radius";
			} }
			public static string GetBottomLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomLeftRadius);
			}
			public static void SetBottomLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomLeftRadius, value);
			}

			public const string BottomRightRadius = "sd_border_bottom_right_radius";
			public static string BottomRightRadius_DisplayName { get {
				return "Bottom Right Radius";
			} }
			public static string GetBottomRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BottomRightRadius);
			}
			public static void SetBottomRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BottomRightRadius, value);
			}

			/// <summary>
			/// Border color uses ColorType2 like the other color entries.
			/// </summary>
			public const string BorderColor = "sd_border_color";
			public static string BorderColor_DisplayName { get {
				return "Border Color";
			} }
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 GetBorderColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2>(BorderColor);
			}
			public static void SetBorderColor(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.ColorType2 value)
			{
				properties.SetPropertyValue(BorderColor, value);
			}

			public const string BorderRadius = "sd_border_radius";
			public static string BorderRadius_DisplayName { get {
				return "Border Radius";
			} }
			public static string GetBorderRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderRadius);
			}
			public static void SetBorderRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderRadius, value);
			}

			public const string BorderStyle = "sd_border_style";
			public static string BorderStyle_DisplayName { get {
				return "Border Style";
			} }
			public static string GetBorderStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderStyle);
			}
			/// <summary>
			/// The value and BorderStyle_Values are passed to ValueInConstants before storing.
			/// Because that call comes first, any exception it raises leaves the bag unchanged.
			/// </summary>
			public static void SetBorderStyle(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(BorderStyle_Values));
				properties.SetPropertyValue(BorderStyle, value);
			}

			public const string TopLeftRadius = "sd_border_top_left_radius";
			public static string TopLeftRadius_DisplayName { get {
				return "Top Left Radius";
			} }
			public static string GetTopLeftRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopLeftRadius);
			}
			public static void SetTopLeftRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopLeftRadius, value);
			}

			public const string TopRightRadius = "sd_border_top_right_radius";
			public static string TopRightRadius_DisplayName { get {
				return "Top Right Radius";
			} }
			public static string GetTopRightRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TopRightRadius);
			}
			public static void SetTopRightRadius(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TopRightRadius, value);
			}

			/// <summary>
			/// Width is stored as a string, so any unit text is kept as given.
			/// </summary>
			public const string BorderWidth = "sd_border_width";
			public static string BorderWidth_DisplayName { get {
				return "Border Width";
			} }
			public static string GetBorderWidth(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(BorderWidth);
			}
			public static void SetBorderWidth(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(BorderWidth, value);
			}

			/// <summary>
			/// Its label "Border Radius" is the same as BorderRadius's label, so the display name
			/// alone does not tell the two keys apart. This entry is typed SDMultipleBRadiusType.
			/// </summary>
			public const string SdBordersRadius = "sd_borders_radius";
			public static string SdBordersRadius_DisplayName { get {
				return "Border Radius";
			} }
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType GetSdBordersRadius(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType>(SdBordersRadius);
			}
			public static void SetSdBordersRadius(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleBRadiusType value)
			{
				properties.SetPropertyValue(SdBordersRadius, value);
			}

			public const string ScaleType = "sd_content_mode";
			public static string ScaleType_DisplayName { get {
				return "Scale Type";
			} }
			public static string GetScaleType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ScaleType);
			}
			/// <summary>
			/// Same ordering as SetBorderStyle: ScaleType_Values is passed to ValueInConstants
			/// before the write to "sd_content_mode".
			/// </summary>
			public static void SetScaleType(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(ScaleType_Values));
				properties.SetPropertyValue(ScaleType, value);
			}

			public const string Height = "sd_height";
			public static string Height_DisplayName { get {
				return "Height";
			} }
			public static string GetHeight(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Height);
			}
			public static void SetHeight(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Height, value);
			}

			public const string ImageLoadingIndicator = "sd_image_loading_indicator";
			public static string ImageLoadingIndicator_DisplayName { get {
				return "Image Loading Indicator";
			} }
			/// <summary>
			/// The one bool entry in this style; the getter and setter must both use bool for a
			/// round-trip.
			/// </summary>
			public static bool GetImageLoadingIndicator(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ImageLoadingIndicator);
			}
			public static void SetImageLoadingIndicator(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ImageLoadingIndicator, value);
			}

			public const string Margin = "sd_margin";
			public static string Margin_DisplayName { get {
				return "Margin";
			} }
			/// <summary>
			/// Margin as a whole is typed SDMultipleMarginType. The per-side keys that follow are
			/// separate string keys, not views into this value.
			/// </summary>
			public static Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType GetMargin(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType>(Margin);
			}
			public static void SetMargin(IPropertyBag properties, Jalnora.Elderen.Common.Objects.Themes.CustomTypes.SDMultipleMarginType value)
			{
				properties.SetPropertyValue(Margin, value);
			}

			/// <summary>
			/// MarginBottom has a label but no typed accessors.
			/// </summary>
			public const string MarginBottom = "sd_margin_bottom";
			public static string MarginBottom_DisplayName { get {
				return "Margin Bottom";
			} }

			/// <summary>
			/// From here the members are key constants only, so reading or writing them means
			/// calling the bag's GetPropertyValue or SetPropertyValue with the constant directly.
			/// </summary>
			public const string MarginLeft = "sd_margin_left";
			public const string MarginRight = "sd_margin_right";
			public const string MarginTop = "sd_margin_top";
			public const string Padding = "sd_padding";
			public const string PaddingBottom = "sd_padding_bottom";
			public const string PaddingLeft = "sd_padding_left";
			public const string PaddingRight = "sd_padding_right";
			public const string PaddingTop = "sd_padding_top";
			public const string PlaceholderImage = "sd_placeholder_image";
			public const string Width = "sd_width";
			/// <summary>
			/// Keys are matched exactly, so AcceptDrag and NoAcceptDrag must be looked up with the
			/// text written here, not text derived from the member names.
			/// </summary>
			public const string AcceptDrag = "SDAccetpDragClassReference";
			public const string DragOver = "SDDragOverClassReference";
			/// <summary>
			/// The two offset keys share an "SDMotionEffect" prefix and are distinct entries.
			/// </summary>
			public const string MaxHorizontalOffset = "SDMotionEffectMaxHorizontalOffset";
			public const string MaxVerticalOffset = "SDMotionEffectMaxVerticalOffset";
			public const string NoAcceptDrag = "SDNoAccetpDragClassReference";
			public const string StartDraggingClass = "SDStartDraggingClassReference";
			/// <summary>
			/// The label layout keys carry an "SDTheme" prefix, while Animated, LabelClass and the
			/// ThemeStyle keys below use a "Theme" prefix.
			/// </summary>
			public const string LabelHorizontalAlignment = "SDThemeLabelHorizontalAlignment";

			public const string LabelVerticalAlignment = "SDThemeLabelVerticalAlignment";

			public const string LabelWidth = "SDThemeLabelWidth";

			public const string Animated = "ThemeAnimated";

			public const string LabelClass = "ThemeLabelClassReference";

			/// <summary>
			/// CanRename, Description and Name are stored under "ThemeStyle"-prefixed keys.
			/// </summary>
			public const string CanRename = "ThemeStyleCanRename";

			public const string Description = "ThemeStyleDescription";

			public const string Name = "ThemeStyleName";

			/// <summary>
			/// Transformation is keyed by "ThemeTransformationReference".
			/// </summary>
			public const string Transformation = "ThemeTransformationReference";
		}
	}
}
