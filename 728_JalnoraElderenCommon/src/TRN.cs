/*
 * Gives typed get and set access to the properties of a TRN object stored in an IPropertyBag,
 * along with a display label for each property and enumerations for two settings. Each getter
 * reads the bag under the property's key through GetPropertyValue<T>. Setters for properties with
 * a fixed set of choices first pass the value and the matching *_Values type to ValueInConstants,
 * then write with SetPropertyValue. Free-text, boolean and reference-typed properties are written
 * straight to the bag. The helpers keep no state of their own; the bag passed in holds it all, so
 * the calls can be made in any order.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using System;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {
         public static partial class TRN 
        {
            /// <summary>
            /// Writes the help key setting. The value goes through ValueInConstants before
            /// SetPropertyValue runs, so whatever that check enforces applies before the bag is
            /// touched.
            /// </summary>
            public static void SetHelpKey(IPropertyBag properties, string value)
            {
                // ValueInConstants receives the value together with the Type of HelpKey_Values.
                // That type argument is the only thing linking this setter to its own list of
                // choices, so it must name the Values type of the property being written.
                ValueInConstants(value, typeof(HelpKey_Values));
                // The HelpKey name used here is the same key any reader of this property must pass
                // to GetPropertyValue. A value written under one name cannot be read back under
                // another.
                properties.SetPropertyValue(HelpKey, value);
            }
            /// <summary>
            /// A display name is a fixed label that is separate from the bag key. Changing the
            /// label only affects what is shown, not where the value is stored.
            /// </summary>
            public static string InsertKey_DisplayName { get { return "Insert key"; } }
            /// <summary>
            /// The getter does no conversion or defaulting of its own. It returns whatever
            /// GetPropertyValue&lt;string&gt; yields for the InsertKey entry, so an absent entry is
            /// handled entirely by the bag.
            /// </summary>
            public static string GetInsertKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(InsertKey);
            }
            /// <summary>
            /// Every key setter follows the same steps: check the value against its own *_Values
            /// type, then write it under the key that its getter reads.
            /// </summary>
            public static void SetInsertKey(IPropertyBag properties, string value)
            {
                // When copying this pattern for a new key property, change the key name and the
                // Values type together. Otherwise the value is checked against one property's list
                // and stored under another's key.
                ValueInConstants(value, typeof(InsertKey_Values));
                properties.SetPropertyValue(InsertKey, value);
            }
            public static string LastRecordKey_DisplayName { get { return "Last record key"; } }
            public static string GetLastRecordKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(LastRecordKey);
            }
            /// <summary>
            /// The last record key setter differs from the insert key setter only in its key and
            /// Values type. It uses the same check-then-write order.
            /// </summary>
            public static void SetLastRecordKey(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(LastRecordKey_Values));
                properties.SetPropertyValue(LastRecordKey, value);
            }
            public static string MenuKey_DisplayName { get { return "Menu key"; } }
            public static string GetMenuKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MenuKey);
            }
            /// <summary>
            /// The menu key is checked against MenuKey_Values. A failure at that point happens
            /// before SetPropertyValue, so the bag keeps its previous menu key.
            /// </summary>
            public static void SetMenuKey(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(MenuKey_Values));
                properties.SetPropertyValue(MenuKey, value);
            }
            public static string MoreKeysKey_DisplayName { get { return "More keys key"; } }
            public static string GetMoreKeysKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MoreKeysKey);
            }
            /// <summary>
            /// The more keys key uses its own MoreKeysKey_Values type. It does not share a list
            /// with the other key properties, even though all of them are function-key settings.
            /// </summary>
            public static void SetMoreKeysKey(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(MoreKeysKey_Values));
                properties.SetPropertyValue(MoreKeysKey, value);
            }
            public static string NextRecordKey_DisplayName { get { return "Next record key"; } }
            public static string GetNextRecordKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(NextRecordKey);
            }
            /// <summary>
            /// The next and previous record key setters each check against their own Values type.
            /// The two lists are separate even though the properties come in a pair.
            /// </summary>
            public static void SetNextRecordKey(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(NextRecordKey_Values));
                properties.SetPropertyValue(NextRecordKey, value);
            }
            public static string PreviousRecordKey_DisplayName { get { return "Previous record key"; } }
            public static string GetPreviousRecordKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(PreviousRecordKey);
            }
            public static void SetPreviousRecordKey(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(PreviousRecordKey_Values));
                properties.SetPropertyValue(PreviousRecordKey, value);
            }
            public static string PromptKey_DisplayName { get { return "Prompt key"; } }
            public static string GetPromptKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(PromptKey);
            }
            /// <summary>
            /// The prompt key follows the same check-then-write sequence as every other key setter
            /// in this group.
            /// </summary>
            public static void SetPromptKey(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(PromptKey_Values));
                properties.SetPropertyValue(PromptKey, value);
            }
            public static string RefreshKey_DisplayName { get { return "Refresh key"; } }
            public static string GetRefreshKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(RefreshKey);
            }
            /// <summary>
            /// The refresh key is validated against RefreshKey_Values before it is stored.
            /// </summary>
            public static void SetRefreshKey(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(RefreshKey_Values));
                properties.SetPropertyValue(RefreshKey, value);
            }
            public static string RetrieveKey_DisplayName { get { return "Retrieve key"; } }
            public static string GetRetrieveKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(RetrieveKey);
            }
            /// <summary>
            /// The retrieve key is validated against RetrieveKey_Values before it is stored.
            /// </summary>
            public static void SetRetrieveKey(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(RetrieveKey_Values));
                properties.SetPropertyValue(RetrieveKey, value);
            }
            public static string SelectKey_DisplayName { get { return "Select key"; } }
            public static string GetSelectKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(SelectKey);
            }
            /// <summary>
            /// The select key is validated against SelectKey_Values before it is stored.
            /// </summary>
            public static void SetSelectKey(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(SelectKey_Values));
                properties.SetPropertyValue(SelectKey, value);
            }
            public static string UpdateKey_DisplayName { get { return "Update key"; } }
            public static string GetUpdateKey(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UpdateKey);
            }
            /// <summary>
            /// The update key setter is the last of the key properties. After this point, setters
            /// without a ValueInConstants call begin to appear.
            /// </summary>
            public static void SetUpdateKey(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(UpdateKey_Values));
                properties.SetPropertyValue(UpdateKey, value);
            }
            public static string IndexDirectory_DisplayName { get { return "Index directory"; } }
            public static string GetIndexDirectory(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(IndexDirectory);
            }
            /// <summary>
            /// The index directory is free text with no ValueInConstants step. Any string,
            /// including null or empty, is passed to the bag unchanged.
            /// </summary>
            public static void SetIndexDirectory(IPropertyBag properties, string value)
            {
                
                properties.SetPropertyValue(IndexDirectory, value);
            }
            public static string MasterPage_DisplayName { get { return "Master Page"; } }
            /// <summary>
            /// The master page is stored as a WebPanelReference rather than a string. The getter
            /// and setter must use the same generic type, or the read would ask the bag for a
            /// different type than the one written.
            /// </summary>
            public static WebPanelReference GetMasterPage(IPropertyBag properties)
            {
                return properties.GetPropertyValue<WebPanelReference>(MasterPage);
            }
            public static void SetMasterPage(IPropertyBag properties, WebPanelReference value)
            {
                
                // TRN.MasterPage is the same member the getter uses unqualified. The qualification
                // does not change which entry is written.
                properties.SetPropertyValue(TRN.MasterPage, value);
            }
            public static string MaximizeButton_DisplayName { get { return "Maximize button"; } }
            public static string GetMaximizeButton(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MaximizeButton);
            }
            /// <summary>
            /// The maximize button is a string setting restricted by MaximizeButton_Values, unlike
            /// the reference-typed master page just above.
            /// </summary>
            public static void SetMaximizeButton(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(MaximizeButton_Values));
                properties.SetPropertyValue(MaximizeButton, value);
            }
            public static string Menubar_DisplayName { get { return "Menubar"; } }
            public static MenubarReference GetMenubar(IPropertyBag properties)
            {
                // The menubar is read as a MenubarReference object. Its setter stores the
                // reference with no list check.
                return properties.GetPropertyValue<MenubarReference>(Menubar);
            }
            public static void SetMenubar(IPropertyBag properties, MenubarReference value)
            {
                
                properties.SetPropertyValue(Menubar, value);
            }
            public static string MinimizeButton_DisplayName { get { return "Minimize button"; } }
            public static string GetMinimizeButton(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(MinimizeButton);
            }
            /// <summary>
            /// The minimize button is checked against its own MinimizeButton_Values type before it
            /// is written.
            /// </summary>
            public static void SetMinimizeButton(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(MinimizeButton_Values));
                properties.SetPropertyValue(MinimizeButton, value);
            }
            public static string ModalDialog_DisplayName { get { return "Modal dialog"; } }
            public static string GetModalDialog(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ModalDialog);
            }
            /// <summary>
            /// The modal dialog value is a string limited by ModalDialog_Values, not a boolean,
            /// even though the label reads like a yes/no option.
            /// </summary>
            public static void SetModalDialog(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(ModalDialog_Values));
                properties.SetPropertyValue(ModalDialog, value);
            }
            public static string OptimizeForMultiTierExecution_DisplayName { get { return "Optimize for multi tier execution"; } }
            public static string GetOptimizeForMultiTierExecution(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(OptimizeForMultiTierExecution);
            }
            /// <summary>
            /// The multi-tier execution option is checked against
            /// OptimizeForMultiTierExecution_Values before it is stored.
            /// </summary>
            public static void SetOptimizeForMultiTierExecution(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(OptimizeForMultiTierExecution_Values));
                properties.SetPropertyValue(OptimizeForMultiTierExecution, value);
            }
            /// <summary>
            /// The display label here is the key string Name itself, not a separate text. Renaming
            /// the key constant would also change the label shown.
            /// </summary>
            public static string Name_DisplayName { get { return Name; } }
            public static string GetName(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Name);
            }
            /// <summary>
            /// The name is written without any list check, so any string is stored as given.
            /// </summary>
            public static void SetName(IPropertyBag properties, string value)
            {
                
                properties.SetPropertyValue(Name, value);
            }
            public static string GenerateNullForNullvalue_DisplayName { get { return "Generate null for nullvalue()"; } }
            public static string GetGenerateNullForNullvalue(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(GenerateNullForNullvalue);
            }
            /// <summary>
            /// The null-generation option is checked against GenerateNullForNullvalue_Values before
            /// it is stored.
            /// </summary>
            public static void SetGenerateNullForNullvalue(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(GenerateNullForNullvalue_Values));
                properties.SetPropertyValue(GenerateNullForNullvalue, value);
            }
            /// <summary>
            /// The label is again the key string itself, ObjIsInterface. The value is read and
            /// written as a bool.
            /// </summary>
            public static string ObjIsInterface_DisplayName { get { return ObjIsInterface; } }
            public static bool GetObjIsInterface(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(ObjIsInterface);
            }
            /// <summary>
            /// Boolean setters never call ValueInConstants; both bool values are passed to the bag
            /// directly.
            /// </summary>
            public static void SetObjIsInterface(IPropertyBag properties, bool value)
            {
                
                properties.SetPropertyValue(ObjIsInterface, value);
            }
            public static string WasPrivateObject_DisplayName { get { return "Was private object"; } }
            public static bool GetWasPrivateObject(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(WasPrivateObject);
            }
            /// <summary>
            /// The was-private flag is a bool stored as is, separate from the PrivateObject flag
            /// further down.
            /// </summary>
            public static void SetWasPrivateObject(IPropertyBag properties, bool value)
            {
                
                properties.SetPropertyValue(WasPrivateObject, value);
            }
            public static string Buyer_DisplayName { get { return "Buyer"; } }
            public static string GetBuyer(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Buyer);
            }
            public static void SetBuyer(IPropertyBag properties, string value)
            {
                
                properties.SetPropertyValue(Buyer, value);
            }
            public static string Copyright_DisplayName { get { return "Copyright"; } }
            public static string GetCopyright(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Copyright);
            }
            public static void SetCopyright(IPropertyBag properties, string value)
            {
                
                properties.SetPropertyValue(Copyright, value);
            }
            public static string ObjectMetadata_DisplayName { get { return "ObjectMetadata"; } }
            public static string GetObjectMetadata(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ObjectMetadata);
            }
            /// <summary>
            /// Object metadata is read and stored as one plain string. Any structure inside it is
            /// not examined here.
            /// </summary>
            public static void SetObjectMetadata(IPropertyBag properties, string value)
            {
                
                properties.SetPropertyValue(ObjectMetadata, value);
            }
            public static string IsStyle_DisplayName { get { return "IsStyle"; } }
            public static bool GetIsStyle(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(IsStyle);
            }
            /// <summary>
            /// IsStyle is a bool flag written directly to the bag.
            /// </summary>
            public static void SetIsStyle(IPropertyBag properties, bool value)
            {
                
                properties.SetPropertyValue(IsStyle, value);
            }
            public static string Purpose_DisplayName { get { return "Purpose"; } }
            public static string GetPurpose(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Purpose);
            }
            /// <summary>
            /// Purpose is free text with no list check.
            /// </summary>
            public static void SetPurpose(IPropertyBag properties, string value)
            {
                
                properties.SetPropertyValue(Purpose, value);
            }
            public static string GenerateObservabilitySpan_DisplayName { get { return "Generate Observability span"; } }
            public static string GetGenerateObservabilitySpan(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(GenerateObservabilitySpan);
            }
            /// <summary>
            /// The observability span option is a string restricted by
            /// GenerateObservabilitySpan_Values, not a bool.
            /// </summary>
            public static void SetGenerateObservabilitySpan(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(GenerateObservabilitySpan_Values));
                properties.SetPropertyValue(GenerateObservabilitySpan, value);
            }
            public static string OnSessionTimeout_DisplayName { get { return "On session timeout"; } }
            public static string GetOnSessionTimeout(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(OnSessionTimeout);
            }
            /// <summary>
            /// The session timeout behaviour is checked against OnSessionTimeout_Values before the
            /// write.
            /// </summary>
            public static void SetOnSessionTimeout(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(OnSessionTimeout_Values));
                properties.SetPropertyValue(OnSessionTimeout, value);
            }
            public static string PrivateObject_DisplayName { get { return "Private object"; } }
            public static bool GetPrivateObject(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(PrivateObject);
            }
            /// <summary>
            /// PrivateObject is a bool written directly, independent of the WasPrivateObject flag
            /// above.
            /// </summary>
            public static void SetPrivateObject(IPropertyBag properties, bool value)
            {
                
                properties.SetPropertyValue(PrivateObject, value);
            }
            public static string PublicMethods_DisplayName { get { return "Public Methods"; } }
            public static string GetPublicMethods(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(PublicMethods);
            }
            /// <summary>
            /// Public methods are kept as a single string. This setter neither parses nor validates
            /// it.
            /// </summary>
            public static void SetPublicMethods(IPropertyBag properties, string value)
            {
                
                properties.SetPropertyValue(PublicMethods, value);
            }
            public static string ShowInTaskbarSdi_DisplayName { get { return "Show in taskBar (SDI)"; } }
            public static string GetShowInTaskbarSdi(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ShowInTaskbarSdi);
            }
            /// <summary>
            /// The SDI taskbar option goes through the ShowInTaskbarSdi_Values check before it is
            /// stored.
            /// </summary>
            public static void SetShowInTaskbarSdi(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(ShowInTaskbarSdi_Values));
                properties.SetPropertyValue(ShowInTaskbarSdi, value);
            }
            public static string SdtTypes_DisplayName { get { return "SDT Types"; } }
            public static string GetSdtTypes(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(SdtTypes);
            }
            /// <summary>
            /// SDT types are free text and are written without a check.
            /// </summary>
            public static void SetSdtTypes(IPropertyBag properties, string value)
            {
                
                properties.SetPropertyValue(SdtTypes, value);
            }
            public static string SearchViewer_DisplayName { get { return "Search viewer"; } }
            public static KBObjectReference GetSearchViewer(IPropertyBag properties)
            {
                // The search viewer is held as a KBObjectReference, a more general reference type
                // than the web panel, menubar and theme references used elsewhere.
                return properties.GetPropertyValue<KBObjectReference>(SearchViewer);
            }
            public static void SetSearchViewer(IPropertyBag properties, KBObjectReference value)
            {
                
                properties.SetPropertyValue(SearchViewer, value);
            }
            public static string Searchable_DisplayName { get { return "Searchable"; } }
            public static string GetSearchable(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Searchable);
            }
            /// <summary>
            /// Searchable is a string option limited by Searchable_Values, not a bool flag.
            /// </summary>
            public static void SetSearchable(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(Searchable_Values));
                properties.SetPropertyValue(Searchable, value);
            }
            public static string SessionType_DisplayName { get { return "Session Type"; } }
            public static string GetSessionType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(SessionType);
            }
            /// <summary>
            /// The session type is checked against SessionType_Values before it is written.
            /// </summary>
            public static void SetSessionType(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(SessionType_Values));
                properties.SetPropertyValue(SessionType, value);
            }
            public static string ShowForm_DisplayName { get { return "Show form"; } }
            public static string GetShowForm(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ShowForm);
            }
            /// <summary>
            /// Show form is checked against ShowForm_Values before it is written.
            /// </summary>
            public static void SetShowForm(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(ShowForm_Values));
                properties.SetPropertyValue(ShowForm, value);
            }
            public static string ShowMasterPageWhenPopUp_DisplayName { get { return "Show Master Page when Pop-up"; } }
            public static bool GetShowMasterPageWhenPopUp(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(ShowMasterPageWhenPopUp);
            }
            /// <summary>
            /// The master-page-on-pop-up option is a bool with no list check. Compare the pop-up
            /// window option further down, which is a checked string.
            /// </summary>
            public static void SetShowMasterPageWhenPopUp(IPropertyBag properties, bool value)
            {
                
                properties.SetPropertyValue(ShowMasterPageWhenPopUp, value);
            }
            /// <summary>
            /// The label returns the Signatures key string rather than a separate text.
            /// </summary>
            public static string Signatures_DisplayName { get { return Signatures; } }
            public static string GetSignatures(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Signatures);
            }
            public static void SetSignatures(IPropertyBag properties, string value)
            {
                
                properties.SetPropertyValue(Signatures, value);
            }
            public static string DisabledWarnings_DisplayName { get { return "Disabled warnings"; } }
            public static string GetDisabledWarnings(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DisabledWarnings);
            }
            /// <summary>
            /// Disabled warnings are stored as one free-text string with no check.
            /// </summary>
            public static void SetDisabledWarnings(IPropertyBag properties, string value)
            {
                
                properties.SetPropertyValue(DisabledWarnings, value);
            }
            public static string StandardFunctions_DisplayName { get { return "Standard Functions"; } }
            public static string GetStandardFunctions(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(StandardFunctions);
            }
            /// <summary>
            /// Standard functions are checked against StandardFunctions_Values before they are
            /// stored.
            /// </summary>
            public static void SetStandardFunctions(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(StandardFunctions_Values));
                properties.SetPropertyValue(StandardFunctions, value);
            }
            public static string Theme_DisplayName { get { return "Theme"; } }
            public static ThemeWebReference GetTheme(IPropertyBag properties)
            {
                // The theme uses the literal "Theme" as its bag key instead of a named member.
                // GetTheme and SetTheme must keep exactly the same spelling, or they would address
                // different entries.
                return properties.GetPropertyValue<ThemeWebReference>("Theme");
            }
            public static void SetTheme(IPropertyBag properties, ThemeWebReference value)
            {
                
                // This write must use the same "Theme" string as GetTheme so the stored reference
                // can be read back.
                properties.SetPropertyValue("Theme", value);
            }
            public static string Commitment_DisplayName { get { return "Commitment"; } }
            public static string GetCommitment(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Commitment);
            }
            /// <summary>
            /// Commitment is checked against Commitment_Values before it is written.
            /// </summary>
            public static void SetCommitment(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(Commitment_Values));
                properties.SetPropertyValue(Commitment, value);
            }
            public static string UpdateButtonBitmap_DisplayName { get { return "Update button bitmap"; } }
            public static LocalizableImageReference GetUpdateButtonBitmap(IPropertyBag properties)
            {
                // The update button bitmap is read as a LocalizableImageReference object, not as a
                // path string.
                return properties.GetPropertyValue<LocalizableImageReference>(UpdateButtonBitmap);
            }
            public static void SetUpdateButtonBitmap(IPropertyBag properties, LocalizableImageReference value)
            {
                
                properties.SetPropertyValue(UpdateButtonBitmap, value);
            }
            public static string UrlAccess_DisplayName { get { return "URL access"; } }
            public static string GetUrlAccess(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UrlAccess);
            }
            /// <summary>
            /// URL access is a string restricted by UrlAccess_Values.
            /// </summary>
            public static void SetUrlAccess(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(UrlAccess_Values));
                properties.SetPropertyValue(UrlAccess, value);
            }
            public static string EncryptUrlParameters_DisplayName { get { return "Encrypt URL parameters"; } }
            public static string GetEncryptUrlParameters(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EncryptUrlParameters);
            }
            /// <summary>
            /// URL parameter encryption is a string option checked against
            /// EncryptUrlParameters_Values, not a bool.
            /// </summary>
            public static void SetEncryptUrlParameters(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(EncryptUrlParameters_Values));
                properties.SetPropertyValue(EncryptUrlParameters, value);
            }
            public static string UserMetadata_DisplayName { get { return "UserMetadata"; } }
            public static string GetUserMetadata(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(UserMetadata);
            }
            /// <summary>
            /// User metadata is stored as one unchecked string, like ObjectMetadata and
            /// WorkflowMetadata.
            /// </summary>
            public static void SetUserMetadata(IPropertyBag properties, string value)
            {
                
                properties.SetPropertyValue(UserMetadata, value);
            }
            public static string DisplayAttribute_DisplayName { get { return "Display attribute"; } }
            public static string GetDisplayAttribute(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(DisplayAttribute);
            }
            /// <summary>
            /// The display attribute is checked against DisplayAttribute_Values before the write.
            /// </summary>
            public static void SetDisplayAttribute(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(DisplayAttribute_Values));
                properties.SetPropertyValue(DisplayAttribute, value);
            }
            public static string Characters_DisplayName { get { return "Characters"; } }
            public static string GetCharacters(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Characters);
            }
            /// <summary>
            /// Characters is free text with no list check, while Color, just below, is restricted.
            /// </summary>
            public static void SetCharacters(IPropertyBag properties, string value)
            {
                
                properties.SetPropertyValue(Characters, value);
            }
            public static string Color_DisplayName { get { return "Color"; } }
            public static string GetColor(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Color);
            }
            /// <summary>
            /// Color is checked against Color_Values before it is stored.
            /// </summary>
            public static void SetColor(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(Color_Values));
                properties.SetPropertyValue(Color, value);
            }
            public static string Type_DisplayName { get { return "Type"; } }
            /// <summary>
            /// This static method takes an IPropertyBag and reads the Type entry as a string. It
            /// has nothing to do with the runtime type of any object.
            /// </summary>
            public static string GetType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(Type);
            }
            /// <summary>
            /// The Type property is checked against Type_Values before it is written.
            /// </summary>
            public static void SetType(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(Type_Values));
                properties.SetPropertyValue(Type, value);
            }
            public static string WebSecurityLevel_DisplayName { get { return "Web Security Level"; } }
            public static string GetWebSecurityLevel(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(WebSecurityLevel);
            }
            /// <summary>
            /// The web security level is checked against WebSecurityLevel_Values before it is
            /// stored.
            /// </summary>
            public static void SetWebSecurityLevel(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(WebSecurityLevel_Values));
                properties.SetPropertyValue(WebSecurityLevel, value);
            }
            /// <summary>
            /// The label is the WebFormDefaults key string itself.
            /// </summary>
            public static string WebFormDefaults_DisplayName { get { return WebFormDefaults; } }
            /// <summary>
            /// This is the only property here stored as an int. Reading it as any other type would
            /// not match what the setter writes.
            /// </summary>
            public static int GetWebFormDefaults(IPropertyBag properties)
            {
                return properties.GetPropertyValue<int>(WebFormDefaults);
            }
            public static void SetWebFormDefaults(IPropertyBag properties, int value)
            {
                // Here ValueInConstants is called with an int rather than a string, paired with
                // WebFormDefaults_Values.
                ValueInConstants(value, typeof(WebFormDefaults_Values));
                properties.SetPropertyValue(WebFormDefaults, value);
            }
            public static string WebServiceProtocol_DisplayName { get { return "Web Service Protocol"; } }
            public static string GetWebServiceProtocol(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(WebServiceProtocol);
            }
            /// <summary>
            /// The web service protocol is checked against WebServiceProtocol_Values before it is
            /// written.
            /// </summary>
            public static void SetWebServiceProtocol(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(WebServiceProtocol_Values));
                properties.SetPropertyValue(WebServiceProtocol, value);
            }
            public static string WebUserExperience_DisplayName { get { return "Web User Experience"; } }
            public static string GetWebUserExperience(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(WebUserExperience);
            }
            /// <summary>
            /// The web user experience is checked against WebUserExperience_Values before it is
            /// written.
            /// </summary>
            public static void SetWebUserExperience(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(WebUserExperience_Values));
                properties.SetPropertyValue(WebUserExperience, value);
            }
            public static string GenerateAsAPopupWindow_DisplayName { get { return "Generate as a Popup window"; } }
            public static string GetGenerateAsAPopupWindow(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(GenerateAsAPopupWindow);
            }
            /// <summary>
            /// The pop-up window option is a string limited by GenerateAsAPopupWindow_Values, not a
            /// bool.
            /// </summary>
            public static void SetGenerateAsAPopupWindow(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(GenerateAsAPopupWindow_Values));
                properties.SetPropertyValue(GenerateAsAPopupWindow, value);
            }
            public static string ShowWeekNumbers_DisplayName { get { return "Show week numbers"; } }
            public static string GetShowWeekNumbers(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ShowWeekNumbers);
            }
            /// <summary>
            /// Show week numbers is a string option checked against ShowWeekNumbers_Values.
            /// </summary>
            public static void SetShowWeekNumbers(IPropertyBag properties, string value)
            {
                ValueInConstants(value, typeof(ShowWeekNumbers_Values));
                properties.SetPropertyValue(ShowWeekNumbers, value);
            }
            public static string WorkflowMetadata_DisplayName { get { return "WorkflowMetadata"; } }
            public static string GetWorkflowMetadata(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(WorkflowMetadata);
            }
            /// <summary>
            /// Workflow metadata is written as a single unchecked string.
            /// </summary>
            public static void SetWorkflowMetadata(IPropertyBag properties, string value)
            {
                
                properties.SetPropertyValue(WorkflowMetadata, value);
            }
            public static string Delete_DisplayName { get { return "Delete"; } }
            public static bool GetDelete(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Delete);
            }
            /// <summary>
            /// Delete, Insert, Update and Display are four independent bool flags, each written
            /// directly with no check that links them.
            /// </summary>
            public static void SetDelete(IPropertyBag properties, bool value)
            {
                
                properties.SetPropertyValue(Delete, value);
            }
            public static string Insert_DisplayName { get { return "Insert"; } }
            public static bool GetInsert(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Insert);
            }
            /// <summary>
            /// Setting Insert changes only the Insert entry. Nothing here keeps it consistent with
            /// the other three flags.
            /// </summary>
            public static void SetInsert(IPropertyBag properties, bool value)
            {
                
                properties.SetPropertyValue(Insert, value);
            }
            public static string Update_DisplayName { get { return "Update"; } }
            public static bool GetUpdate(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Update);
            }
            public static void SetUpdate(IPropertyBag properties, bool value)
            {
                
                properties.SetPropertyValue(Update, value);
            }
            public static string Display_DisplayName { get { return "Display"; } }
            public static bool GetDisplay(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(Display);
            }
            public static void SetDisplay(IPropertyBag properties, bool value)
            {
                
                properties.SetPropertyValue(Display, value);
            }
            /// <summary>
            /// Each member's EnumerationValue attribute gives the string stored for it.
            /// UseEnvironmentPropertyValue maps to "UMPV", not to its own name, so any conversion
            /// between member and stored text must follow the attribute.
            /// </summary>
            public enum AssignFunctionKeysToStandardEvents_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
                [EnumerationValue("Yes")]
                Yes,
            }
            /// <summary>
            /// These constants give the same choices as the enum above in string form. Every
            /// constant must equal the attribute string on the matching enum member, or the two
            /// views of the setting disagree.
            /// </summary>
            public static class AssignFunctionKeysToStandardEvents_Values
            {
                public const string No = "No";
                /// <summary>
                /// This constant must stay identical to the attribute string on
                /// UseEnvironmentPropertyValue.
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }
            /// <summary>
            /// Same three-choice layout as the function-key enumeration. Again the middle member
            /// stores "UMPV" rather than its name.
            /// </summary>
            public enum AutocenterObjectsIn00_Enum
            {
                [EnumerationValue("No")]
                No,
                [EnumerationValue("UMPV")]
                UseEnvironmentPropertyValue,
                [EnumerationValue("Yes")]
                Yes,
            }
            /// <summary>
            /// String counterpart of AutocenterObjectsIn00_Enum. Its constants must match that
            /// enum's attribute strings one for one.
            /// </summary>
            public static class AutocenterObjectsIn00_Values
            {
                public const string No = "No";
                /// <summary>
                /// This constant must stay identical to the attribute on
                /// AutocenterObjectsIn00_Enum.UseEnvironmentPropertyValue.
                /// </summary>
                public const string UseEnvironmentPropertyValue = "UMPV";
                public const string Yes = "Yes";
            }
        }
    }
}
