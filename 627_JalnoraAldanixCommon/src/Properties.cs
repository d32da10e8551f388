/*
 * Maps element kinds to the string keys they use in an IPropertyBag and wraps each key in typed
 * accessors. Each nested static class declares const key strings, a display-name getter per key,
 * and Get/Set pairs that pass the same key to GetPropertyValue<T> or SetPropertyValue, so reads
 * and writes of one property always address the same entry. Nothing here holds state: the bag
 * passed in is the only storage, and no call order is needed. The InstanceCreation and TimeUnit
 * setters first run ValueInConstants, which checks the value against the literal constants of a
 * values class and throws before anything is written.
 */
using System;
using System.Linq;

using Jalnora.Common.Properties;

namespace Jalnora.Aldanix.Common
{
  public static partial class Properties
  {
    /// <summary>
    /// Keys and accessors for an activity's description, name and resolvers-trigger flag; every
    /// member is static and works only on the bag it is given.
    /// </summary>
    public static class Activity
    {
			/// <summary>
			/// These string values, not the C# identifiers, are what the bag stores under, so
			/// renaming a constant is harmless but editing its text makes entries written under the
			/// old text unreachable through these accessors.
			/// </summary>
			public const string Description = "PWFTaskDsc";
			public const string Name = "PWFTaskName";
			public const string ResolversTrigger = "ResolversTrigger";

			/// <summary>
			/// The label differs from the stored key: users see "Description" while the entry lives
			/// under the Description constant's text.
			/// </summary>
			public static string Description_DisplayName
			{
				get { return "Description"; }
			}

			/// <summary>
			/// Returns whatever the bag yields for the Description key as a string; no default,
			/// trimming or conversion is applied here.
			/// </summary>
			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			/// <summary>
			/// No check is made, so null or empty text is passed to the bag unchanged.
			/// </summary>
			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			/// <summary>
			/// Same pattern as Description: a fixed English label that is independent of the Name
			/// key text.
			/// </summary>
			public static string Name_DisplayName
			{
				get { return "Name"; }
			}

			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			/// <summary>
			/// Unlike the two labels above, this returns the key constant itself, so the shown
			/// label and the stored key are the same string and change together.
			/// </summary>
			public static string ResolversTrigger_DisplayName
			{
				get { return ResolversTrigger; }
			}

			/// <summary>
			/// Both the getter and the setter use bool for this key, so values written through
			/// SetResolversTrigger can be read back with the same type argument.
			/// </summary>
			public static bool GetResolversTrigger(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ResolversTrigger);
			}

			public static void SetResolversTrigger(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ResolversTrigger, value);
			}
		}

		/// <summary>
		/// Settings for a document attached to an activity: the four operations create, delete,
		/// read and update each get an "enabled" bool and a "required" bool, plus one
		/// KBObjectReference to the document, giving nine keys.
		/// </summary>
		public static class ActivityDocument
		{
			/// <summary>
			/// The constants are ordered by their key text, which is why Document sits between the
			/// Read and Update pairs.
			/// </summary>
			public const string CreateEnabled = "PWFDocCreateEnabled";
			public const string CreateRequired = "PWFDocCreateRequired";
			public const string DeleteEnabled = "PWFDocDeleteEnabled";
			public const string DeleteRequired = "PWFDocDeleteRequired";
			public const string ReadEnabled = "PWFDocReadEnabled";
			public const string ReadRequired = "PWFDocReadRequired";
			public const string Document = "PWFDocRef";
			public const string UpdateEnabled = "PWFDocUpdateEnabled";
			public const string UpdateRequired = "PWFDocUpdateRequired";

			public static string CreateEnabled_DisplayName
			{
				get { return "Create enabled"; }
			}

			/// <summary>
			/// Each enabled/required pair is stored as two independent entries; nothing in these
			/// accessors stops Required from being true while Enabled is false.
			/// </summary>
			public static bool GetCreateEnabled(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CreateEnabled);
			}

			public static void SetCreateEnabled(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CreateEnabled, value);
			}

			public static string CreateRequired_DisplayName
			{
				get { return "Create required"; }
			}

			public static bool GetCreateRequired(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(CreateRequired);
			}

			/// <summary>
			/// Written as-is; no consistency with CreateEnabled is enforced here.
			/// </summary>
			public static void SetCreateRequired(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(CreateRequired, value);
			}

			public static string DeleteEnabled_DisplayName
			{
				get { return "Delete enabled"; }
			}

			public static bool GetDeleteEnabled(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(DeleteEnabled);
			}

			public static void SetDeleteEnabled(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DeleteEnabled, value);
			}

			public static string DeleteRequired_DisplayName
			{
				get { return "Delete required"; }
			}

			public static bool GetDeleteRequired(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(DeleteRequired);
			}

			public static void SetDeleteRequired(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(DeleteRequired, value);
			}

			public static string ReadEnabled_DisplayName
			{
				get { return "Read enabled"; }
			}

			public static bool GetReadEnabled(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ReadEnabled);
			}

			public static void SetReadEnabled(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ReadEnabled, value);
			}

			public static string ReadRequired_DisplayName
			{
				get { return "Read required"; }
			}

			public static bool GetReadRequired(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ReadRequired);
			}

			public static void SetReadRequired(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ReadRequired, value);
			}

			/// <summary>
			/// The label comes from the outer DocumentClassName constant ("Document"), so editing
			/// that class-name constant also renames this label.
			/// </summary>
			public static string Document_DisplayName
			{
				get { return DocumentClassName; }
			}

			/// <summary>
			/// The reference is read and written as a KBObjectReference, the same type used for the
			/// Folder, Calendar and template entries of BusinessProcessDiagram.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetDocument(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Document);
			}

			public static void SetDocument(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(Document, value);
			}

			public static string UpdateEnabled_DisplayName
			{
				get { return "Update enabled"; }
			}

			public static bool GetUpdateEnabled(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UpdateEnabled);
			}

			public static void SetUpdateEnabled(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UpdateEnabled, value);
			}

			public static string UpdateRequired_DisplayName
			{
				get { return "Update required"; }
			}

			public static bool GetUpdateRequired(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(UpdateRequired);
			}

			public static void SetUpdateRequired(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(UpdateRequired, value);
			}
		}

		/// <summary>
		/// One key, typed as string on both get and set, so any text passes through; unlike
		/// InstanceCreation and TimeUnit, its setter performs no validation.
		/// </summary>
		public static class AppWFProperties
		{
			public const string CallableFromWorkflow = "PWFCallable";

			public static string CallableFromWorkflow_DisplayName
			{
				get { return "Callable from workflow"; }
			}

			public static string GetCallableFromWorkflow(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CallableFromWorkflow);
			}

			public static void SetCallableFromWorkflow(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CallableFromWorkflow, value);
			}
		}

		/// <summary>
		/// Holds only an artifact's name, under a key text distinct from the Activity and
		/// BusinessProcessDiagram Name keys, so the three names never overwrite each other in a
		/// shared bag.
		/// </summary>
		public static class Artifact
		{
			public const string Name = "PWFArtifactName";

			public static string Name_DisplayName
			{
				get { return "Name"; }
			}

			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}
		}

		public static partial class BusinessProcessDiagram
		{
			/// <summary>
			/// The first three keys use plain words that double as their display names; the
			/// remaining keys use different key text with separate English labels.
			/// </summary>
			public const string Description = "Description";
			public const string Folder = "Folder";
			public const string Name = "Name";
			public const string EmailNotificationTemplate = "PWFDefaultNotificationTemplate";
			public const string GenerateMetadataDomains = "PWFGenerateMetadataDomains";
			/// <summary>
			/// These nine event keys, OnActionPerformed through OnWarning, all hold a
			/// KBObjectReferenceList rather than a single reference.
			/// </summary>
			public const string OnActionPerformed = "PWFOnActionPerformed";
			public const string OnDataChange = "PWFOnDataChange";
			public const string OnDeadline = "PWFOnDeadline";
			public const string OnNewInstance = "PWFOnNewInstance";
			public const string OnPriorityChange = "PWFOnPriorityChange";
			public const string OnResourceNonAvailable = "PWFOnResourceNonAvailable";
			public const string OnStateChange = "PWFOnStateChange";
			public const string OnUnsatisfiedCondition = "PWFOnUnsatisfiedCondition";
			public const string OnWarning = "PWFOnWarning";
			public const string IsAdHoc = "PWFPrcAdHoc";
			public const string ApplicationProcess = "PWFPrcApp";
			public const string Calendar = "PWFPrcCal";
			/// <summary>
			/// Stored as a string, not a DateTime, so callers format and parse it themselves.
			/// </summary>
			public const string CreatedOn = "PWFPrcCreated";
			public const string AvailableDeadline = "PWFPrcDead";
			public const string DeployNotificationTemplate = "PWFPrcDeployNotificationTemplate";
			public const string Deadline = "PWFPrcDln";
			/// <summary>
			/// The C# names and key texts cross over: DocumentList maps to the key ending
			/// "Documents" and Documents maps to the one ending "DocumentsTxt"; the two entries
			/// also carry different types.
			/// </summary>
			public const string DocumentList = "PWFPrcDocuments";
			public const string Documents = "PWFPrcDocumentsTxt";
			/// <summary>
			/// InstanceCreation and TimeUnit are the two string keys whose setters restrict values
			/// to a constants class.
			/// </summary>
			public const string InstanceCreation = "PWFPrcEnb";
			public const string EstimatedProcessDuration = "PWFPrcEstDur";
			public const string Frequency = "PWFPrcFcy";
			public const string ProcessMetadataGuid = "PWFPrcGuid";
			public const string TaskMetadataId = "PWFPrcId";
			public const string Main = "PWFPrcMain";
			public const string NeedImpact = "PWFPrcNeedImpact";
			public const string ObjectsPath = "PWFPrcPathObj";
			public const string AutomaticProcessLaunch = "PWFPrcPrd";
			public const string Private = "PWFPrcPriv";
			public const string SubmitDeadlineToCalendar = "PWFPrcSbmCal";
			public const string SendNotificationOnDeploy = "PWFPrcSendNotificationOnDeploy";
			public const string SendEMailWhenDeadline = "PWFPrcSndEml";
			public const string TimeUnit = "PWFPrcTimUnt";
			public const string LastUpdatedOn = "PWFPrcUpdated";
			public const string Warning = "PWFPrcWrn";

			/// <summary>
			/// Returns the key constant, so for this element the label and the stored key are
			/// identical; changing the key changes the label.
			/// </summary>
			public static string Description_DisplayName
			{
				get { return Description; }
			}

			public static string GetDescription(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Description);
			}

			public static void SetDescription(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Description, value);
			}

			public static string Folder_DisplayName
			{
				get { return Folder; }
			}

			/// <summary>
			/// Folder is kept as a KBObjectReference, not a path string; ObjectsPath is a separate
			/// string entry.
			/// </summary>
			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetFolder(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Folder);
			}

			public static void SetFolder(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(Folder, value);
			}

			public static string Name_DisplayName
			{
				get { return Name; }
			}

			public static string GetName(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(Name);
			}

			public static void SetName(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(Name, value);
			}

			public static string EmailNotificationTemplate_DisplayName
			{
				get { return "Email notification template"; }
			}

			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetEmailNotificationTemplate(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(EmailNotificationTemplate);
			}

			public static void SetEmailNotificationTemplate(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(EmailNotificationTemplate, value);
			}

			public static string GenerateMetadataDomains_DisplayName
			{
				get { return "Generate Metadata Domains"; }
			}

			public static bool GetGenerateMetadataDomains(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(GenerateMetadataDomains);
			}

			public static void SetGenerateMetadataDomains(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(GenerateMetadataDomains, value);
			}

			public static string OnActionPerformed_DisplayName
			{
				get { return "On action performed"; }
			}

			/// <summary>
			/// Returns the list object the bag holds for this key; whether changes to it reach the
			/// bag without calling the setter is up to the bag.
			/// </summary>
			public static Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList GetOnActionPerformed(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(OnActionPerformed);
			}

			/// <summary>
			/// Replaces the whole list entry in one call; there is no per-item add or remove here.
			/// </summary>
			public static void SetOnActionPerformed(IPropertyBag properties, Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnActionPerformed, value);
			}

			public static string OnDataChange_DisplayName
			{
				get { return "On data change"; }
			}

			public static Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList GetOnDataChange(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(OnDataChange);
			}

			public static void SetOnDataChange(IPropertyBag properties, Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnDataChange, value);
			}

			public static string OnDeadline_DisplayName
			{
				get { return "On deadline"; }
			}

			public static Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList GetOnDeadline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(OnDeadline);
			}

			public static void SetOnDeadline(IPropertyBag properties, Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnDeadline, value);
			}

			public static string OnNewInstance_DisplayName
			{
				get { return "On new instance"; }
			}

			public static Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList GetOnNewInstance(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(OnNewInstance);
			}

			public static void SetOnNewInstance(IPropertyBag properties, Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnNewInstance, value);
			}

			public static string OnPriorityChange_DisplayName
			{
				get { return "On priority change"; }
			}

			public static Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList GetOnPriorityChange(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(OnPriorityChange);
			}

			public static void SetOnPriorityChange(IPropertyBag properties, Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnPriorityChange, value);
			}

			public static string OnResourceNonAvailable_DisplayName
			{
				get { return "On resource non available"; }
			}

			public static Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList GetOnResourceNonAvailable(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(OnResourceNonAvailable);
			}

			public static void SetOnResourceNonAvailable(IPropertyBag properties, Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnResourceNonAvailable, value);
			}

			public static string OnStateChange_DisplayName
			{
				get { return "On state change"; }
			}

			public static Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList GetOnStateChange(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(OnStateChange);
			}

			public static void SetOnStateChange(IPropertyBag properties, Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnStateChange, value);
			}

			public static string OnUnsatisfiedCondition_DisplayName
			{
				get { return "On unsatisfied condition"; }
			}

			public static Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList GetOnUnsatisfiedCondition(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(OnUnsatisfiedCondition);
			}

			public static void SetOnUnsatisfiedCondition(IPropertyBag properties, Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnUnsatisfiedCondition, value);
			}

			public static string OnWarning_DisplayName
			{
				get { return "On warning"; }
			}

			public static Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList GetOnWarning(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList>(OnWarning);
			}

			public static void SetOnWarning(IPropertyBag properties, Jalnora.Aldanix.Common.CustomTypes.KBObjectReferenceList value)
			{
				properties.SetPropertyValue(OnWarning, value);
			}

			public static string IsAdHoc_DisplayName
			{
				get { return "Is ad-hoc"; }
			}

			public static bool GetIsAdHoc(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(IsAdHoc);
			}

			public static void SetIsAdHoc(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(IsAdHoc, value);
			}

			public static string ApplicationProcess_DisplayName
			{
				get { return "Application process"; }
			}

			/// <summary>
			/// A bool flag, distinct from AppWFProperties.CallableFromWorkflow, which lives under a
			/// different key and is a string.
			/// </summary>
			public static bool GetApplicationProcess(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(ApplicationProcess);
			}

			public static void SetApplicationProcess(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(ApplicationProcess, value);
			}

			public static string Calendar_DisplayName
			{
				get { return "Calendar"; }
			}

			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetCalendar(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(Calendar);
			}

			public static void SetCalendar(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(Calendar, value);
			}

			public static string CreatedOn_DisplayName
			{
				get { return "Created on"; }
			}

			public static string GetCreatedOn(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(CreatedOn);
			}

			public static void SetCreatedOn(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(CreatedOn, value);
			}

			public static string AvailableDeadline_DisplayName
			{
				get { return "Available deadline"; }
			}

			/// <summary>
			/// AvailableDeadline is a bool flag while Deadline holds the span itself as a
			/// SimpleTimeSpan; they are separate entries and are not kept in sync here.
			/// </summary>
			public static bool GetAvailableDeadline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AvailableDeadline);
			}

			public static void SetAvailableDeadline(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AvailableDeadline, value);
			}

			public static string DeployNotificationTemplate_DisplayName
			{
				get { return "Deploy notification template"; }
			}

			public static Jalnora.Architecture.Common.Objects.KBObjectReference GetDeployNotificationTemplate(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Architecture.Common.Objects.KBObjectReference>(DeployNotificationTemplate);
			}

			public static void SetDeployNotificationTemplate(IPropertyBag properties, Jalnora.Architecture.Common.Objects.KBObjectReference value)
			{
				properties.SetPropertyValue(DeployNotificationTemplate, value);
			}

			public static string Deadline_DisplayName
			{
				get { return "Deadline"; }
			}

			/// <summary>
			/// Read with SimpleTimeSpan as the type argument, matching what SetDeadline writes.
			/// </summary>
			public static Jalnora.Aldanix.Common.CustomTypes.SimpleTimeSpan GetDeadline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.CustomTypes.SimpleTimeSpan>(Deadline);
			}

			public static void SetDeadline(IPropertyBag properties, Jalnora.Aldanix.Common.CustomTypes.SimpleTimeSpan value)
			{
				properties.SetPropertyValue(Deadline, value);
			}

			/// <summary>
			/// The label has no space, unlike the neighbouring labels, so UI text searches for
			/// "Document list" will not match it.
			/// </summary>
			public static string DocumentList_DisplayName
			{
				get { return "DocumentList"; }
			}

			/// <summary>
			/// Typed as BusinessProcessDocumentList, while GetDocuments reads a different key as
			/// BusinessProcessDocumentListText; the two are distinct entries.
			/// </summary>
			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.BusinessProcessDocumentList GetDocumentList(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.BusinessProcessDocumentList>(DocumentList);
			}

			public static void SetDocumentList(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.BusinessProcessDocumentList value)
			{
				properties.SetPropertyValue(DocumentList, value);
			}

			public static string Documents_DisplayName
			{
				get { return "Documents"; }
			}

			public static Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.BusinessProcessDocumentListText GetDocuments(IPropertyBag properties)
			{
				return properties.GetPropertyValue<Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.BusinessProcessDocumentListText>(Documents);
			}

			public static void SetDocuments(IPropertyBag properties, Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes.BusinessProcessDocumentListText value)
			{
				properties.SetPropertyValue(Documents, value);
			}

			public static string InstanceCreation_DisplayName
			{
				get { return "Instance creation"; }
			}

			/// <summary>
			/// No validation on read, so a value stored by code that bypasses SetInstanceCreation
			/// comes back unchecked.
			/// </summary>
			public static string GetInstanceCreation(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(InstanceCreation);
			}

			/// <summary>
			/// Validation runs before the write: a value not equal to any string constant of
			/// InstanceCreation_Values makes ValueInConstants throw ArgumentOutOfRangeException and
			/// the bag keeps its previous value.
			/// </summary>
			public static void SetInstanceCreation(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(BusinessProcessDiagram.InstanceCreation_Values));
				properties.SetPropertyValue(InstanceCreation, value);
			}

			public static string EstimatedProcessDuration_DisplayName
			{
				get { return "Estimated process duration"; }
			}

			/// <summary>
			/// Stored as a plain int with no unit attached; TimeUnit is a separate string entry.
			/// </summary>
			public static int GetEstimatedProcessDuration(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(EstimatedProcessDuration);
			}

			public static void SetEstimatedProcessDuration(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(EstimatedProcessDuration, value);
			}

			public static string Frequency_DisplayName
			{
				get { return "Frequency"; }
			}

			/// <summary>
			/// Int entry; no range check, so zero and negative values are accepted.
			/// </summary>
			public static int GetFrequency(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(Frequency);
			}

			public static void SetFrequency(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(Frequency, value);
			}

			public static string ProcessMetadataGuid_DisplayName
			{
				get { return "Process Metadata GUID"; }
			}

			/// <summary>
			/// Both accessors use System.Guid as the type, so a GUID written elsewhere as a string
			/// would not match this type argument.
			/// </summary>
			public static System.Guid GetProcessMetadataGuid(IPropertyBag properties)
			{
				return properties.GetPropertyValue<System.Guid>(ProcessMetadataGuid);
			}

			public static void SetProcessMetadataGuid(IPropertyBag properties, System.Guid value)
			{
				properties.SetPropertyValue(ProcessMetadataGuid, value);
			}

			public static string TaskMetadataId_DisplayName
			{
				get { return "Task Metadata Id"; }
			}

			/// <summary>
			/// The C# name says TaskMetadataId while the display label says "Task Metadata Id";
			/// both refer to the same int entry.
			/// </summary>
			public static int GetTaskMetadataId(IPropertyBag properties)
			{
				return properties.GetPropertyValue<int>(TaskMetadataId);
			}

			public static void SetTaskMetadataId(IPropertyBag properties, int value)
			{
				properties.SetPropertyValue(TaskMetadataId, value);
			}

			public static string Main_DisplayName
			{
				get { return "Main"; }
			}

			public static bool GetMain(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Main);
			}

			public static void SetMain(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Main, value);
			}

			public static string NeedImpact_DisplayName
			{
				get { return "NeedImpact"; }
			}

			public static bool GetNeedImpact(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(NeedImpact);
			}

			public static void SetNeedImpact(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(NeedImpact, value);
			}

			public static string ObjectsPath_DisplayName
			{
				get { return "Objects path"; }
			}

			/// <summary>
			/// A string path kept apart from the Folder reference; nothing here derives one from
			/// the other.
			/// </summary>
			public static string GetObjectsPath(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(ObjectsPath);
			}

			public static void SetObjectsPath(IPropertyBag properties, string value)
			{
				properties.SetPropertyValue(ObjectsPath, value);
			}

			public static string AutomaticProcessLaunch_DisplayName
			{
				get { return "Automatic process launch"; }
			}

			public static bool GetAutomaticProcessLaunch(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(AutomaticProcessLaunch);
			}

			public static void SetAutomaticProcessLaunch(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(AutomaticProcessLaunch, value);
			}

			public static string Private_DisplayName
			{
				get { return "Private"; }
			}

			public static bool GetPrivate(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(Private);
			}

			public static void SetPrivate(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(Private, value);
			}

			public static string SubmitDeadlineToCalendar_DisplayName
			{
				get { return "Submit deadline to calendar"; }
			}

			public static bool GetSubmitDeadlineToCalendar(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(SubmitDeadlineToCalendar);
			}

			public static void SetSubmitDeadlineToCalendar(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(SubmitDeadlineToCalendar, value);
			}

			public static string SendNotificationOnDeploy_DisplayName
			{
				get { return "Send notification on deploy"; }
			}

			public static bool GetSendNotificationOnDeploy(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(SendNotificationOnDeploy);
			}

			public static void SetSendNotificationOnDeploy(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(SendNotificationOnDeploy, value);
			}

			public static string SendEMailWhenDeadline_DisplayName
			{
				get { return "Send e-mail when deadline"; }
			}

			public static bool GetSendEMailWhenDeadline(IPropertyBag properties)
			{
				return properties.GetPropertyValue<bool>(SendEMailWhenDeadline);
			}

			public static void SetSendEMailWhenDeadline(IPropertyBag properties, bool value)
			{
				properties.SetPropertyValue(SendEMailWhenDeadline, value);
			}

			public static string TimeUnit_DisplayName
			{
				get { return "Time Unit"; }
			}

			/// <summary>
			/// Like GetInstanceCreation, returns the stored string without checking it against
			/// TimeUnit_Values.
			/// </summary>
			public static string GetTimeUnit(IPropertyBag properties)
			{
				return properties.GetPropertyValue<string>(TimeUnit);
			}

			/// <summary>
			/// Checks against TimeUnit_Values before writing, so a rejected value throws and leaves
			/// the existing TimeUnit entry untouched.
			/// </summary>
			public static void SetTimeUnit(IPropertyBag properties, string value)
			{
				ValueInConstants(value, typeof(BusinessProcessDiagram.TimeUnit_Values));
				properties.SetPropertyValue(TimeUnit, value);
			}

			/// <summary>
			/// Label for the entry keyed by LastUpdatedOn; that entry has no typed Get or Set
			/// method in this class.
			/// </summary>
			public static string LastUpdatedOn_DisplayName
			{
				get { return "Last updated on"; }
			}
		}

		/// <summary>
		/// Element class names as plain strings; each value is its identifier without the
		/// "ClassName" suffix, for example ActivityClassName is "Activity". These are names, not
		/// bag keys, and Document_DisplayName reuses DocumentClassName.
		/// </summary>
		public const string ActivityClassName = "Activity";
		public const string ActivityDocumentClassName = "ActivityDocument";
		public const string AppWFPropertiesClassName = "AppWFProperties";
		public const string ArtifactClassName = "Artifact";
		public const string BusinessProcessDiagramClassName = "BusinessProcessDiagram";
		public const string BusinessProcessDocumentClassName = "BusinessProcessDocument";
		public const string ChoiceClassName = "Choice";
		public const string ConnectorClassName = "Connector";
		public const string DocumentClassName = "Document";
		public const string EndEventClassName = "EndEvent";
		public const string EnvironmentWFPropertiesClassName = "EnvironmentWFProperties";
		public const string EventClassName = "Event";
		public const string FlowElementClassName = "FlowElement";
		public const string FlowNodeClassName = "FlowNode";
		public const string GatewayClassName = "Gateway";
		public const string AldanixInfoClassName = "AldanixInfo";
		public const string IntermediateEventClassName = "IntermediateEvent";
		public const string KBVersionWFPropertiesClassName = "KBVersionWFProperties";
		public const string OperatorClassName = "Operator";
		public const string RelevantDataClassName = "RelevantData";
		public const string RoleClassName = "Role";
		public const string RoleDocumentClassName = "RoleDocument";
		public const string StartEventClassName = "StartEvent";
		public const string SubProcessClassName = "SubProcess";
		public const string TaskClassName = "Task";
		public const string TextAnnotationClassName = "TextAnnotation";

		/// <summary>
		/// Throws unless value equals the raw value of some public static literal field of
		/// constantsType whose declared type is exactly TValue. FlattenHierarchy also includes
		/// public constants inherited from base classes. For example, calling
		/// ValueInConstants&lt;string&gt;("X", t) passes only if t, or a base type, declares a
		/// public const string with the value "X". A constant whose text differs only in case
		/// fails, because Contains uses the default string equality, which is ordinal and
		/// case-sensitive.
		/// </summary>
		private static void ValueInConstants<TValue>(TValue value, Type constantsType)
		{
			// IsLiteral && !IsInitOnly keeps only const fields, so static readonly fields are
			// ignored even when their values match. The FieldType filter drops constants of other
			// types, so an int constant never satisfies a string check. A null value passes only
			// if one of the matching constants is itself null. On failure the exception's
			// parameter name is "value", its actual value is the input wrapped in single quotes (a
			// null input shows as ''), and the message names the constants class by its full name.
			if (!constantsType.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.FlattenHierarchy)
				.Where(fi => fi.IsLiteral && !fi.IsInitOnly)
				.Where(fi => fi.FieldType == typeof(TValue))
				.Select(fi => fi.GetRawConstantValue())
				.Cast<TValue>()
				.Contains(value))
				throw new ArgumentOutOfRangeException("value", "'" + value + "'", "The specified value is not defined in the set of values class '" + constantsType.FullName + "'");
		}
	}
}
