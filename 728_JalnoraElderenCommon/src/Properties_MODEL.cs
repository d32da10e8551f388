/*
 * Gives typed, static access to model-level settings kept in an IPropertyBag that the caller
 * passes in. Each setting follows one pattern: a *_DisplayName property returns its label, a Get
 * method reads the bag entry under the setting's key with GetPropertyValue<T>, and a Set method
 * writes it back with SetPropertyValue. The class holds no state of its own. Two calls on the same
 * bag therefore see each other's writes, and calls on different bags never do. Setters for
 * choice-style settings first pass the value and a matching *_Values type to ValueInConstants, and
 * only then write, so that check always comes before the store.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

using Jalnora.Udm.Framework;
using System.Drawing.Design;

using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;


namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class MODEL
		{
			/// <summary>
			/// Stores the reference under the CompleteUserDataObjectForSd key. The same
			/// SecurityLoginSDObjectReference type is also used by LoginObjectForSd and
			/// NotAuthorizedObjectForSd, but each writes to its own key, so setting one leaves the
			/// other two unchanged.
			/// </summary>
			public static void SetCompleteUserDataObjectForSd(IPropertyBag properties, SecurityLoginSDObjectReference value)
			{
				properties.SetPropertyValue(CompleteUserDataObjectForSd, value);
			}

			/// <summary>
			/// The label is a fixed literal that has no tie to the storage key. Changing this text
			/// changes only what a user sees, not where the value is stored or read.
			/// </summary>
			public static string ConnectionUserName_DisplayName
			{
				get { return "Connection User Name"; }
			}

			/// <summary>
			/// Reads the entry as a string. The type argument must match what SetConnectionUserName
			/// stored, because both methods use the same ConnectionUserName key.
			/// </summary>
			public static string GetConnectionUserName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConnectionUserName);
			}

			public static void SetConnectionUserName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ConnectionUserName, value);
			}

			public static string ConnectionUserPassword_DisplayName
			{
				get { return "Connection User Password"; }
			}

			/// <summary>
			/// Returns the string exactly as the setter stored it, since neither method here
			/// applies any transformation. Whatever the bag itself does with the value is outside
			/// this class.
			/// </summary>
			public static string GetConnectionUserPassword(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ConnectionUserPassword);
			}

			public static void SetConnectionUserPassword(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ConnectionUserPassword, value);
			}

			public static string IntegratedSecurityLevel_DisplayName
			{
				get { return "Integrated Security Level"; }
			}

			/// <summary>
			/// Read back as a plain string, not an enum. Callers compare it against the same
			/// constants type that the setter checks against.
			/// </summary>
			public static string GetIntegratedSecurityLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(IntegratedSecurityLevel);
			}

			/// <summary>
			/// Before the write, the value goes to ValueInConstants together with the
			/// IntegratedSecurityLevel_Values type. Its return value is discarded, so its only
			/// effect here is whatever it does itself, such as throwing. Because it runs first, an
			/// exception from it stops the write and leaves the earlier bag value in place.
			/// </summary>
			public static void SetIntegratedSecurityLevel(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(IntegratedSecurityLevel_Values));
				properties.SetPropertyValue(IntegratedSecurityLevel, value);
			}

			public static string LoginObjectForSd_DisplayName
			{
				get { return "Login Object for SD"; }
			}

			/// <summary>
			/// One of two getters here that use SecurityLoginSDObjectReference. It reads the
			/// LoginObjectForSd key, not the NotAuthorizedObjectForSd key.
			/// </summary>
			public static SecurityLoginSDObjectReference GetLoginObjectForSd(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SecurityLoginSDObjectReference>(LoginObjectForSd);
			}

			public static void SetLoginObjectForSd(IPropertyBag properties, SecurityLoginSDObjectReference value)
			{
				properties.SetPropertyValue(LoginObjectForSd, value);
			}

			public static string LoginObjectForWeb_DisplayName
			{
				get { return "Login Object for Web"; }
			}

			/// <summary>
			/// The web variants use SecurityWebObjectReference instead of the SD reference type.
			/// Reading this key with the other reference type would not match what
			/// SetLoginObjectForWeb stored.
			/// </summary>
			public static SecurityWebObjectReference GetLoginObjectForWeb(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SecurityWebObjectReference>(LoginObjectForWeb);
			}

			public static void SetLoginObjectForWeb(IPropertyBag properties, SecurityWebObjectReference value)
			{
				properties.SetPropertyValue(LoginObjectForWeb, value);
			}

			public static string NotAuthorizedObjectForSd_DisplayName
			{
				get { return "Not Authorized Object for SD"; }
			}

			/// <summary>
			/// Same value type as GetLoginObjectForSd but under its own key. The two settings can
			/// hold different objects at the same time.
			/// </summary>
			public static SecurityLoginSDObjectReference GetNotAuthorizedObjectForSd(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SecurityLoginSDObjectReference>(NotAuthorizedObjectForSd);
			}

			public static void SetNotAuthorizedObjectForSd(IPropertyBag properties, SecurityLoginSDObjectReference value)
			{
				properties.SetPropertyValue(NotAuthorizedObjectForSd, value);
			}

			public static string NotAuthorizedObjectForWeb_DisplayName
			{
				get { return "Not Authorized Object for Web"; }
			}

			/// <summary>
			/// Pairs with GetLoginObjectForWeb. Both read SecurityWebObjectReference, from separate
			/// keys.
			/// </summary>
			public static SecurityWebObjectReference GetNotAuthorizedObjectForWeb(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SecurityWebObjectReference>(NotAuthorizedObjectForWeb);
			}

			public static void SetNotAuthorizedObjectForWeb(IPropertyBag properties, SecurityWebObjectReference value)
			{
				properties.SetPropertyValue(NotAuthorizedObjectForWeb, value);
			}

			public static string RepositoryId_DisplayName
			{
				get { return "Repository ID"; }
			}

			/// <summary>
			/// The ID is stored and read as a string, not as a number.
			/// </summary>
			public static string GetRepositoryId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RepositoryId);
			}

			public static void SetRepositoryId(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(RepositoryId, value);
			}

			/// <summary>
			/// Unlike most labels in this class, this one returns the key string MODEL.InvalidState
			/// itself. As a result, the text a user sees and the storage key always change
			/// together.
			/// </summary>
			public static string InvalidState_DisplayName
			{
				get { return MODEL.InvalidState; }
			}

			/// <summary>
			/// Reads the flag as bool under the same key that also serves as its label.
			/// </summary>
			public static bool GetInvalidState(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MODEL.InvalidState);
			}

			public static void SetInvalidState(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(MODEL.InvalidState, value);
			}

			public static string Culture_DisplayName
			{
				get { return "Culture"; }
			}

			/// <summary>
			/// The culture is kept as a plain string. No parsing or validation happens on either
			/// the get or the set side.
			/// </summary>
			public static string GetCulture(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Culture);
			}

			public static void SetCulture(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Culture, value);
			}

			/// <summary>
			/// Another label that reuses the key string rather than a literal, as with
			/// InvalidState.
			/// </summary>
			public static string LargeImageUploadSize_DisplayName
			{
				get { return MODEL.LargeImageUploadSize; }
			}

			/// <summary>
			/// The size comes back as a string, not a numeric type. Any caller that needs a number
			/// has to convert it.
			/// </summary>
			public static string GetLargeImageUploadSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MODEL.LargeImageUploadSize);
			}

			public static void SetLargeImageUploadSize(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MODEL.LargeImageUploadSize, value);
			}

			public static string LikeEscapeCharacter_DisplayName
			{
				get { return "LIKE escape character"; }
			}

			/// <summary>
			/// Typed as LikeEscapeCharacterType. The setter below does not call ValueInConstants,
			/// so no constants check applies to this setting.
			/// </summary>
			public static LikeEscapeCharacterType GetLikeEscapeCharacter(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LikeEscapeCharacterType>(LikeEscapeCharacter);
			}

			public static void SetLikeEscapeCharacter(IPropertyBag properties, LikeEscapeCharacterType value)
			{
				properties.SetPropertyValue(LikeEscapeCharacter, value);
			}

			public static string IsLinkedVersion_DisplayName
			{
				get { return "Is Linked Version"; }
			}

			/// <summary>
			/// Bool flag read under the IsLinkedVersion key.
			/// </summary>
			public static bool GetIsLinkedVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsLinkedVersion);
			}

			public static void SetIsLinkedVersion(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsLinkedVersion, value);
			}



			public static string MediumImageUploadSize_DisplayName
			{
				// The label is the MediumImageUploadSize key itself, matching the large and small
				// image size settings.
				get { return MODEL.MediumImageUploadSize; }
			}

			public static string GetMediumImageUploadSize(IPropertyBag properties)
			{
				// Returned as a string, like the large and small sizes.
				return properties.GetPropertyValue<string>(MODEL.MediumImageUploadSize);
			}

			public static void SetMediumImageUploadSize(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MODEL.MediumImageUploadSize, value);
			}

			public static string ModelType_DisplayName
			{
				get { return MODEL.ModelType; }
			}

			/// <summary>
			/// The type name is fully qualified because, inside MODEL, the bare name ModelType
			/// resolves to the member MODEL.ModelType used as the key. Without the namespace, the
			/// generic argument would not name the framework type.
			/// </summary>
			public static Jalnora.Udm.Framework.ModelType GetModelType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Udm.Framework.ModelType>(MODEL.ModelType);
			}

			/// <summary>
			/// Writes under the MODEL.ModelType key. The value type has to be the same framework
			/// ModelType that GetModelType reads.
			/// </summary>
			public static void SetModelType(IPropertyBag properties, Jalnora.Udm.Framework.ModelType value)
			{
				properties.SetPropertyValue(MODEL.ModelType, value);
			}

			public static string SignificantObjectNameLength_DisplayName
			{
				get { return "Significant object name length"; }
			}

			/// <summary>
			/// Stored and read as int. No range check is made in either direction, so zero or
			/// negative values pass through unchanged.
			/// </summary>
			public static int GetSignificantObjectNameLength(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(SignificantObjectNameLength);
			}

			public static void SetSignificantObjectNameLength(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(SignificantObjectNameLength, value);
			}

			public static string OnSessionTimeout_DisplayName
			{
				get { return "On session timeout"; }
			}

			public static string GetOnSessionTimeout(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(OnSessionTimeout);
			}

			public static void SetOnSessionTimeout(IPropertyBag properties, string value)
			{
				// This is the check-then-write order used by every choice setter. ValueInConstants
				// sees the value and OnSessionTimeout_Values first, and only if it returns
				// normally is the value written.
				ValueInConstants(value, typeof(OnSessionTimeout_Values));
				properties.SetPropertyValue(OnSessionTimeout, value);
			}


			public static string ParametersStyle_DisplayName
			{
				get { return "Parameters Style"; }
			}

			public static string GetParametersStyle(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ParametersStyle);
			}

			public static void SetParametersStyle(IPropertyBag properties, string value)
			{
				// The constants type differs for each setting. Here ParametersStyle_Values is the
				// set the value is checked against before it is stored.
				ValueInConstants(value, typeof(ParametersStyle_Values));
				properties.SetPropertyValue(ParametersStyle, value);
			}

			public static string PreserveTableCasing_DisplayName
			{
				get { return "Preserve Table Casing"; }
			}

			public static bool GetPreserveTableCasing(IPropertyBag properties)
			{
				// Bool flag read under the PreserveTableCasing key.
				return properties.GetPropertyValue<bool>(PreserveTableCasing);
			}

			public static void SetPreserveTableCasing(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(PreserveTableCasing, value);
			}

			public static string PromptImage_DisplayName
			{
				get { return "Prompt image"; }
			}

			/// <summary>
			/// One of three image settings in this class that use LocalizableImageReference. Each
			/// reads its own key.
			/// </summary>
			public static LocalizableImageReference GetPromptImage(IPropertyBag properties)
			{
				return properties.GetPropertyValue<LocalizableImageReference>(PromptImage);
			}

			public static void SetPromptImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(PromptImage, value);
			}

			public static string PromptColor_DisplayName
			{
				get { return "Prompt Color"; }	
			}

			/// <summary>
			/// TextColor is a type from the referenced namespaces, distinct from
			/// System.Drawing.Color.
			/// </summary>
			public static TextColor GetPromptColor(IPropertyBag properties)
			{
				return properties.GetPropertyValue<TextColor>(PromptColor);	
			}

			public static void SetPromptColor(IPropertyBag properties, TextColor value)
			{
				properties.SetPropertyValue(PromptColor, value);	
			}
			
			public static string UseDefaultSettings_DisplayName
			{
				get { return "Use Default Settings"; }	
			}

			public static bool GetUseDefaultSettings(IPropertyBag properties)
			{
				// Bool flag. Nothing in this class links it to the font or colour settings that
				// sit near it.
				return properties.GetPropertyValue<bool>(UseDefaultSettings);	
			}

			public static void SetUseDefaultSettings(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UseDefaultSettings, value);	
			}
			
			public static string AttributeFont_DisplayName
			{
				get { return "Attribute Font"; }
			}

			/// <summary>
			/// The first of five Font settings: attribute, button, report attribute, report text
			/// block and text block. All use System.Drawing.Font with separate keys, so each one
			/// can be set on its own.
			/// </summary>
			public static Font GetAttributeFont(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Font>(AttributeFont);
			}

			public static void SetAttributeFont(IPropertyBag properties, Font value)
			{
				properties.SetPropertyValue(AttributeFont, value);
			}

			public static string ButtonFont_DisplayName
			{
				get { return "Button Font"; }
			}

			public static Font GetButtonFont(IPropertyBag properties)
			{
				// Same shape as GetAttributeFont, but it reads the ButtonFont key.
				return properties.GetPropertyValue<Font>(ButtonFont);
			}

			public static void SetButtonFont(IPropertyBag properties, Font value)
			{
				properties.SetPropertyValue(ButtonFont, value);
			}

			public static string ReportAttributeFont_DisplayName
			{
				get { return "Report Attribute Font"; }
			}

			public static Font GetReportAttributeFont(IPropertyBag properties)
			{
				// The report fonts are kept apart from the non-report fonts. ReportAttributeFont
				// does not fall back to AttributeFont here.
				return properties.GetPropertyValue<Font>(ReportAttributeFont);
			}

			public static void SetReportAttributeFont(IPropertyBag properties, Font value)
			{
				properties.SetPropertyValue(ReportAttributeFont, value);
			}

			public static string ReportTextBlockFont_DisplayName
			{
				get { return "Report Text Block Font"; }
			}

			public static Font GetReportTextBlockFont(IPropertyBag properties)
			{
				// Reads the ReportTextBlockFont key. It is independent of TextBlockFont.
				return properties.GetPropertyValue<Font>(ReportTextBlockFont);
			}

			public static void SetReportTextBlockFont(IPropertyBag properties, Font value)
			{
				properties.SetPropertyValue(ReportTextBlockFont, value);
			}

			public static string TextBlockFont_DisplayName
			{
				get { return "Text Block Font"; }
			}

			public static Font GetTextBlockFont(IPropertyBag properties)
			{
				// The last of the five Font getters, reading the TextBlockFont key.
				return properties.GetPropertyValue<Font>(TextBlockFont);
			}

			public static void SetTextBlockFont(IPropertyBag properties, Font value)
			{
				properties.SetPropertyValue(TextBlockFont, value);
			}


			public static string ProtectedVersion_DisplayName
			{
				// The label returns the key string MODEL.ProtectedVersion, so the displayed text
				// follows the key.
				get { return MODEL.ProtectedVersion; }
			}

			public static bool GetProtectedVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MODEL.ProtectedVersion);
			}

			public static void SetProtectedVersion(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(MODEL.ProtectedVersion, value);
			}

			public static string ReadOnly_DisplayName
			{
				// Again the label is the key string, here MODEL.ReadOnly.
				get { return MODEL.ReadOnly; }
			}

			public static bool GetReadOnly(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(MODEL.ReadOnly);
			}

			public static void SetReadOnly(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(MODEL.ReadOnly, value);
			}

			public static string RemoteVersion_DisplayName
			{
				get { return "Remote Version"; }
			}

			public static string GetRemoteVersion(IPropertyBag properties)
			{
				// RemoteVersion is a string while RemoteVersionId below is an int. They are two
				// separate keys, and neither method updates the other.
				return properties.GetPropertyValue<string>(RemoteVersion);
			}

			public static void SetRemoteVersion(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(RemoteVersion, value);
			}

			public static string RemoteVersionId_DisplayName
			{
				get { return "Remote Version ID"; }
			}

			public static int GetRemoteVersionId(IPropertyBag properties)
			{
				// Read as int. The getter does not parse RemoteVersion to produce this value.
				return properties.GetPropertyValue<int>(RemoteVersionId);
			}

			public static void SetRemoteVersionId(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(RemoteVersionId, value);
			}

			public static string ReorganizationGenerator_DisplayName
			{
				get { return "Reorganization Generator"; }
			}

			public static GxGeneratorReference GetReorganizationGenerator(IPropertyBag properties)
			{
				// Typed as GxGeneratorReference. The setter stores it without any constants check.
				return properties.GetPropertyValue<GxGeneratorReference>(ReorganizationGenerator);
			}

			public static void SetReorganizationGenerator(IPropertyBag properties, GxGeneratorReference value)
			{
				properties.SetPropertyValue(ReorganizationGenerator, value);
			}

			public static string RootModuleVisibility_DisplayName
			{
				get { return "Root module visibility"; }
			}

			public static string GetRootModuleVisibility(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(RootModuleVisibility);
			}

			public static void SetRootModuleVisibility(IPropertyBag properties, string value)
			{
				// Checked against RootModuleVisibility_Values before the write, in the same order
				// as the other choice setters.
				ValueInConstants(value, typeof(RootModuleVisibility_Values));
				properties.SetPropertyValue(RootModuleVisibility, value);
			}

			public static string SameSiteCookieAttribute_DisplayName
			{
				get { return "SameSite cookie attribute"; }
			}

			public static string GetSameSiteCookieAttribute(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(SameSiteCookieAttribute);
			}

			public static void SetSameSiteCookieAttribute(IPropertyBag properties, string value)
			{
				// The SameSite value is a string checked against SameSiteCookieAttribute_Values.
				// Only after that call returns is it stored.
				ValueInConstants(value, typeof(SameSiteCookieAttribute_Values));
				properties.SetPropertyValue(SameSiteCookieAttribute, value);
			}

			public static string ShowMasterPageWhenPopUp_DisplayName
			{
				get { return "Show Master Page when Pop-up"; }
			}

			public static bool GetShowMasterPageWhenPopUp(IPropertyBag properties)
			{
				// Bool flag read under the ShowMasterPageWhenPopUp key.
				return properties.GetPropertyValue<bool>(ShowMasterPageWhenPopUp);
			}

			public static void SetShowMasterPageWhenPopUp(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ShowMasterPageWhenPopUp, value);
			}

			public static string SmallImageUploadSize_DisplayName
			{
				// This label is also the key string, as with the large and medium image sizes.
				get { return MODEL.SmallImageUploadSize; }
			}

			public static string GetSmallImageUploadSize(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MODEL.SmallImageUploadSize);
			}

			public static void SetSmallImageUploadSize(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MODEL.SmallImageUploadSize, value);
			}

			public static string StartupObject_DisplayName
			{
				get { return "Startup Object"; }
			}

			public static KBObjectReference GetStartupObject(IPropertyBag properties)
			{
				// Returns a KBObjectReference. This is the general reference type, unlike the
				// security-specific references used above.
				return properties.GetPropertyValue<KBObjectReference>(StartupObject);
			}

			public static void SetStartupObject(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(StartupObject, value);
			}

			public static string StopOnError_DisplayName
			{
				get { return "Stop on error"; }
			}

			public static string GetStopOnError(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(StopOnError);
			}

			public static void SetStopOnError(IPropertyBag properties, string value)
			{
				// Checked against StopOnError_Values before storing. Although the name sounds like
				// a yes/no setting, it is a string choice, not a bool.
				ValueInConstants(value, typeof(StopOnError_Values));
				properties.SetPropertyValue(StopOnError, value);
			}

			public static string DateTimeStorageTimezone_DisplayName
			{
				get { return "DateTime storage timezone"; }
			}

			/// <summary>
			/// The type is fully qualified because both System and
			/// Jalnora.Elderen.Common.CustomTypes are imported, and System also defines TimeZone.
			/// Without the namespace, the name would be ambiguous.
			/// </summary>
			public static Jalnora.Elderen.Common.CustomTypes.TimeZone GetDateTimeStorageTimezone(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.TimeZone>(DateTimeStorageTimezone);
			}

			public static void SetDateTimeStorageTimezone(IPropertyBag properties, Jalnora.Elderen.Common.CustomTypes.TimeZone value)
			{
				properties.SetPropertyValue(DateTimeStorageTimezone, value);
			}


			public static string SynchronizeWithExternalWiki_DisplayName
			{
				get { return "Synchronize with External Wiki"; }
			}

			public static bool GetSynchronizeWithExternalWiki(IPropertyBag properties)
			{
				// Bool flag read under the SynchronizeWithExternalWiki key.
				return properties.GetPropertyValue<bool>(SynchronizeWithExternalWiki);
			}

			public static void SetSynchronizeWithExternalWiki(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(SynchronizeWithExternalWiki, value);
			}

			public static string TargetPath_DisplayName
			{
				// The label is the key string MODEL.TargetPath.
				get { return MODEL.TargetPath; }
			}

			public static string GetTargetPath(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MODEL.TargetPath);
			}

			public static void SetTargetPath(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MODEL.TargetPath, value);
			}

			public static string SignificantTableNameLength_DisplayName
			{
				get { return "Significant table name length"; }
			}

			public static int GetSignificantTableNameLength(IPropertyBag properties)
			{
				// An int like SignificantObjectNameLength, but under its own key, so the two
				// lengths can differ.
				return properties.GetPropertyValue<int>(SignificantTableNameLength);
			}

			public static void SetSignificantTableNameLength(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(SignificantTableNameLength, value);
			}

			public static string DefaultTheme_DisplayName
			{
				get { return "Default Theme"; }
			}

			public static ThemeWebReference GetDefaultTheme(IPropertyBag properties)
			{
				// Reads and writes the literal key "Theme" instead of a key field, so the label
				// "Default Theme" and the storage key differ. Any code that uses "Theme" on the
				// same bag shares this value. The getter and setter must keep the same literal, or
				// they would read and write different entries.
				return properties.GetPropertyValue<ThemeWebReference>("Theme");
			}

			public static void SetDefaultTheme(IPropertyBag properties, ThemeWebReference value)
			{
				// Must use the same "Theme" literal as GetDefaultTheme.
				properties.SetPropertyValue("Theme", value);
			}

			public static string TranslationExceptions_DisplayName
			{
				get { return "Translation exceptions"; }
			}

			public static string GetTranslationExceptions(IPropertyBag properties)
			{
				// A free-form string with no constants check, unlike TranslationType below.
				return properties.GetPropertyValue<string>(TranslationExceptions);
			}

			public static void SetTranslationExceptions(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(TranslationExceptions, value);
			}

			public static string TranslationType_DisplayName
			{
				get { return "Translation type"; }
			}

			public static string GetTranslationType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TranslationType);
			}

			public static void SetTranslationType(IPropertyBag properties, string value)
			{
				// Checked against TranslationType_Values before it is written.
				ValueInConstants(value, typeof(TranslationType_Values));
				properties.SetPropertyValue(TranslationType, value);
			}

			public static string UndeleteRowImage_DisplayName
			{
				get { return "Undelete row image"; }
			}

			public static LocalizableImageReference GetUndeleteRowImage(IPropertyBag properties)
			{
				// An image reference under the UndeleteRowImage key, separate from the prompt and
				// update images.
				return properties.GetPropertyValue<LocalizableImageReference>(UndeleteRowImage);
			}

			public static void SetUndeleteRowImage(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(UndeleteRowImage, value);
			}

			public static string UpdateButtonBitmap_DisplayName
			{
				get { return "Update button bitmap"; }
			}

			public static LocalizableImageReference GetUpdateButtonBitmap(IPropertyBag properties)
			{
				// The third LocalizableImageReference setting. It is stored under
				// UpdateButtonBitmap.
				return properties.GetPropertyValue<LocalizableImageReference>(UpdateButtonBitmap);
			}

			public static void SetUpdateButtonBitmap(IPropertyBag properties, LocalizableImageReference value)
			{
				properties.SetPropertyValue(UpdateButtonBitmap, value);
			}

			public static string UrlAccess_DisplayName
			{
				get { return "URL access"; }
			}

			public static string GetUrlAccess(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UrlAccess);
			}

			public static void SetUrlAccess(IPropertyBag properties, string value)
			{
				// URL access is a string choice checked against UrlAccess_Values before the write.
				ValueInConstants(value, typeof(UrlAccess_Values));
				properties.SetPropertyValue(UrlAccess, value);
			}

			public static string EncryptUrlParameters_DisplayName
			{
				get { return "Encrypt URL parameters"; }
			}

			public static string GetEncryptUrlParameters(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(EncryptUrlParameters);
			}

			public static void SetEncryptUrlParameters(IPropertyBag properties, string value)
			{
				// Although the name reads like a flag, the value is a string checked against
				// EncryptUrlParameters_Values, not a bool.
				ValueInConstants(value, typeof(EncryptUrlParameters_Values));
				properties.SetPropertyValue(EncryptUrlParameters, value);
			}

			public static string UseDockerContainers_DisplayName
			{
				get { return "Use Docker containers"; }
			}

			public static string GetUseDockerContainers(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(UseDockerContainers);
			}

			public static void SetUseDockerContainers(IPropertyBag properties, string value)
			{
				// Also a string choice rather than a bool. It is checked against
				// UseDockerContainers_Values and then stored.
				ValueInConstants(value, typeof(UseDockerContainers_Values));
				properties.SetPropertyValue(UseDockerContainers, value);
			}

			public static string UserInterface_DisplayName
			{
				get { return "User Interface"; }
			}

			public static UserInterfaceType GetUserInterface(IPropertyBag properties)
			{
				// Typed as UserInterfaceType and stored without a constants check.
				return properties.GetPropertyValue<UserInterfaceType>(UserInterface);
			}

			public static void SetUserInterface(IPropertyBag properties, UserInterfaceType value)
			{
				properties.SetPropertyValue(UserInterface, value);
			}

			public static string ValidationMessageDisplay_DisplayName
			{
				get { return "Validation message display"; }
			}

			public static string GetValidationMessageDisplay(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ValidationMessageDisplay);
			}

			public static void SetValidationMessageDisplay(IPropertyBag properties, string value)
			{
				// The first of three validation-message settings. Each one checks against its own
				// *_Values type before storing.
				ValueInConstants(value, typeof(ValidationMessageDisplay_Values));
				properties.SetPropertyValue(ValidationMessageDisplay, value);
			}

			public static string ValidationMessageOverlapAdjacentControls_DisplayName
			{
				get { return "Validation message overlap adjacent controls"; }
			}

			public static string GetValidationMessageOverlapAdjacentControls(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ValidationMessageOverlapAdjacentControls);
			}

			public static void SetValidationMessageOverlapAdjacentControls(IPropertyBag properties, string value)
			{
				// Checked against ValidationMessageOverlapAdjacentControls_Values. The value is a
				// string even though the name reads like yes/no.
				ValueInConstants(value, typeof(ValidationMessageOverlapAdjacentControls_Values));
				properties.SetPropertyValue(ValidationMessageOverlapAdjacentControls, value);
			}

			public static string ValidationMessagePosition_DisplayName
			{
				get { return "Validation message position"; }
			}

			public static string GetValidationMessagePosition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ValidationMessagePosition);
			}

			public static void SetValidationMessagePosition(IPropertyBag properties, string value)
			{
				// Checked against ValidationMessagePosition_Values before the write.
				ValueInConstants(value, typeof(ValidationMessagePosition_Values));
				properties.SetPropertyValue(ValidationMessagePosition, value);
			}


			public static string Version_DisplayName
			{
				// The label is the key string MODEL.Version.
				get { return MODEL.Version; }
			}

			public static string GetVersion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(MODEL.Version);
			}

			public static void SetVersion(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(MODEL.Version, value);
			}

			public static string WebSecurityLevel_DisplayName
			{
				get { return "Web Security Level"; }
			}

			public static string GetWebSecurityLevel(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebSecurityLevel);
			}

			public static void SetWebSecurityLevel(IPropertyBag properties, string value)
			{
				// The web security level is a string choice validated against
				// WebSecurityLevel_Values. It is separate from IntegratedSecurityLevel, which has
				// its own key and constants type.
				ValueInConstants(value, typeof(WebSecurityLevel_Values));
				properties.SetPropertyValue(WebSecurityLevel, value);
			}

			public static string WebFormDefaults_DisplayName
			{
				get { return MODEL.WebFormDefaults; }
			}

			public static int GetWebFormDefaults(IPropertyBag properties)
			{
				// Unlike the other choice settings, this one is read as an int.
				return properties.GetPropertyValue<int>(MODEL.WebFormDefaults);
			}
			
			public static void SetWebFormDefaults(IPropertyBag properties, int value)
			{
				// Same check-then-write order as the string choices, but the value passed to
				// ValueInConstants is an int, checked against WebFormDefaults_Values.
				ValueInConstants(value, typeof(WebFormDefaults_Values));
				properties.SetPropertyValue(MODEL.WebFormDefaults, value);
			}

			public static string WebUserExperience_DisplayName
			{
				get { return "Web User Experience"; }
			}

			public static string GetWebUserExperience(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(WebUserExperience);
			}

			public static void SetWebUserExperience(IPropertyBag properties, string value)
			{
				// Checked against WebUserExperience_Values before storing.
				ValueInConstants(value, typeof(WebUserExperience_Values));
				properties.SetPropertyValue(WebUserExperience, value);
			}

			public static string Delete_DisplayName
			{
				get { return "Delete"; }
			}

			public static bool GetDelete(IPropertyBag properties)
			{
				// Bool flag stored under the Delete key. Insert below follows the same shape with
				// its own key.
				return properties.GetPropertyValue<bool>(Delete);
			}

			public static void SetDelete(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Delete, value);
			}

			public static string Insert_DisplayName
			{
				get { return "Insert"; }
			}

			public static bool GetInsert(IPropertyBag properties)
			{
				// Bool flag read under the Insert key, separate from Delete.
				return properties.GetPropertyValue<bool>(Insert);
			}

			public static void SetInsert(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Insert, value);
			}

			/// <summary>
			/// The label is the fixed literal "Update", matching the style of the Delete and Insert
			/// labels.
			/// </summary>
			public static string Update_DisplayName
			{
				get { return "Update"; }
			}
		}
	}
}
