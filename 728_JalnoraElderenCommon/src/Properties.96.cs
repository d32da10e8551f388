/*
 * Typed accessors for model-level settings stored in an IPropertyBag. Most settings come as a
 * trio: a display-name property, a getter that calls GetPropertyValue<T> with the setting's key
 * constant, and a setter that calls SetPropertyValue with the same key. Where a setting is limited
 * to a fixed set of values, the setter first passes the value and a nested _Values type to
 * ValueInConstants. Only after that call returns is the value written. The class keeps no state of
 * its own; the bag passed to each call is the only store, so a value written by a setter is read
 * back only through the same key and the same type argument.
 */
using System;
using System.Resources;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common
{
    public static partial class Properties
    {

        public static partial class MODEL
        {
            /// <summary>
            /// Writes the int under the StaticContentCacheExpirationHours key exactly as given. No
            /// ValueInConstants call is made here, so zero, negative and very large hour counts all
            /// reach the bag unchanged.
            /// </summary>
            public static void SetStaticContentCacheExpirationHours(IPropertyBag properties, int value)
            {
                properties.SetPropertyValue(StaticContentCacheExpirationHours, value);
            }

            #region ConfirmButtonBitmap
            /// <summary>
            /// Literal English label used for display only. The bag is read and written through the
            /// ConfirmButtonBitmap key, never through this text, so rewording the label does not
            /// affect stored data.
            /// </summary>
            public static string ConfirmButtonBitmap_DisplayName
            {
                get { return "Confirm button bitmap"; }
            }

            /// <summary>
            /// Reads the value as LocalizableImageReference. This type argument must stay the same
            /// as the type the setter below writes under ConfirmButtonBitmap, so change the getter
            /// and setter together.
            /// </summary>
            public static LocalizableImageReference GetConfirmButtonBitmap(IPropertyBag properties)
            {
                return properties.GetPropertyValue<LocalizableImageReference>(ConfirmButtonBitmap);
            }

            /// <summary>
            /// Stores the image reference as given, with no allowed-values check, so a null
            /// reference is passed straight to SetPropertyValue.
            /// </summary>
            public static void SetConfirmButtonBitmap(IPropertyBag properties, LocalizableImageReference value)
            {
                properties.SetPropertyValue(ConfirmButtonBitmap, value);
            }

            #endregion

            #region ColoredPrompt
            public static string ColoredPrompt_DisplayName
            {
                get { return "Colored Prompt"; }
            }

            /// <summary>
            /// Reads the flag as a bool, so callers never see null from this method. What comes
            /// back for a bag that holds no ColoredPrompt entry is decided by GetPropertyValue.
            /// </summary>
            public static bool GetColoredPrompt(IPropertyBag properties)
            {
                return properties.GetPropertyValue<bool>(ColoredPrompt);
            }

            /// <summary>
            /// Writes either bool value directly. A flag has only two values, so no constants check
            /// is needed.
            /// </summary>
            public static void SetColoredPrompt(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(ColoredPrompt, value);
            }

            #endregion

            #region ColumnTitleDefault
            public static string ColumnTitleDefault_DisplayName
            {
                get { return "Column Title Default"; }
            }

            /// <summary>
            /// Returns the stored string without checking it. Only values written through
            /// SetColumnTitleDefault have passed the allowed-values check.
            /// </summary>
            public static string GetColumnTitleDefault(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(ColumnTitleDefault);
            }

            public static void SetColumnTitleDefault(IPropertyBag properties, string value)
            {
                // The check comes before the write. If ValueInConstants throws for a value outside
                // ColumnTitleDefault_Values, SetPropertyValue is never reached and the bag keeps
                // its previous value.
                ValueInConstants(value, typeof(ColumnTitleDefault_Values));
                properties.SetPropertyValue(ColumnTitleDefault, value);
            }

            #endregion

            #region CommitOnExit
            public static string CommitOnExit_DisplayName
            {
                get { return "Commit on exit"; }
            }

            /// <summary>
            /// Returns the raw string for CommitOnExit. The getter does not re-check it against
            /// CommitOnExit_Values.
            /// </summary>
            public static string GetCommitOnExit(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(CommitOnExit);
            }

            public static void SetCommitOnExit(IPropertyBag properties, string value)
            {
                // Checks the value against CommitOnExit_Values before storing it. Swapping these
                // two lines would let a rejected value land in the bag before the check fails.
                ValueInConstants(value, typeof(CommitOnExit_Values));
                properties.SetPropertyValue(CommitOnExit, value);
            }

            #endregion

            #region DataSource
            public static string DataSource_DisplayName
            {
                // The label is the DataSource key constant itself, so the displayed name and the
                // stored key are the same string. Renaming that constant changes both at once.
                get { return MODEL.DataSource; }
            }

            /// <summary>
            /// Typed as DbmsCustomType, a custom object type rather than a string. Its setter takes
            /// any instance, with no constants check.
            /// </summary>
            public static DbmsCustomType GetDataSource(IPropertyBag properties)
            {
                return properties.GetPropertyValue<DbmsCustomType>(DataSource);
            }

            public static void SetDataSource(IPropertyBag properties, DbmsCustomType value)
            {
                properties.SetPropertyValue(DataSource, value);
            }
            #endregion

            #region DatepickerImage
            public static string DatepickerImage_DisplayName
            {
                // Literal label for the date-picker image setting, independent of the
                // DatepickerImage key.
                get { return "Datepicker image"; }
            }

            public static LocalizableImageReference GetDatepickerImage(IPropertyBag properties)
            {
                // Same LocalizableImageReference pattern as the confirm and delete button images,
                // but under its own DatepickerImage key.
                return properties.GetPropertyValue<LocalizableImageReference>(DatepickerImage);
            }

            public static void SetDatepickerImage(IPropertyBag properties, LocalizableImageReference value)
            {
                properties.SetPropertyValue(DatepickerImage, value);
            }

            #endregion

            #region DefaultGenerator
            public static string DefaultGenerator_DisplayName
            {
                get { return "Default Generator"; }
            }

            /// <summary>
            /// Reads a GxGeneratorReference under DefaultGenerator. The Generator setting further
            /// down uses a different key and the GeneratorCustomType type, so the two are stored
            /// independently.
            /// </summary>
            public static GxGeneratorReference GetDefaultGenerator(IPropertyBag properties)
            {
                return properties.GetPropertyValue<GxGeneratorReference>(DefaultGenerator);
            }

            public static void SetDefaultGenerator(IPropertyBag properties, GxGeneratorReference value)
            {
                properties.SetPropertyValue(DefaultGenerator, value);
            }

            #endregion

            #region EnableNationalLanguageSupport
            public static string EnableNationalLanguageSupport_DisplayName
            {
                get { return "Enable national language support"; }
            }

            /// <summary>
            /// Stored and returned as a string, not a bool, even though the label reads like an
            /// on/off switch. The allowed strings come from EnableNationalLanguageSupport_Values.
            /// </summary>
            public static string GetEnableNationalLanguageSupport(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(EnableNationalLanguageSupport);
            }

            public static void SetEnableNationalLanguageSupport(IPropertyBag properties, string value)
            {
                // Rejected values stop here and never overwrite the existing setting.
                ValueInConstants(value, typeof(EnableNationalLanguageSupport_Values));
                properties.SetPropertyValue(EnableNationalLanguageSupport, value);
            }

            #endregion

            #region ReportOutput
            public static string ReportOutput_DisplayName
            {
                get { return "Report output"; }
            }

            public static string GetReportOutput(IPropertyBag properties)
            {
                // Returns the string that SetReportOutput stored; there is no conversion or
                // default applied in this method.
                return properties.GetPropertyValue<string>(ReportOutput);
            }

            public static void SetReportOutput(IPropertyBag properties, string value)
            {
                // ReportOutput_Values defines the accepted strings; the check must precede the
                // write.
                ValueInConstants(value, typeof(ReportOutput_Values));
                properties.SetPropertyValue(ReportOutput, value);
            }

            #endregion

            #region DefaultWebFormEditor
            public static string DefaultWebFormEditor_DisplayName
            {
                // As with DataSource, the label is the key constant DefaultWebFormEditor, so label
                // and stored name match.
                get { return MODEL.DefaultWebFormEditor; }
            }

            public static int GetDefaultWebFormEditor(IPropertyBag properties)
            {
                // Reads the setting as an int, unlike most of the constrained settings here, which
                // are strings.
                return properties.GetPropertyValue<int>(DefaultWebFormEditor);
            }

            public static void SetDefaultWebFormEditor(IPropertyBag properties, int value)
            {
                // ValueInConstants receives an int here while other setters pass strings, so the
                // same helper is called with more than one value type. DefaultWebFormEditor_Values
                // supplies the accepted numbers.
                ValueInConstants(value, typeof(DefaultWebFormEditor_Values));
                properties.SetPropertyValue(DefaultWebFormEditor, value);
            }
            #endregion

            #region DeleteColumnPositionInGrids
            public static string DeleteColumnPositionInGrids_DisplayName
            {
                get { return "Delete column position in grids"; }
            }

            public static string GetDeleteColumnPositionInGrids(IPropertyBag properties)
            {
                // Returns the stored position string for ordinary grids.
                return properties.GetPropertyValue<string>(DeleteColumnPositionInGrids);
            }

            public static void SetDeleteColumnPositionInGrids(IPropertyBag properties, string value)
            {
                // Checked against DeleteColumnPositionInGrids_Values. The free-style grid setting
                // below has its own key and its own values type, so each position is validated and
                // stored separately.
                ValueInConstants(value, typeof(DeleteColumnPositionInGrids_Values));
                properties.SetPropertyValue(DeleteColumnPositionInGrids, value);
            }

            #endregion

            #region DeleteColumnPositionInFreeStyleGrids
            public static string DeleteColumnPositionInFreeStyleGrids_DisplayName
            {
                get { return "Delete column position in free-style grids"; }
            }

            public static string GetDeleteColumnPositionInFreeStyleGrids(IPropertyBag properties)
            {
                // Reads the free-style grid position under its own key; setting the ordinary grid
                // position does not change this value.
                return properties.GetPropertyValue<string>(DeleteColumnPositionInFreeStyleGrids);
            }

            public static void SetDeleteColumnPositionInFreeStyleGrids(IPropertyBag properties, string value)
            {
                // Validated against DeleteColumnPositionInFreeStyleGrids_Values, not the ordinary
                // grid list.
                ValueInConstants(value, typeof(DeleteColumnPositionInFreeStyleGrids_Values));
                properties.SetPropertyValue(DeleteColumnPositionInFreeStyleGrids, value);
            }

            #endregion

            #region DeleteColumnTitle
            public static string DeleteColumnTitle_DisplayName
            {
                get { return "Delete column title"; }
            }

            public static string GetDeleteColumnTitle(IPropertyBag properties)
            {
                // Returns free text. Any string, including an empty one, may have been stored,
                // because the setter makes no constants check.
                return properties.GetPropertyValue<string>(DeleteColumnTitle);
            }

            public static void SetDeleteColumnTitle(IPropertyBag properties, string value)
            {
                // Writes the title text as given, with no ValueInConstants call.
                properties.SetPropertyValue(DeleteColumnTitle, value);
            }

            #endregion

            #region DeleteColumnTooltipText
            public static string DeleteColumnTooltipText_DisplayName
            {
                get { return "Delete column tooltip text"; }
            }

            public static string GetDeleteColumnTooltipText(IPropertyBag properties)
            {
                // Free-text tooltip, read under its own key separate from the column title.
                return properties.GetPropertyValue<string>(DeleteColumnTooltipText);
            }

            public static void SetDeleteColumnTooltipText(IPropertyBag properties, string value)
            {
                // Stored as given, like the title, with no allowed-values check.
                properties.SetPropertyValue(DeleteColumnTooltipText, value);
            }

            #endregion

            #region DeleteRowImage
            public static string DeleteRowImage_DisplayName
            {
                get { return "Delete row image"; }
            }

            public static LocalizableImageReference GetDeleteRowImage(IPropertyBag properties)
            {
                // Another LocalizableImageReference setting, this one under the DeleteRowImage
                // key.
                return properties.GetPropertyValue<LocalizableImageReference>(DeleteRowImage);
            }

            public static void SetDeleteRowImage(IPropertyBag properties, LocalizableImageReference value)
            {
                properties.SetPropertyValue(DeleteRowImage, value);
            }

            #endregion

            #region DeleteGridRowUi
            public static string DeleteGridRowUi_DisplayName
            {
                get { return "Delete grid row UI"; }
            }

            public static string GetDeleteGridRowUi(IPropertyBag properties)
            {
                // Returns the stored choice of row-deletion interface as a string.
                return properties.GetPropertyValue<string>(DeleteGridRowUi);
            }

            public static void SetDeleteGridRowUi(IPropertyBag properties, string value)
            {
                // DeleteGridRowUi_Values limits the strings; the write happens only after the
                // check returns.
                ValueInConstants(value, typeof(DeleteGridRowUi_Values));
                properties.SetPropertyValue(DeleteGridRowUi, value);
            }

            #endregion

            #region DisconnectThisVersion
            public static string DisconnectThisVersion_DisplayName
            {
                get { return "Disconnect This Version"; }
            }

            public static DisconnectFromServerAction GetDisconnectThisVersion(IPropertyBag properties)
            {
                // Reads the value as DisconnectFromServerAction, the only setting in this class
                // with that type.
                return properties.GetPropertyValue<DisconnectFromServerAction>(DisconnectThisVersion);
            }

            public static void SetDisconnectThisVersion(IPropertyBag properties, DisconnectFromServerAction value)
            {
                // Stores the action object directly, with no constants check.
                properties.SetPropertyValue(DisconnectThisVersion, value);
            }

            #endregion

            #region DeleteButtonBitmap
            public static string DeleteButtonBitmap_DisplayName
            {
                get { return "Delete button bitmap"; }
            }

            public static LocalizableImageReference GetDeleteButtonBitmap(IPropertyBag properties)
            {
                // Image reference for the delete button, stored under DeleteButtonBitmap,
                // independent of DeleteRowImage.
                return properties.GetPropertyValue<LocalizableImageReference>(DeleteButtonBitmap);
            }

            public static void SetDeleteButtonBitmap(IPropertyBag properties, LocalizableImageReference value)
            {
                properties.SetPropertyValue(DeleteButtonBitmap, value);
            }

            #endregion

            #region HtmlDocumentType
            public static string HtmlDocumentType_DisplayName
            {
                get { return "HTML Document Type"; }
            }

            public static string GetHtmlDocumentType(IPropertyBag properties)
            {
                // Returns the document-type string unchanged.
                return properties.GetPropertyValue<string>(HtmlDocumentType);
            }

            public static void SetHtmlDocumentType(IPropertyBag properties, string value)
            {
                // HtmlDocumentType_Values lists the accepted strings; if the check throws, nothing
                // is written.
                ValueInConstants(value, typeof(HtmlDocumentType_Values));
                properties.SetPropertyValue(HtmlDocumentType, value);
            }

            #endregion

            #region EnableIntegratedSecurity
            public static string EnableIntegratedSecurity_DisplayName
            {
                get { return "Enable Integrated Security"; }
            }

            public static bool GetEnableIntegratedSecurity(IPropertyBag properties)
            {
                // A bool flag read directly; no string form or allowed-values list is involved.
                return properties.GetPropertyValue<bool>(EnableIntegratedSecurity);
            }

            public static void SetEnableIntegratedSecurity(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(EnableIntegratedSecurity, value);
            }

            #endregion

            #region ExposedNamespace
            public static string ExposedNamespace_DisplayName
            {
                get { return "Exposed namespace"; }
            }

            public static string GetExposedNamespace(IPropertyBag properties)
            {
                // Returns the namespace string as stored.
                return properties.GetPropertyValue<string>(ExposedNamespace);
            }

            public static void SetExposedNamespace(IPropertyBag properties, string value)
            {
                // Any string is accepted; no format check happens in this method.
                properties.SetPropertyValue(ExposedNamespace, value);
            }

            #endregion

            #region AreObjectsVersionDatesFixed
            public static string AreObjectsVersionDatesFixed_DisplayName
            {
                get { return "Are Objects Version Dates Fixed"; }
            }

            public static bool GetAreObjectsVersionDatesFixed(IPropertyBag properties)
            {
                // Reads the bool stored under AreObjectsVersionDatesFixed.
                return properties.GetPropertyValue<bool>(AreObjectsVersionDatesFixed);
            }

            public static void SetAreObjectsVersionDatesFixed(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(AreObjectsVersionDatesFixed, value);
            }

            #endregion

            #region GamBackendStyleOverride
            public static string GamBackendStyleOverride_DisplayName
            {
                get { return "GAM Backend Style Override"; }
            }

            public static KBObjectReference GetGamBackendStyleOverride(IPropertyBag properties)
            {
                // Reads a KBObjectReference. The setter stores whatever reference it is given,
                // with no constants check.
                return properties.GetPropertyValue<KBObjectReference>(GamBackendStyleOverride);
            }

            public static void SetGamBackendStyleOverride(IPropertyBag properties, KBObjectReference value)
            {
                properties.SetPropertyValue(GamBackendStyleOverride, value);
            }

            #endregion

            #region Language
            public static string Language_DisplayName
            {
                // The label reads MODEL.Culture, not the Language key, so the text shown for this
                // setting is the Culture constant. GetLanguage and SetLanguage still use the
                // Language key.
                get { return MODEL.Culture; }
            }

            public static GeneratedLanguage GetLanguage(IPropertyBag properties)
            {
                // Typed as GeneratedLanguage. ReorganizationLanguage uses the same type under a
                // separate key, so the two are stored and read independently.
                return properties.GetPropertyValue<GeneratedLanguage>(Language);
            }

            public static void SetLanguage(IPropertyBag properties, GeneratedLanguage value)
            {
                properties.SetPropertyValue(Language, value);
            }
            #endregion

            #region Generator
            public static string Generator_DisplayName
            {
                // Label taken from the Generator key constant, so label and key are the same
                // string.
                get { return MODEL.Generator; }
            }

            public static GeneratorCustomType GetGenerator(IPropertyBag properties)
            {
                // Reads a GeneratorCustomType under Generator. This is a different key and type
                // from DefaultGenerator's GxGeneratorReference.
                return properties.GetPropertyValue<GeneratorCustomType>(Generator);
            }

            public static void SetGenerator(IPropertyBag properties, GeneratorCustomType value)
            {
                properties.SetPropertyValue(Generator, value);
            }
            #endregion

            #region GoogleApiKey
            public static string GoogleApiKey_DisplayName
            {
                get { return "Google API Key"; }
            }

            public static string GetGoogleApiKey(IPropertyBag properties)
            {
                // Returns the stored string as is.
                return properties.GetPropertyValue<string>(GoogleApiKey);
            }

            public static void SetGoogleApiKey(IPropertyBag properties, string value)
            {
                // Stores the string as given; this method applies no format check.
                properties.SetPropertyValue(GoogleApiKey, value);
            }

            #endregion

            #region HasLegacyGenerator
            public static string HasLegacyGenerator_DisplayName
            {
                // Label equals the HasLegacyGenerator key constant.
                get { return MODEL.HasLegacyGenerator; }
            }

            public static bool GetHasLegacyGenerator(IPropertyBag properties)
            {
                // Plain bool flag read under HasLegacyGenerator.
                return properties.GetPropertyValue<bool>(HasLegacyGenerator);
            }

            public static void SetHasLegacyGenerator(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(HasLegacyGenerator, value);
            }

            #endregion

            #region ProtocolSpecification
            public static string ProtocolSpecification_DisplayName
            {
                get { return "Protocol specification"; }
            }

            public static string GetProtocolSpecification(IPropertyBag properties)
            {
                // Returns the protocol string as stored.
                return properties.GetPropertyValue<string>(ProtocolSpecification);
            }

            public static void SetProtocolSpecification(IPropertyBag properties, string value)
            {
                // ProtocolSpecification_Values limits the accepted strings, and the check runs
                // before the write.
                ValueInConstants(value, typeof(ProtocolSpecification_Values));
                properties.SetPropertyValue(ProtocolSpecification, value);
            }
            #endregion

            #region HttpErrorHandlers
            public static string HttpErrorHandlers_DisplayName
            {
                get { return "Http Error Handlers"; }
            }

            public static string GetHttpErrorHandlers(IPropertyBag properties)
            {
                // Returns the stored string for HttpErrorHandlers; the setter makes no constants
                // check.
                return properties.GetPropertyValue<string>(HttpErrorHandlers);
            }

            public static void SetHttpErrorHandlers(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(HttpErrorHandlers, value);
            }

            #endregion

            #region HttpErrorHandlersValues
            public static string HttpErrorHandlersValues_DisplayName
            {
                get { return "Http Error Handlers Values"; }
            }

            /// <summary>
            /// HttpErrorHandlersValues is a stored setting with its own key, not one of the nested
            /// _Values types passed to ValueInConstants.
            /// </summary>
            public static string GetHttpErrorHandlersValues(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(HttpErrorHandlersValues);
            }

            public static void SetHttpErrorHandlersValues(IPropertyBag properties, string value)
            {
                // Stored as given; nothing ties this string to HttpErrorHandlers at write time.
                properties.SetPropertyValue(HttpErrorHandlersValues, value);
            }

            #endregion

            #region IdcallProtocol
            public static string IdcallProtocol_DisplayName
            {
                // Label is the IdcallProtocol key constant itself.
                get { return MODEL.IdcallProtocol; }
            }

            public static string GetIdcallProtocol(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(IdcallProtocol);
            }

            public static void SetIdcallProtocol(IPropertyBag properties, string value)
            {
                // The setter makes no ValueInConstants call, so any string reaches the bag.
                properties.SetPropertyValue(IdcallProtocol, value);
            }
            #endregion

            #region DefaultFormLayout
            public static string DefaultFormLayout_DisplayName
            {
                get { return "Default Form Layout"; }
            }

            public static string GetDefaultFormLayout(IPropertyBag properties)
            {
                // Returns the layout string as stored.
                return properties.GetPropertyValue<string>(DefaultFormLayout);
            }

            public static void SetDefaultFormLayout(IPropertyBag properties, string value)
            {
                // DefaultFormLayout_Values lists the accepted layouts; a rejected value leaves the
                // stored layout unchanged.
                ValueInConstants(value, typeof(DefaultFormLayout_Values));
                properties.SetPropertyValue(DefaultFormLayout, value);
            }

            #endregion

            #region ElderenIdeConnectionString
            /// <summary>The stored name of the property, as Properties.95.cs gives it.</summary>
            public const string ElderenIdeConnectionString = "IDE_ConnectionString";

            public static string ElderenIdeConnectionString_DisplayName
            {
                // The display label differs from the stored name held by the
                // ElderenIdeConnectionString constant, so it must not be used as a key.
                get { return "Elderen IDE Connection String"; }
            }

            public static string GetElderenIdeConnectionString(IPropertyBag properties)
            {
                // Reads the string stored under the ElderenIdeConnectionString constant's value.
                return properties.GetPropertyValue<string>(ElderenIdeConnectionString);
            }

            public static void SetElderenIdeConnectionString(IPropertyBag properties, string value)
            {
                // Writes the connection string as given, with no constants check and no change to
                // its text.
                properties.SetPropertyValue(ElderenIdeConnectionString, value);
            }

            #endregion

            #region EmptyAsNullBehavior
            public static string EmptyAsNullBehavior_DisplayName
            {
                get { return "Empty as null behavior"; }
            }

            public static string GetEmptyAsNullBehavior(IPropertyBag properties)
            {
                // Returns the stored choice for how empty values are treated.
                return properties.GetPropertyValue<string>(EmptyAsNullBehavior);
            }

            public static void SetEmptyAsNullBehavior(IPropertyBag properties, string value)
            {
                // EmptyAsNullBehavior_Values limits the strings. NullsBehavior further down is a
                // separate setting with its own key and values list.
                ValueInConstants(value, typeof(EmptyAsNullBehavior_Values));
                properties.SetPropertyValue(EmptyAsNullBehavior, value);
            }

            #endregion

            #region FormClasses
            public static string FormClasses_DisplayName
            {
                get { return "Form Classes"; }
            }

            public static FormClassList GetFormClasses(IPropertyBag properties)
            {
                // Reads a FormClassList object. Whatever instance the bag holds is returned
                // directly from GetPropertyValue.
                return properties.GetPropertyValue<FormClassList>(FormClasses);
            }

            public static void SetFormClasses(IPropertyBag properties, FormClassList value)
            {
                // Stores the list object as passed; there is no constants check.
                properties.SetPropertyValue(FormClasses, value);
            }
            #endregion

            #region GenerateCodeCoverageInformation
            public static string GenerateCodeCoverageInformation_DisplayName
            {
                get { return "Generate Code Coverage information"; }
            }

            public static string GetGenerateCodeCoverageInformation(IPropertyBag properties)
            {
                // The value is a string from GenerateCodeCoverageInformation_Values, not a bool.
                return properties.GetPropertyValue<string>(GenerateCodeCoverageInformation);
            }

            public static void SetGenerateCodeCoverageInformation(IPropertyBag properties, string value)
            {
                // The check precedes the write, as with the other constrained settings.
                ValueInConstants(value, typeof(GenerateCodeCoverageInformation_Values));
                properties.SetPropertyValue(GenerateCodeCoverageInformation, value);
            }

            #endregion

            #region GenerateMockableObjects
            public static string GenerateMockableObjects_DisplayName
            {
                get { return "Generate Mockable Objects"; }
            }

            public static string GetGenerateMockableObjects(IPropertyBag properties)
            {
                // Returns the stored string for GenerateMockableObjects.
                return properties.GetPropertyValue<string>(GenerateMockableObjects);
            }

            public static void SetGenerateMockableObjects(IPropertyBag properties, string value)
            {
                // GenerateMockableObjects_Values defines the accepted strings.
                ValueInConstants(value, typeof(GenerateMockableObjects_Values));
                properties.SetPropertyValue(GenerateMockableObjects, value);
            }

            #endregion

            #region Idisbcwebservice
            public static string Idisbcwebservice_DisplayName
            {
                // Label is the Idisbcwebservice key constant.
                get { return MODEL.Idisbcwebservice; }
            }

            public static bool GetIdisbcwebservice(IPropertyBag properties)
            {
                // Bool flag stored under Idisbcwebservice. BusinessComponent below is a separate
                // bool under its own key.
                return properties.GetPropertyValue<bool>(Idisbcwebservice);
            }

            public static void SetIdisbcwebservice(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Idisbcwebservice, value);
            }
            #endregion

            #region BusinessComponent
            public static string BusinessComponent_DisplayName
            {
                get { return "Business Component"; }
            }

            public static bool GetBusinessComponent(IPropertyBag properties)
            {
                // Reads the bool stored under BusinessComponent; writing Idisbcwebservice does not
                // change it.
                return properties.GetPropertyValue<bool>(BusinessComponent);
            }

            public static void SetBusinessComponent(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(BusinessComponent, value);
            }
            #endregion

            #region Idisprompt
            public static string Idisprompt_DisplayName
            {
                // Label is the Idisprompt key constant.
                get { return MODEL.Idisprompt; }
            }

            public static bool GetIdisprompt(IPropertyBag properties)
            {
                // Plain bool read under Idisprompt.
                return properties.GetPropertyValue<bool>(Idisprompt);
            }

            public static void SetIdisprompt(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(Idisprompt, value);
            }
            #endregion

            #region LibraryInfo
            public static string LibraryInfo_DisplayName
            {
                // The label text matches the member name exactly, with no spacing, unlike most
                // labels here.
                get { return "LibraryInfo"; }
            }

            public static string GetLibraryInfo(IPropertyBag properties)
            {
                // Returns the stored string unchanged; the setter accepts any string.
                return properties.GetPropertyValue<string>(LibraryInfo);
            }

            public static void SetLibraryInfo(IPropertyBag properties, string value)
            {
                properties.SetPropertyValue(LibraryInfo, value);
            }
            #endregion

            #region DefaultMasterPage
            public static string DefaultMasterPage_DisplayName
            {
                get { return "Default Master Page"; }
            }

            public static WebPanelReference GetDefaultMasterPage(IPropertyBag properties)
            {
                // Reads a WebPanelReference. PromptsMasterPage uses the same type under its own
                // key, so the two master pages can differ.
                return properties.GetPropertyValue<WebPanelReference>(DefaultMasterPage);
            }

            public static void SetDefaultMasterPage(IPropertyBag properties, WebPanelReference value)
            {
                properties.SetPropertyValue(DefaultMasterPage, value);
            }

            #endregion

            #region MultiTenant
            public static string MultiTenant_DisplayName
            {
                get { return "Multi Tenant"; }
            }

            public static bool GetMultiTenant(IPropertyBag properties)
            {
                // Bool flag stored under MultiTenant.
                return properties.GetPropertyValue<bool>(MultiTenant);
            }

            public static void SetMultiTenant(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(MultiTenant, value);
            }

            #endregion

            #region NullsBehavior
            public static string NullsBehavior_DisplayName
            {
                get { return "Nulls Behavior"; }
            }

            public static string GetNullsBehavior(IPropertyBag properties)
            {
                // Returns the stored nulls-behavior string.
                return properties.GetPropertyValue<string>(NullsBehavior);
            }

            public static void SetNullsBehavior(IPropertyBag properties, string value)
            {
                // NullsBehavior_Values limits the accepted strings, separately from
                // EmptyAsNullBehavior_Values.
                ValueInConstants(value, typeof(NullsBehavior_Values));
                properties.SetPropertyValue(NullsBehavior, value);
            }

            #endregion

            #region PopulateData
            public static string PopulateData_DisplayName
            {
                get { return "Populate Data"; }
            }

            public static bool GetPopulateData(IPropertyBag properties)
            {
                // Bool flag stored under PopulateData.
                return properties.GetPropertyValue<bool>(PopulateData);
            }

            public static void SetPopulateData(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(PopulateData, value);
            }

            #endregion

            #region PromptsMasterPage
            public static string PromptsMasterPage_DisplayName
            {
                get { return "Prompts Master Page"; }
            }

            public static WebPanelReference GetPromptsMasterPage(IPropertyBag properties)
            {
                // Reads the prompts master page, independent of DefaultMasterPage.
                return properties.GetPropertyValue<WebPanelReference>(PromptsMasterPage);
            }

            public static void SetPromptsMasterPage(IPropertyBag properties, WebPanelReference value)
            {
                properties.SetPropertyValue(PromptsMasterPage, value);
            }

            #endregion

            #region ReorganizationLanguage
            public static string ReorganizationLanguage_DisplayName
            {
                get { return "Reorganization Language"; }
            }

            public static GeneratedLanguage GetReorganizationLanguage(IPropertyBag properties)
            {
                // Same GeneratedLanguage type as Language, but stored under
                // ReorganizationLanguage.
                return properties.GetPropertyValue<GeneratedLanguage>(ReorganizationLanguage);
            }

            public static void SetReorganizationLanguage(IPropertyBag properties, GeneratedLanguage value)
            {
                properties.SetPropertyValue(ReorganizationLanguage, value);
            }

            #endregion

            #region ReorganizationUserInterface
            public static string ReorganizationUserInterface_DisplayName
            {
                get { return "Reorganization User Interface"; }
            }

            public static UserInterfaceType GetReorganizationUserInterface(IPropertyBag properties)
            {
                // Reads the value as UserInterfaceType; the setter stores any value of that type
                // without a check.
                return properties.GetPropertyValue<UserInterfaceType>(ReorganizationUserInterface);
            }

            public static void SetReorganizationUserInterface(IPropertyBag properties, UserInterfaceType value)
            {
                properties.SetPropertyValue(ReorganizationUserInterface, value);
            }

            #endregion

            #region TimeOnlyCompatibility
            public static string TimeOnlyCompatibility_DisplayName
            {
                get { return "Time Only Compatibility"; }
            }

            public static bool GetTimeOnlyCompatibility(IPropertyBag properties)
            {
                // Bool flag stored under TimeOnlyCompatibility.
                return properties.GetPropertyValue<bool>(TimeOnlyCompatibility);
            }

            public static void SetTimeOnlyCompatibility(IPropertyBag properties, bool value)
            {
                properties.SetPropertyValue(TimeOnlyCompatibility, value);
            }

            #endregion

            #region TranslateToLanguage
            public static string TranslateToLanguage_DisplayName
            {
                get { return "Translate to language"; }
            }

            public static LanguageReference GetTranslateToLanguage(IPropertyBag properties)
            {
                // Reads a LanguageReference under TranslateToLanguage.
                return properties.GetPropertyValue<LanguageReference>(TranslateToLanguage);
            }

            public static void SetTranslateToLanguage(IPropertyBag properties, LanguageReference value)
            {
                properties.SetPropertyValue(TranslateToLanguage, value);
            }

            #endregion

            #region IdtrnType
            public static string IdtrnType_DisplayName
            {
                // Label is the IdtrnType key constant.
                get { return MODEL.IdtrnType; }
            }

            public static string GetIdtrnType(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(IdtrnType);
            }

            public static void SetIdtrnType(IPropertyBag properties, string value)
            {
                // Stores any string; this setting has no constants check.
                properties.SetPropertyValue(IdtrnType, value);
            }
            #endregion

            #region XmlDateSerialization
            public static string XmlDateSerialization_DisplayName
            {
                get { return "XML Date Serialization"; }
            }

            public static string GetXmlDateSerialization(IPropertyBag properties)
            {
                // Returns the stored date serialization choice.
                return properties.GetPropertyValue<string>(XmlDateSerialization);
            }

            public static void SetXmlDateSerialization(IPropertyBag properties, string value)
            {
                // XmlDateSerialization_Values limits the accepted strings. XmlNullSerialization is
                // checked against its own list.
                ValueInConstants(value, typeof(XmlDateSerialization_Values));
                properties.SetPropertyValue(XmlDateSerialization, value);
            }

            #endregion

            #region XmlNullSerialization
            public static string XmlNullSerialization_DisplayName
            {
                get { return "XML Null Serialization"; }
            }

            public static string GetXmlNullSerialization(IPropertyBag properties)
            {
                return properties.GetPropertyValue<string>(XmlNullSerialization);
            }

            public static void SetXmlNullSerialization(IPropertyBag properties, string value)
            {
                // Validated against XmlNullSerialization_Values before writing.
                ValueInConstants(value, typeof(XmlNullSerialization_Values));
                properties.SetPropertyValue(XmlNullSerialization, value);
            }

            #endregion

            #region AdministratorUserName
            public static string AdministratorUserName_DisplayName
            {
                get { return "Administrator User Name"; }
            }

            public static string GetAdministratorUserName(IPropertyBag properties)
            {
                // Returns the stored user name string.
                return properties.GetPropertyValue<string>(AdministratorUserName);
            }

            public static void SetAdministratorUserName(IPropertyBag properties, string value)
            {
                // Stores the name as given; no format check is applied.
                properties.SetPropertyValue(AdministratorUserName, value);
            }

            #endregion

            #region AdministratorUserPassword
            public static string AdministratorUserPassword_DisplayName
            {
                get { return "Administrator User Password"; }
            }

            public static string GetAdministratorUserPassword(IPropertyBag properties)
            {
                // Returns the stored string exactly as SetAdministratorUserPassword wrote it; this
                // method does no transformation.
                return properties.GetPropertyValue<string>(AdministratorUserPassword);
            }

            public static void SetAdministratorUserPassword(IPropertyBag properties, string value)
            {
                // Passes the string to SetPropertyValue unchanged.
                properties.SetPropertyValue(AdministratorUserPassword, value);
            }

            #endregion

            #region ApplicationId
            public static string ApplicationId_DisplayName
            {
                get { return "Application ID"; }
            }

            public static string GetApplicationId(IPropertyBag properties)
            {
                // Returns the stored identifier string.
                return properties.GetPropertyValue<string>(ApplicationId);
            }

            public static void SetApplicationId(IPropertyBag properties, string value)
            {
                // Any string is accepted and written as given.
                properties.SetPropertyValue(ApplicationId, value);
            }

            #endregion

            #region ChangePasswordObjectForSd
            public static string ChangePasswordObjectForSd_DisplayName
            {
                get { return "Change Password Object for SD"; }
            }

            public static SecurityLoginSDObjectReference GetChangePasswordObjectForSd(IPropertyBag properties)
            {
                // Reads a SecurityLoginSDObjectReference under ChangePasswordObjectForSd.
                return properties.GetPropertyValue<SecurityLoginSDObjectReference>(ChangePasswordObjectForSd);
            }

            public static void SetChangePasswordObjectForSd(IPropertyBag properties, SecurityLoginSDObjectReference value)
            {
                // Stores the reference as given, with no constants check.
                properties.SetPropertyValue(ChangePasswordObjectForSd, value);
            }

            #endregion

            #region CompleteUserDataObjectForSd
            public static string CompleteUserDataObjectForSd_DisplayName
            {
                get { return "Complete User Data Object for SD"; }
            }

            public static SecurityLoginSDObjectReference GetCompleteUserDataObjectForSd(IPropertyBag properties)
            {
                // Same SecurityLoginSDObjectReference type as ChangePasswordObjectForSd, but read
                // under the CompleteUserDataObjectForSd key.
                return properties.GetPropertyValue<SecurityLoginSDObjectReference>(CompleteUserDataObjectForSd);
            }

            #endregion
        }
    }
}
