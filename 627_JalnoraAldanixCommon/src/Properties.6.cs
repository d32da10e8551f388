/*
 * Gives typed read and write access to task settings kept in an IPropertyBag, so callers never
 * pass raw property keys or cast stored values themselves. For each setting there is a static
 * display-name getter returning fixed text, a getter that calls GetPropertyValue with the matching
 * key from Properties.Task and the setting's CLR type, and a setter that calls SetPropertyValue
 * with that key. The bag is the only shared state: nothing is cached here, so a read right after a
 * write goes back to the same bag. For the setters of string settings tied to a nested *_Values
 * type, Properties.ValueInConstants runs on the value before the store.
 */
using System.Linq;
using System.Diagnostics.CodeAnalysis;

using Jalnora.Common.Properties;

using Jalnora.Aldanix.Common;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Aldanix.Common.CustomTypes;

namespace Jalnora.Aldanix.Common
{
	public static partial class Properties
	{
		public static partial class Task
		{
			/// <summary>
			/// Writes the calendar reference under the Calendar key; whatever the bag already held
			/// for that key is handed to SetPropertyValue to replace, and no check is made on the
			/// reference first.
			/// </summary>
			public static void SetCalendar(IPropertyBag properties, KBObjectReference value)
			{
				// Qualifying the key as Properties.Task.Calendar keeps it tied to this nested
				// class's key field rather than any similarly named member elsewhere in the
				// partial Properties class.
				properties.SetPropertyValue(Properties.Task.Calendar, value);
			}

			/// <summary>
			/// Display names are plain literals, not read from the bag and not localized here, so
			/// the same text comes back for every task and every call.
			/// </summary>
			public static string CustomCollaborationWinApplication_DisplayName
			{
				get { return "Custom collaboration win application"; }
			}

			/// <summary>
			/// The type argument KBObjectReference must match what was stored under this key; the
			/// getter does no conversion of its own and relies on GetPropertyValue for that.
			/// </summary>
			public static KBObjectReference GetCustomCollaborationWinApplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference> (Properties.Task.CustomCollaborationWinApplication);
			}

			/// <summary>
			/// Paired with GetCustomCollaborationWinApplication: both use the
			/// CustomCollaborationWinApplication key, so a value set here is what that getter reads
			/// back from the same bag.
			/// </summary>
			public static void SetCustomCollaborationWinApplication(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.Task.CustomCollaborationWinApplication, value);
			}

			public static string CustomCollaborationApplication_DisplayName
			{
				get { return "Custom collaboration application"; }
			}

			public static KBObjectReference GetCustomCollaborationApplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference> (Properties.Task.CustomCollaborationApplication);
			}

			public static void SetCustomCollaborationApplication(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.Task.CustomCollaborationApplication, value);
			}

			/// <summary>
			/// The label text is used as written; changing it here changes only this string, not
			/// the key the value is stored under.
			/// </summary>
			public static string FilterByOrganizationalUnitInCollaboration_DisplayName
			{
				get { return "Filter by organizational unit in collaboration"; }
			}

			/// <summary>
			/// Reads the flag as bool; the stored value is treated as a flag and handed straight
			/// back with no defaulting done here.
			/// </summary>
			public static bool GetFilterByOrganizationalUnitInCollaboration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool> (Properties.Task.FilterByOrganizationalUnitInCollaboration);
			}

			public static void SetFilterByOrganizationalUnitInCollaboration(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.Task.FilterByOrganizationalUnitInCollaboration, value);
			}

			/// <summary>
			/// Collaboration roles are a list-typed setting, unlike the single-reference settings
			/// above, so both accessors use KBObjectReferenceList.
			/// </summary>
			public static string CollaborationRoles_DisplayName
			{
				get { return "Collaboration roles"; }
			}

			/// <summary>
			/// Returns whatever list object GetPropertyValue yields for the key; this method
			/// neither copies nor filters it.
			/// </summary>
			public static KBObjectReferenceList GetCollaborationRoles(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReferenceList> (Properties.Task.CollaborationRoles);
			}

			/// <summary>
			/// Stores the list as passed; an empty list and a list with repeated references are
			/// both written without change, since no checks run here.
			/// </summary>
			public static void SetCollaborationRoles(IPropertyBag properties, KBObjectReferenceList value)
			{
				properties.SetPropertyValue(Properties.Task.CollaborationRoles, value);
			}

			public static string CollaborationMode_DisplayName
			{
				get { return "Collaboration mode"; }
			}

			/// <summary>
			/// Collaboration mode is held as a string rather than an enum, which is why its setter
			/// checks it against a constants type.
			/// </summary>
			public static string GetCollaborationMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string> (Properties.Task.CollaborationMode);
			}

			/// <summary>
			/// The setter's two steps run in a fixed order: the value check comes first and the
			/// write second, so if the check throws, the bag keeps its earlier value.
			/// </summary>
			public static void SetCollaborationMode(IPropertyBag properties, string value)
			{
				// Passes the value together with the nested CollaborationMode_Values type, so the
				// allowed set is defined by that type's members rather than listed here.
				Properties.ValueInConstants(value, typeof (Properties.Task.CollaborationMode_Values));
				// Reached only after ValueInConstants returns normally for the given value.
				properties.SetPropertyValue(Properties.Task.CollaborationMode, value);
			}

			public static string EnableDeferredCompletion_DisplayName
			{
				get { return "Enable deferred completion"; }
			}

			public static bool GetEnableDeferredCompletion(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool> (Properties.Task.EnableDeferredCompletion);
			}

			public static void SetEnableDeferredCompletion(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.Task.EnableDeferredCompletion, value);
			}

			/// <summary>
			/// Two consult settings are shown with distinct types: ConsultAppDecl holds an
			/// ApplicationDeclaration, while ConsultApplication holds an
			/// ApplicationDeclarationText.
			/// </summary>
			public static string ConsultAppDecl_DisplayName
			{
				get { return "Consult App Decl"; }
			}

			/// <summary>
			/// The fully qualified BusinessProcessDiagram.CustomTypes name is spelled out in the
			/// signature; only the CustomTypes namespace under Jalnora.Aldanix.Common is imported
			/// by a using directive, so this type is named in full.
			/// </summary>
			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration GetConsultAppDecl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration> (Properties.Task.ConsultAppDecl);
			}

			public static void SetConsultAppDecl(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration value)
			{
				properties.SetPropertyValue(Properties.Task.ConsultAppDecl, value);
			}

			/// <summary>
			/// Label for the text-typed consult setting; its key is ConsultApplication, separate
			/// from the ConsultAppDecl key above.
			/// </summary>
			public static string ConsultApplication_DisplayName
			{
				get { return "Consult application"; }
			}

			/// <summary>
			/// Reading this key as ApplicationDeclarationText, not ApplicationDeclaration, matches
			/// the setter below; mixing the two types for one key would ask the bag for a type
			/// other than the one written.
			/// </summary>
			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText GetConsultApplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText> (Properties.Task.ConsultApplication);
			}

			public static void SetConsultApplication(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText value)
			{
				properties.SetPropertyValue(Properties.Task.ConsultApplication, value);
			}

			/// <summary>
			/// The SD variants repeat the consult pattern with their own keys, ConsultSdAppDecl and
			/// ConsultSdApplication, so they are stored independently of the plain consult pair.
			/// </summary>
			public static string ConsultSdAppDecl_DisplayName
			{
				get { return "Consult SD App Decl"; }
			}

			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration GetConsultSdAppDecl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration> (Properties.Task.ConsultSdAppDecl);
			}

			public static void SetConsultSdAppDecl(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration value)
			{
				properties.SetPropertyValue(Properties.Task.ConsultSdAppDecl, value);
			}

			public static string ConsultSdApplication_DisplayName
			{
				get { return "Consult SD application"; }
			}

			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText GetConsultSdApplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText> (Properties.Task.ConsultSdApplication);
			}

			public static void SetConsultSdApplication(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText value)
			{
				properties.SetPropertyValue(Properties.Task.ConsultSdApplication, value);
			}

			/// <summary>
			/// Fixed number and the relevant-data reference below are two separate settings with
			/// separate keys; nothing in these accessors ties one to the other.
			/// </summary>
			public static string FixedNumber_DisplayName
			{
				get { return "Fixed number"; }
			}

			/// <summary>
			/// Returns the stored int as is; for example a stored 3 comes back as 3 with no scaling
			/// or bounds applied.
			/// </summary>
			public static int GetFixedNumber(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int> (Properties.Task.FixedNumber);
			}

			/// <summary>
			/// Any int is accepted, including 0 and negatives; for example SetFixedNumber(bag, -1)
			/// writes -1 under the FixedNumber key.
			/// </summary>
			public static void SetFixedNumber(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.Task.FixedNumber, value);
			}

			/// <summary>
			/// Label for a setting whose value is a RelevantDataReference rather than a number.
			/// </summary>
			public static string TakeNumberFromRelevantData_DisplayName
			{
				get { return "Take number from relevant data"; }
			}

			/// <summary>
			/// Uses the RelevantDataReference type for the TakeNumberFromRelevantData key, the same
			/// type later used for the deadline and form relevant-data keys.
			/// </summary>
			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference GetTakeNumberFromRelevantData(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference> (Properties.Task.TakeNumberFromRelevantData);
			}

			public static void SetTakeNumberFromRelevantData(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference value)
			{
				properties.SetPropertyValue(Properties.Task.TakeNumberFromRelevantData, value);
			}

			/// <summary>
			/// Each boolean option in this class gets its own key, so setting one flag never
			/// changes another.
			/// </summary>
			public static string RequestComments_DisplayName
			{
				get { return "Request comments"; }
			}

			public static bool GetRequestComments(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool> (Properties.Task.RequestComments);
			}

			public static void SetRequestComments(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.Task.RequestComments, value);
			}

			/// <summary>
			/// The compensation application is held as a single KBObjectReference, the same type
			/// used for the calendar and the custom application settings.
			/// </summary>
			public static string CompensationApplication_DisplayName
			{
				get { return "Compensation application"; }
			}

			public static KBObjectReference GetCompensationApplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference> (Properties.Task.CompensationApplication);
			}

			public static void SetCompensationApplication(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.Task.CompensationApplication, value);
			}

			/// <summary>
			/// Continue-after-deadline and available-deadline are separate bool keys; setting one
			/// leaves the other's stored value untouched.
			/// </summary>
			public static string ContinueAfterDeadline_DisplayName
			{
				get { return "Continue after deadline"; }
			}

			public static bool GetContinueAfterDeadline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool> (Properties.Task.ContinueAfterDeadline);
			}

			public static void SetContinueAfterDeadline(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.Task.ContinueAfterDeadline, value);
			}

			/// <summary>
			/// Label for the AvailableDeadline flag, read and written through bool accessors just
			/// below.
			/// </summary>
			public static string AvailableDeadline_DisplayName
			{
				get { return "Available deadline"; }
			}

			public static bool GetAvailableDeadline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool> (Properties.Task.AvailableDeadline);
			}

			public static void SetAvailableDeadline(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.Task.AvailableDeadline, value);
			}

			/// <summary>
			/// The e-mail template is held as a KBObjectReference; this class does not look at what
			/// the reference points to.
			/// </summary>
			public static string EmailNotificationTemplate_DisplayName
			{
				get { return "Email notification template"; }
			}

			public static KBObjectReference GetEmailNotificationTemplate(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference> (Properties.Task.EmailNotificationTemplate);
			}

			public static void SetEmailNotificationTemplate(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.Task.EmailNotificationTemplate, value);
			}

			/// <summary>
			/// The label text differs from the key name only in spacing and case; the key stays
			/// DisabledNext.
			/// </summary>
			public static string DisabledNext_DisplayName
			{
				get { return "Disabled next"; }
			}

			public static bool GetDisabledNext(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool> (Properties.Task.DisabledNext);
			}

			public static void SetDisabledNext(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.Task.DisabledNext, value);
			}

			/// <summary>
			/// Dimension and Dimension type are both enumerated strings, each checked against its
			/// own nested constants type.
			/// </summary>
			public static string Dimension_DisplayName
			{
				get { return "Dimension"; }
			}

			public static string GetDimension(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string> (Properties.Task.Dimension);
			}

			/// <summary>
			/// Ordering matters as in the other enumerated setters: the constants check on value
			/// precedes the write.
			/// </summary>
			public static void SetDimension(IPropertyBag properties, string value)
			{
				// Uses Dimension_Values as the allowed set; the check for DimensionType below uses
				// a different type, so a value valid for one is not assumed valid for the other.
				Properties.ValueInConstants(value, typeof (Properties.Task.Dimension_Values));
				properties.SetPropertyValue(Properties.Task.Dimension, value);
			}

			public static string DimensionType_DisplayName
			{
				get { return "Dimension type"; }
			}

			public static string GetDimensionType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string> (Properties.Task.DimensionType);
			}

			/// <summary>
			/// Same two-step pattern, but keyed to DimensionType and checked against
			/// DimensionType_Values.
			/// </summary>
			public static void SetDimensionType(IPropertyBag properties, string value)
			{
				// If this check throws, SetPropertyValue on the next line never runs and the
				// stored dimension type stays as it was.
				Properties.ValueInConstants(value, typeof (Properties.Task.DimensionType_Values));
				properties.SetPropertyValue(Properties.Task.DimensionType, value);
			}

			public static string CustomDelegationWinApplication_DisplayName
			{
				get { return "Custom delegation win application"; }
			}

			public static KBObjectReference GetCustomDelegationWinApplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference> (Properties.Task.CustomDelegationWinApplication);
			}

			public static void SetCustomDelegationWinApplication(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.Task.CustomDelegationWinApplication, value);
			}

			public static string CustomDelegationApplication_DisplayName
			{
				get { return "Custom delegation application"; }
			}

			public static KBObjectReference GetCustomDelegationApplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference> (Properties.Task.CustomDelegationApplication);
			}

			public static void SetCustomDelegationApplication(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.Task.CustomDelegationApplication, value);
			}

			/// <summary>
			/// The delegation settings mirror the collaboration settings above, with their own
			/// keys, and add an int limit on chain length.
			/// </summary>
			public static string MaximumLengthOfDelegationChain_DisplayName
			{
				get { return "Maximum length of delegation chain"; }
			}

			public static int GetMaximumLengthOfDelegationChain(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int> (Properties.Task.MaximumLengthOfDelegationChain);
			}

			/// <summary>
			/// Stores the int unchanged; for example 0 or -2 is written as given, because this
			/// setter calls no check before SetPropertyValue.
			/// </summary>
			public static void SetMaximumLengthOfDelegationChain(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.Task.MaximumLengthOfDelegationChain, value);
			}

			public static string FilterByOrganizationalUnitInDelegation_DisplayName
			{
				get { return "Filter by organizational unit in delegation"; }
			}

			public static bool GetFilterByOrganizationalUnitInDelegation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool> (Properties.Task.FilterByOrganizationalUnitInDelegation);
			}

			public static void SetFilterByOrganizationalUnitInDelegation(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.Task.FilterByOrganizationalUnitInDelegation, value);
			}

			/// <summary>
			/// Delegation roles use KBObjectReferenceList, the same list type as collaboration
			/// roles, under a separate key.
			/// </summary>
			public static string DelegationRoles_DisplayName
			{
				get { return "Delegation roles"; }
			}

			public static KBObjectReferenceList GetDelegationRoles(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReferenceList> (Properties.Task.DelegationRoles);
			}

			public static void SetDelegationRoles(IPropertyBag properties, KBObjectReferenceList value)
			{
				properties.SetPropertyValue(Properties.Task.DelegationRoles, value);
			}

			public static string DelegationMode_DisplayName
			{
				get { return "Delegation mode"; }
			}

			public static string GetDelegationMode(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string> (Properties.Task.DelegationMode);
			}

			/// <summary>
			/// Delegation mode is checked against DelegationMode_Values, not
			/// CollaborationMode_Values, before it is written.
			/// </summary>
			public static void SetDelegationMode(IPropertyBag properties, string value)
			{
				// The named constants type decides which strings pass; no literal list of modes
				// appears in this method.
				Properties.ValueInConstants(value, typeof (Properties.Task.DelegationMode_Values));
				properties.SetPropertyValue(Properties.Task.DelegationMode, value);
			}

			/// <summary>
			/// Two deadline sources have accessors here: a SimpleTimeSpan held directly under
			/// Deadline and a relevant-data reference under TakeDeadlineFromARelevantData.
			/// </summary>
			public static string Deadline_DisplayName
			{
				get { return "Deadline"; }
			}

			/// <summary>
			/// Reads the Deadline key as SimpleTimeSpan; no conversion to or from a TimeSpan
			/// happens in this method.
			/// </summary>
			public static SimpleTimeSpan GetDeadline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<SimpleTimeSpan> (Properties.Task.Deadline);
			}

			/// <summary>
			/// Writes the span as given, with no check that it is non-negative or non-empty.
			/// </summary>
			public static void SetDeadline(IPropertyBag properties, SimpleTimeSpan value)
			{
				properties.SetPropertyValue(Properties.Task.Deadline, value);
			}

			/// <summary>
			/// Label for the relevant-data source of the deadline, stored under its own key apart
			/// from the direct Deadline value.
			/// </summary>
			public static string TakeDeadlineFromARelevantData_DisplayName
			{
				get { return "Take deadline from a relevant data"; }
			}

			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference GetTakeDeadlineFromARelevantData(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference> (Properties.Task.TakeDeadlineFromARelevantData);
			}

			public static void SetTakeDeadlineFromARelevantData(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference value)
			{
				properties.SetPropertyValue(Properties.Task.TakeDeadlineFromARelevantData, value);
			}

			/// <summary>
			/// This label has no space between words, unlike most labels in this class, and is
			/// returned exactly as written.
			/// </summary>
			public static string DocumentList_DisplayName
			{
				// Callers that compare labels by text see "DocumentList" here, not a spaced form.
				get { return "DocumentList"; }
			}

			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ActivityDocumentList GetDocumentList(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ActivityDocumentList> (Properties.Task.DocumentList);
			}

			public static void SetDocumentList(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ActivityDocumentList value)
			{
				properties.SetPropertyValue(Properties.Task.DocumentList, value);
			}

			/// <summary>
			/// Documents uses ActivityDocumentListText while DocumentList uses
			/// ActivityDocumentList, the same declaration-and-text type pairing seen with
			/// applications and forms.
			/// </summary>
			public static string Documents_DisplayName
			{
				get { return "Documents"; }
			}

			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ActivityDocumentListText GetDocuments(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ActivityDocumentListText> (Properties.Task.Documents);
			}

			public static void SetDocuments(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ActivityDocumentListText value)
			{
				properties.SetPropertyValue(Properties.Task.Documents, value);
			}

			/// <summary>
			/// Description is a free string: unlike the enumerated string settings, its setter runs
			/// no constants check.
			/// </summary>
			public static string Description_DisplayName
			{
				get { return "Description"; }
			}

			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string> (Properties.Task.Description);
			}

			/// <summary>
			/// Any string, empty or not, is passed straight to SetPropertyValue.
			/// </summary>
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Properties.Task.Description, value);
			}

			/// <summary>
			/// Three forms, application, consult and preview, each use three keys of fixed types: a
			/// DynamicFormDeclaration, a RelevantDataReference and a DynamicFormDeclarationText.
			/// </summary>
			public static string ApplicationFormDeclaration_DisplayName
			{
				get { return "Application form declaration"; }
			}

			/// <summary>
			/// Reads the declaration-typed key; the text-typed ApplicationForm key is read
			/// separately by GetApplicationForm.
			/// </summary>
			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclaration GetApplicationFormDeclaration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclaration> (Properties.Task.ApplicationFormDeclaration);
			}

			public static void SetApplicationFormDeclaration(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclaration value)
			{
				properties.SetPropertyValue(Properties.Task.ApplicationFormDeclaration, value);
			}

			/// <summary>
			/// The relevant-data key for the application form is separate from the declaration key,
			/// so both can be set independently.
			/// </summary>
			public static string ApplicationFormRelevantData_DisplayName
			{
				get { return "Application form relevant data"; }
			}

			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference GetApplicationFormRelevantData(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference> (Properties.Task.ApplicationFormRelevantData);
			}

			public static void SetApplicationFormRelevantData(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference value)
			{
				properties.SetPropertyValue(Properties.Task.ApplicationFormRelevantData, value);
			}

			/// <summary>
			/// Label for the text-typed application form key, the third key of the application form
			/// group.
			/// </summary>
			public static string ApplicationForm_DisplayName
			{
				get { return "Application form"; }
			}

			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclarationText GetApplicationForm(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclarationText> (Properties.Task.ApplicationForm);
			}

			public static void SetApplicationForm(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclarationText value)
			{
				properties.SetPropertyValue(Properties.Task.ApplicationForm, value);
			}

			/// <summary>
			/// The consult form group repeats the application form group's three types with keys of
			/// its own.
			/// </summary>
			public static string ConsultFormDeclaration_DisplayName
			{
				get { return "Consult form declaration"; }
			}

			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclaration GetConsultFormDeclaration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclaration> (Properties.Task.ConsultFormDeclaration);
			}

			public static void SetConsultFormDeclaration(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclaration value)
			{
				properties.SetPropertyValue(Properties.Task.ConsultFormDeclaration, value);
			}

			public static string ConsultFormRelevantData_DisplayName
			{
				get { return "Consult form relevant data"; }
			}

			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference GetConsultFormRelevantData(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference> (Properties.Task.ConsultFormRelevantData);
			}

			public static void SetConsultFormRelevantData(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference value)
			{
				properties.SetPropertyValue(Properties.Task.ConsultFormRelevantData, value);
			}

			public static string ConsultForm_DisplayName
			{
				get { return "Consult form"; }
			}

			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclarationText GetConsultForm(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclarationText> (Properties.Task.ConsultForm);
			}

			public static void SetConsultForm(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclarationText value)
			{
				properties.SetPropertyValue(Properties.Task.ConsultForm, value);
			}

			/// <summary>
			/// The forms declaration type is an enumerated string checked against
			/// DynamicFormsDeclarationType_Values.
			/// </summary>
			public static string DynamicFormsDeclarationType_DisplayName
			{
				get { return "Dynamic forms declaration type"; }
			}

			public static string GetDynamicFormsDeclarationType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string> (Properties.Task.DynamicFormsDeclarationType);
			}

			/// <summary>
			/// The check runs before the write, so an input that makes ValueInConstants throw
			/// leaves the stored value unchanged.
			/// </summary>
			public static void SetDynamicFormsDeclarationType(IPropertyBag properties, string value)
			{
				// The allowed values come from the nested DynamicFormsDeclarationType_Values type
				// named here.
				Properties.ValueInConstants(value, typeof (Properties.Task.DynamicFormsDeclarationType_Values));
				properties.SetPropertyValue(Properties.Task.DynamicFormsDeclarationType, value);
			}

			/// <summary>
			/// The preview form group follows the same declaration, relevant-data and text layout
			/// as the application and consult form groups.
			/// </summary>
			public static string PreviewFormDeclaration_DisplayName
			{
				get { return "Preview form declaration"; }
			}

			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclaration GetPreviewFormDeclaration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclaration> (Properties.Task.PreviewFormDeclaration);
			}

			public static void SetPreviewFormDeclaration(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclaration value)
			{
				properties.SetPropertyValue(Properties.Task.PreviewFormDeclaration, value);
			}

			public static string PreviewFormRelevantData_DisplayName
			{
				get { return "Preview form relevant data"; }
			}

			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference GetPreviewFormRelevantData(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference> (Properties.Task.PreviewFormRelevantData);
			}

			public static void SetPreviewFormRelevantData(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.RelevantDataReference value)
			{
				properties.SetPropertyValue(Properties.Task.PreviewFormRelevantData, value);
			}

			public static string PreviewForm_DisplayName
			{
				get { return "Preview form"; }
			}

			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclarationText GetPreviewForm(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclarationText> (Properties.Task.PreviewForm);
			}

			public static void SetPreviewForm(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.DynamicFormDeclarationText value)
			{
				properties.SetPropertyValue(Properties.Task.PreviewForm, value);
			}

			/// <summary>
			/// Label text uses a hyphen in "e-mail", while the key is SendEMail.
			/// </summary>
			public static string SendEMail_DisplayName
			{
				get { return "Send e-mail"; }
			}

			public static bool GetSendEMail(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool> (Properties.Task.SendEMail);
			}

			public static void SetSendEMail(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.Task.SendEMail, value);
			}

			/// <summary>
			/// The estimated duration is stored as a plain int; no unit is attached in these
			/// accessors.
			/// </summary>
			public static string EstimatedActivityDuration_DisplayName
			{
				get { return "Estimated activity duration"; }
			}

			public static int GetEstimatedActivityDuration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int> (Properties.Task.EstimatedActivityDuration);
			}

			/// <summary>
			/// Stores the int as given; a value such as 0 is written unchanged, with no check
			/// before the write.
			/// </summary>
			public static void SetEstimatedActivityDuration(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Properties.Task.EstimatedActivityDuration, value);
			}

			/// <summary>
			/// Automatic execute is one more independent bool key read and written through the bool
			/// accessors below.
			/// </summary>
			public static string AutomaticExecute_DisplayName
			{
				get { return "Automatic execute"; }
			}

			public static bool GetAutomaticExecute(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool> (Properties.Task.AutomaticExecute);
			}

			public static void SetAutomaticExecute(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.Task.AutomaticExecute, value);
			}

			/// <summary>
			/// Like the DocumentList label, this one has no space and is returned exactly as
			/// written.
			/// </summary>
			public static string WebAppDecl_DisplayName
			{
				// The label matches the key name WebAppDecl character for character.
				get { return "WebAppDecl"; }
			}

			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration GetWebAppDecl(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration> (Properties.Task.WebAppDecl);
			}

			public static void SetWebAppDecl(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclaration value)
			{
				properties.SetPropertyValue(Properties.Task.WebAppDecl, value);
			}

			/// <summary>
			/// The Application key uses ApplicationDeclarationText, while WebAppDecl uses
			/// ApplicationDeclaration, matching the consult pairs above.
			/// </summary>
			public static string Application_DisplayName
			{
				get { return "Application"; }
			}

			/// <summary>
			/// Asks the bag for ApplicationDeclarationText; the setter below writes that same type
			/// under the Application key.
			/// </summary>
			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText GetApplication(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText> (Properties.Task.Application);
			}

			public static void SetApplication(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.ApplicationDeclarationText value)
			{
				properties.SetPropertyValue(Properties.Task.Application, value);
			}

			/// <summary>
			/// Skip predecessors is held as a bool key on its own.
			/// </summary>
			public static string SkipPredecessors_DisplayName
			{
				get { return "Skip predecessors"; }
			}

			public static bool GetSkipPredecessors(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool> (Properties.Task.SkipPredecessors);
			}

			public static void SetSkipPredecessors(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Properties.Task.SkipPredecessors, value);
			}

			/// <summary>
			/// Subprocess location is an enumerated string, checked against
			/// SubprocessLocation_Values on write.
			/// </summary>
			public static string SubprocessLocation_DisplayName
			{
				get { return "Subprocess location"; }
			}

			public static string GetSubprocessLocation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string> (Properties.Task.SubprocessLocation);
			}

			/// <summary>
			/// As with every checked setter here, ValueInConstants is called first and
			/// SetPropertyValue second.
			/// </summary>
			public static void SetSubprocessLocation(IPropertyBag properties, string value)
			{
				// The allowed set comes from SubprocessLocation_Values; adding a member there
				// changes which strings this setter lets through.
				Properties.ValueInConstants(value, typeof (Properties.Task.SubprocessLocation_Values));
				properties.SetPropertyValue(Properties.Task.SubprocessLocation, value);
			}

			/// <summary>
			/// The condition procedure is a single KBObjectReference stored without any check on
			/// what it refers to.
			/// </summary>
			public static string ConditionProcedure_DisplayName
			{
				get { return "Condition procedure"; }
			}

			public static KBObjectReference GetConditionProcedure(IPropertyBag properties)
			{
				return properties.GetPropertyValue<KBObjectReference> (Properties.Task.ConditionProcedure);
			}

			public static void SetConditionProcedure(IPropertyBag properties, KBObjectReference value)
			{
				properties.SetPropertyValue(Properties.Task.ConditionProcedure, value);
			}

			/// <summary>
			/// Condition type is an enumerated string; its setter checks the value against
			/// ConditionType_Values before writing.
			/// </summary>
			public static string ConditionType_DisplayName
			{
				get { return "Condition type"; }
			}

			public static string GetConditionType(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string> (Properties.Task.ConditionType);
			}

			public static void SetConditionType(IPropertyBag properties, string value)
			{
				// Passes ConditionType_Values as the allowed set; the write on the next line runs
				// only if this call returns.
				Properties.ValueInConstants(value, typeof (Properties.Task.ConditionType_Values));
				properties.SetPropertyValue(Properties.Task.ConditionType, value);
			}

			/// <summary>
			/// Maximum iterations is held as a plain int under its own key.
			/// </summary>
			public static string MaximumIterations_DisplayName
			{
				get { return "Maximum iterations"; }
			}

			public static int GetMaximumIterations(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int> (Properties.Task.MaximumIterations);
			}

			public static void SetMaximumIterations(IPropertyBag properties, int value)
			{
				// Any int, including 0 or a negative number, is written unchanged; for example
				// SetMaximumIterations(bag, 0) stores 0.
				properties.SetPropertyValue(Properties.Task.MaximumIterations, value);
			}

			/// <summary>
			/// Returns fixed label text for the condition rule source; like the other display names
			/// it does not read the bag.
			/// </summary>
			public static string ConditionRuleSrc_DisplayName
			{
				get { return "Condition rule src"; }
			}
		}
	}
}
