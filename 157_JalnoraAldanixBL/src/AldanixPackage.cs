/*
 * Registers the BPM package with the host: a category, five object types and two parts at
 * initialization, then workflow property definitions and event-service participants at
 * post-initialization. Close withdraws most of those participants again. While the package is
 * loaded, saving a business process diagram can rebuild two generated enum domains from the
 * diagram's activities and relevant data. Imported parts are read back from XML, and after an
 * import the user may be asked to turn on the workflow runtime. The nested resolver classes supply
 * defaults, applicability, validity and visibility for the properties defined here.
 */
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Defaults;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Collections;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Aldanix.Common;
using Jalnora.Aldanix.Common.CustomTypes;
using Jalnora.Aldanix.Common.Events;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Objects;
using Jalnora.Aldanix.Common.Parts;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Serialization.Version1;
using Jalnora.Aldanix.Common.Properties;
using Jalnora.Aldanix.Common.Resolvers;
using Jalnora.Aldanix.Common.TypeEditors.EventHandlersEditor;
using Jalnora.Aldanix.Diagram;
using Jalnora.Udm.Framework;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.XPath;
using System.Runtime.InteropServices;

namespace Jalnora.Aldanix.BL
{
	[Guid("2679FFAA-8E37-478e-B34C-FEBAA80D302A")]
	public class AldanixPackage : AbstractPackage, IGxPackageBL, IDeployTypeProvider
	{
		/// <summary>
		/// Category identity passed to AddCategory in LoadCategories.
		/// </summary>
		public static Guid ALDANIX_CATEGORY = new Guid("F007F47A-72C4-4e29-B073-77D6F0E9A8EF");
		/// <summary>
		/// XORed with a diagram's Guid to derive that diagram's activity-id domain Guid. The same
		/// diagram therefore always maps to the same domain, so a re-save updates the domain
		/// instead of creating a new one.
		/// </summary>
		const string GUID_GENERATED_DOMAIN = "AC902ECD-54A2-4E1F-B288-0CB75516705A";
		/// <summary>
		/// XORed with a diagram's Guid in the same way to derive the relevant-data domain Guid.
		/// </summary>
		const string GUID_GENERATED_RDATA = "D9F3BC0F-EE65-4E13-903B-05BFA44AAA98";

		#region AbstractPackage

		public override string Name
		{
			get
			{
				return "AldanixBL";
			}
		}

		/// <summary>
		/// Base initialization runs first; categories, object types and parts are registered next,
		/// and the defaults provider is registered last.
		/// </summary>
		public override void Initialize(IGxServiceProvider prov)
		{
			base.Initialize(prov);
			LoadAldanixPackage();
			DefaultManager.Manager.RegisterDefaultProvider(new DefaultsProvider());
		}

		/// <summary>
		/// Runs after Initialize, so the object types and parts it refers to are already registered
		/// when the property definitions are added and the managers join the event service.
		/// </summary>
		public override void PostInitialize()
		{
			base.PostInitialize();

			RegisterOutputTypeRange(10301, 20, CopyToTarget.Source, true);

			AddGlobalWorkflowPropertiesDefinitions();
			AddKBObjectWorkflowPropertiesDefinitions();

			InitializeManagers();
		}

		/// <summary>
		/// Withdraws the build, generation and conversion managers and the event publisher from the
		/// event service.
		/// </summary>
		public override void Close()
		{
			ShutDownManagers();
		}


		private void LoadAldanixPackage()
		{
			LoadCategories();
			LoadObjectTypes();
			LoadParts();
		}

		private void LoadCategories()
		{
			try
			{ 
				// A failure while adding the category is logged rather than thrown, so the object
				// types and parts are still loaded.
				AddCategory(ALDANIX_CATEGORY, "BPM", Common.Resources.Images.Flow,
					new Guid("{270279C3-409D-453b-9476-3C34950DB347}"));
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}

		private void LoadObjectTypes()
		{
			AddObjectType<BusinessProcessDiagramObject>();
			AddObjectType<RoleObject>();
			AddObjectType<DocumentObject>();
			AddObjectType<CalendarObject>();
			AddObjectType<NotificationTemplateObject>();
		}

		private void LoadParts()
		{
			AddPart<BusinessProcessDiagramPart>();
			AddPart<RelevantDataCollectionPart>();
		}

		private void InitializeManagers()
		{
			EventsService.Events.Participate(BL.Build.BuildManager.Instance);
			EventsService.Events.Participate(BL.CodeGen.GenerationManager.Instance);
			EventsService.Events.Participate(Jalnora.Aldanix.BL.KBConversion.ConversionManager.Instance);
			EventsService.Events.Participate(AldanixEventPublisher.Instance);
			EventsService.Events.Participate(WorkflowUserConfiguration.Instance);
		}

		private void ShutDownManagers()
		{
			EventsService.Events.Revoke(BL.Build.BuildManager.Instance);
			EventsService.Events.Revoke(BL.CodeGen.GenerationManager.Instance);
			EventsService.Events.Revoke(Jalnora.Aldanix.BL.KBConversion.ConversionManager.Instance);
			EventsService.Events.Revoke(AldanixEventPublisher.Instance);
		}

		#endregion

		#region Properties

		private void AddKBObjectWorkflowPropertiesDefinitions()
		{
			// Gives Transaction, WebPanel and Procedure a boolean PWFCallable property under
			// KBObject\Workflow, defaulting to false. AfterSetRuntimeEventHandlerValueHandler sets
			// it to true on procedures chosen as event handlers.
			string[] classNames = new string[] { DefinitionsHelper.GetPropertiesDefinitionKey<Transaction>(),
			DefinitionsHelper.GetPropertiesDefinitionKey<WebPanel>(),
			DefinitionsHelper.GetPropertiesDefinitionKey<Procedure>()};

			foreach (string classname in classNames)
			{
				PropertiesDefinition propDef = new PropertiesDefinition(classname);
				PropDefinition prop = new PropDefinition("PWFCallable", typeof(bool), "KBObject\\Workflow", "", "Callable from workflow", false);
				propDef.Add(prop);

				AddPropertiesDefinition(classname, propDef);

				// Marks the new property as buildable with the build service.
				CalroRaServices.Build.SetBuildableProperty(prop, true);
			}
		}

		private void AddGlobalWorkflowPropertiesDefinitions()
		{
			// Attaches eleven attributes to the KBModel type at runtime. Each pairs a runtime
			// event type with the name of the KB property that holds its handler procedures. These
			// names must match the ones passed to CreateWFEventHandlerProperty below, or an event
			// will point at a property that does not exist.
			TypeDescriptor.AddAttributes(typeof(KBModel), new WorkflowRuntimeEventHandlerAttribute[]
			{
				new WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.OnAssignmentChange, "PWFOnAssignmentChange"),
				new WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.OnActionPerformed, "PWFOnActionPerformed"),
				new WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.OnDataChange, "PWFOnDataChange"),
				new WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.OnDeadline, "PWFOnDeadline"),
				new WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.OnWarning, "PWFOnWarning"),
				new WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.OnError, "PWFOnError"),
				new WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.OnNewInstance, "PWFOnNewInstance"),
				new WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.OnPriorityChange, "PWFOnPriorityChange"),
				new WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.OnResourceNonAvailable, "PWFOnResourceNonAvailable"),
				new WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.OnStateChange, "PWFOnStateChange"),
				new WorkflowRuntimeEventHandlerAttribute(WorkflowRuntimeEventType.OnUnsatisfiedCondition, "PWFOnUnsatisfiedCondition")
			});

			string className = DefinitionsHelper.GetPropertiesDefinitionKey<KBModel>();
			PropertiesDefinition propDef = new PropertiesDefinition(className);
			// Boolean defaulting to false, applied only to the design model and left out of model
			// ini generation. It carries default and read-only resolvers plus an after-set
			// handler.
			propDef.Add(CreateProperty("EnableWorkflowRuntime", KBVersionWFProperties.EnableWorkflow_DisplayName, null, "KB",
				new Attribute[] { new IgnoreModelIniGenerationAttribute() },
				new IResolver[] { new EnableWorkflowRuntimeDefaultResolver(), new EnableWorkflowRuntimeReadonlyResolver(), new KBModelApplyResolver(ModelType.DesignModel) },
				new EnableWorkflowRuntimeAfterSetHandler(), false));

			// Hidden from the property grid by BrowsableAttribute(false); defaults to true on the
			// design model.
			propDef.Add(CreateProperty("IncludeGXflowClient", KBVersionWFProperties.IncludeGxflowClient_DisplayName, null, "KB",
			   new Attribute[] { new IgnoreModelIniGenerationAttribute(), new BrowsableAttribute(false) },
			   new IResolver[] { new KBModelApplyResolver(ModelType.DesignModel) }, null, true));

			// Reference to a notification template object, resolved against the design model.
			propDef.Add(CreateKBObjectRefProperty("PWFDefaultNotificationTemplate", "Email notification template", typeof(NotificationTemplateObject)));

			// One procedure-list property per runtime event, all under KB\Workflow\Event Handling.
			propDef.Add(CreateWFEventHandlerProperty("PWFOnActionPerformed", "On action performed"));
			propDef.Add(CreateWFEventHandlerProperty("PWFOnAssignmentChange", "On assignment changed"));
			propDef.Add(CreateWFEventHandlerProperty("PWFOnDataChange", "On data changed"));
			propDef.Add(CreateWFEventHandlerProperty("PWFOnWarning", "On warning"));
			propDef.Add(CreateWFEventHandlerProperty("PWFOnDeadline", "On deadline"));
			propDef.Add(CreateWFEventHandlerProperty("PWFOnError", "On error"));
			propDef.Add(CreateWFEventHandlerProperty("PWFOnNewInstance", "On new instance"));
			propDef.Add(CreateWFEventHandlerProperty("PWFOnPriorityChange", "On priority change"));
			propDef.Add(CreateWFEventHandlerProperty("PWFOnResourceNonAvailable", "On resource non available"));
			propDef.Add(CreateWFEventHandlerProperty("PWFOnStateChange", "On state change"));
			propDef.Add(CreateWFEventHandlerProperty("PWFOnUnsatisfiedCondition", "On unsatisfied condition"));

			// First definition for the KBModel key. The workflow group below is built as a second
			// definition under the same key and registered separately.
			AddPropertiesDefinition(className, propDef);

			PropertiesDefinition workflowPropDef = new PropertiesDefinition(className);
			// Default comes from WFProcessesNamespaceDefaultResolver; a null or blank value fails
			// validation.
			PropDefinition workflow = new PropDefinition("PWFProcessesNamespace", typeof(string), "KB\\Workflow", "", "Business processes namespace", "");
			workflow.Resolvers.Add(new WFProcessesNamespaceDefaultResolver());
			workflow.Resolvers.Add(new NotEmptyValidResolver());
			workflowPropDef.Add(workflow);

			workflow = new PropDefinition("PWFBackendStyleOverride", typeof(KBObjectReference), "KB\\Workflow", "", EnvironmentWFProperties.GxflowBackendStyleOverride_DisplayName, null);
			workflow.Resolvers.Add(new KBModelApplyResolver(ModelType.DesignModel));
			// The reference-settings attribute is built from its text form, with AllowedType and
			// UseDesignModel=true, through CustomAttributeFactory.
			List<Attribute> attributes = new List<Attribute>()
			{
				CustomAttributeFactory.Create("Jalnora.Architecture.Common.Objects.KBObjectReferenceSettingsAttribute"
				+ "(AllowedType=78b3fa0e-174c-4b2b-8716-718167a428b5"
				+ ", UseDesignModel=true),Jalnora.Architecture.Common, PublicKeyToken=6f5bf81c27b6b8aa")
			};
			workflow.Attributes = attributes.ToArray();
			// Flags are stored as name/value pairs on the definition.
			workflow.AddFlag("ModelIniIfApply", "false");
			workflow.AddFlag("BuildAction", "NoActionIsRequired");
			workflowPropDef.Add(workflow);

			// Defaults to GXFlowServer, applies to the update model and is hidden when running
			// standalone.
			workflow = new PropDefinition("PWFExecutionMode", typeof(WorkflowRuntimeExecutionMode), "KB\\Workflow", "", "Execution mode", WorkflowRuntimeExecutionMode.GXFlowServer);
			workflow.Resolvers.Add(new KBModelApplyResolver(ModelType.UpdateModel));
			workflow.Resolvers.Add(new StandaloneVisibleResolver(false));
			workflowPropDef.Add(workflow);

			// Visible only when running standalone, applies to the update model and must be
			// non-blank.
			workflow = new PropDefinition("PWFRuntimeURL", typeof(string), "KB\\Workflow", "", "Workflow runtime base URL", "");
			workflow.Resolvers.Add(new StandaloneVisibleResolver(true));
			workflow.Resolvers.Add(new KBModelApplyResolver(ModelType.UpdateModel));
			workflow.Resolvers.Add(new NotEmptyValidResolver());
			workflow.AddFlag("ExcludeInRequiredWizardIfInvisible", "");
			workflowPropDef.Add(workflow);

			// Default and validity come from the WF environment resolvers. The FlagNoCacheDefault
			// flag is attached to the definition.
			workflow = new PropDefinition("PWFGenerator", typeof(WFGXEnvironmentCategoryReference), "KB\\Workflow", "", "Workflow generator", null);
			workflow.Resolvers.Add(new WFGXEnvironmentDefaultResolver());
			workflow.Resolvers.Add(new WFGXEnvironmentValidResolver());
			workflow.Resolvers.Add(new KBModelApplyResolver(ModelType.UpdateModel));
			workflow.AddFlag("FlagNoCacheDefault", "");
			workflowPropDef.Add(workflow);

			workflow = new PropDefinition("PWFBPDeployOnBuild", typeof(YesNo), "KB\\Workflow", "", "Deploy business processes on build", YesNo.Yes);
			workflow.Resolvers.Add(new KBModelApplyResolver(ModelType.UpdateModel));
			workflow.Resolvers.Add(new StandaloneVisibleResolver(false));
			workflowPropDef.Add(workflow);

			// Enable GAM roles synchronization
			workflow = new PropDefinition("PWFEnableGamRolesSynchronization", typeof(YesNo), "KB\\Workflow", "", "Enable GAM roles synchronization", YesNo.Yes);
			// Default comes from the design model's EnableIntegratedSecurity value through
			// EnableGamRolesSynchronizationDefaultResolver; visible only in standalone.
			workflow.Resolvers.Add(new KBModelApplyResolver(ModelType.UpdateModel));
			workflow.Resolvers.Add(new StandaloneVisibleResolver(true));
			workflow.Resolvers.Add(new EnableGamRolesSynchronizationDefaultResolver());
			workflowPropDef.Add(workflow);

			workflow = new PropDefinition("PWFBPDeployCreatesNewVersion", typeof(YesNo), "KB\\Workflow", "", "Create new versions of business processes on deploy", YesNo.Yes);
			workflow.Resolvers.Add(new KBModelApplyResolver(ModelType.UpdateModel));
			workflow.Resolvers.Add(new StandaloneVisibleResolver(false));
			workflowPropDef.Add(workflow);

			AddPropertiesDefinition(className, workflowPropDef);
		}

		/// <summary>
		/// Builds a single object reference, limited to the given type and resolved in the design
		/// model, with a null default.
		/// </summary>
		static PropDefinition CreateKBObjectRefProperty(string name, string displayName, Type type)
		{
			KBObjectReferenceSettingsAttribute attr = new KBObjectReferenceSettingsAttribute(type);
			attr.UseDesignModel = true;

			return CreateProperty<KBObjectReference>(name, displayName, null, "KB\\Workflow", new[] { attr },
									new[] { new KBModelApplyResolver(ModelType.DesignModel) }, null, null);
		}

		/// <summary>
		/// Builds a list of Procedure references edited with EventHandlersUITypeEditor. The
		/// after-set handler is appended so that choosing a procedure makes it callable from
		/// workflow.
		/// </summary>
		static PropDefinition CreateWFEventHandlerProperty(string name, string displayName)
		{
			KBObjectReferenceSettingsAttribute attr = new KBObjectReferenceSettingsAttribute(typeof(Procedure));
			attr.UseDesignModel = true;

			EditorAttribute editor = AttributeFactory.CreateEditorAttribute<EventHandlersUITypeEditor>();

			PropDefinition prop = CreateProperty<KBObjectReferenceList>(name, displayName, null, "KB\\Workflow\\Event Handling", new Attribute[] { editor, attr },
							  new IResolver[] { new KBModelApplyResolver(ModelType.DesignModel) }, null, null);
			prop.Resolvers.Add(new AfterSetRuntimeEventHandlerValueHandler());
			return prop;
		}

		/// <summary>
		/// Null description becomes "". Attributes are copied into an array, and resolvers are
		/// added in the order given. A non-null handler is added after them, so it is the last
		/// entry in Resolvers.
		/// </summary>
		static private PropDefinition CreateProperty<T>(string name, string displayName, string description, string category,
															IEnumerable<Attribute> attributes, IEnumerable<IResolver> resolvers,
															IAfterSetValueHandler handler, T defaultValue)
		{
			PropDefinition prop = new PropDefinition(name, typeof(T), category, (description == null) ? "" : description, displayName, defaultValue);

			if (attributes != null)
			{
				prop.Attributes = new List<Attribute>(attributes).ToArray();
			}

			if (resolvers != null)
			{
				foreach (IResolver resolver in resolvers)
				{
					prop.Resolvers.Add(resolver);
				}
			}

			if (handler != null)
			{
				prop.Resolvers.Add(handler);
			}

			return prop;
		}

		#endregion

		#region Domain generation

		/// <summary>
		/// Runs for every KB object being saved; only business process diagrams go on to domain
		/// regeneration.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/SavingKBObject")]
		void OnSavingKBObject(object sender, KBObjectEventArgs args)
		{
			BusinessProcessDiagramObject diagram = args.KBObject as BusinessProcessDiagramObject;
			if (diagram != null)
			{
				RegenerateDomains(diagram);
			}
		}

		/// <summary>
		/// Does nothing while the KB is importing, for hosted KBs, or when
		/// PWFGenerateMetadataDomains is false. Otherwise it maintains two domains named after the
		/// diagram; a diagram named Order gives OrderActivityIds and OrderRelevantData.
		/// </summary>
		private void RegenerateDomains(BusinessProcessDiagramObject diagram)
		{
			if (BLServices.KnowledgeManager.GetIsImporting(diagram.KB) || Genexus.Common.Helpers.KBPropertiesHelper.IsHostedKB(diagram.KB))
			{
				return;
			}

			if (!diagram.GetPropertyValue<bool>("PWFGenerateMetadataDomains"))
			{
				return;
			}

			string strIdDomainName = diagram.Name + "ActivityIds";
			string strRDDomainName = diagram.Name + "RelevantData";

			Guid idDomainGuid = GuidHelper.XOR(diagram.Guid, Guid.Parse(GUID_GENERATED_DOMAIN));
			Guid rdDomainGuid = GuidHelper.XOR(diagram.Guid, Guid.Parse(GUID_GENERATED_RDATA));

			// Lookup by derived Guid; null means the domain has not been generated yet.
			Domain idDomain = Domain.Get(diagram.Model, idDomainGuid);
			Domain rdDomain = Domain.Get(diagram.Model, rdDomainGuid);

			// The query is deferred, so each enumeration below (the duplicate check and the value
			// loop) re-reads the activities and recomputes their names.
			var activities = from a in diagram.DiagramPart.Document.GetElements<Activity>()
							 select new
							 {
								 AlphaNumericName = MakeAlphanumeric(a.Name),
								 a.Name,
								 a.Id
							 };
			// Check for duplicate alphanumeric id names
			var dupes = from a in activities
						group a by a.AlphaNumericName into g
						select new

						{
							g.Key,
							Count = g.Count()
						};

			// Two activities whose names collapse to the same identifier leave the id domain
			// untouched, but the relevant-data domain is still rebuilt. For example, "Check order"
			// and "Check-order" both become Check_order.
			bool duplicateExists = false;
			foreach (var d in dupes)
			{
				if (d.Count > 1)
				{
					duplicateExists = true;
					break;
				}
			}

			if (!duplicateExists)
			{
				if (idDomain == null)
				{
					// If a domain with this name already exists under a different Guid, the method
					// returns at once and the relevant-data domain is not updated either.
					if (Domain.Get(diagram.Model, new QualifiedName(diagram.Module, strIdDomainName)) != null)
					{
						return;
					}
					idDomain = new Domain(diagram.Model);
					idDomain.Guid = idDomainGuid;
					idDomain.Name = strIdDomainName;
					idDomain.Module = diagram.Module;
				}

				var idDomainValues = idDomain.GetPropertyValue<EnumValues>("IDEnumDefinedValues");
				if (idDomainValues == null)
					idDomainValues = new EnumValues();
				// Values are cleared and rebuilt from the current activities, so removed
				// activities drop out of the domain.
				idDomainValues.Values.Clear();

				foreach (var activity in activities)
				{
					EnumValue educationEnumValue = new EnumValue();
					educationEnumValue.Name = activity.AlphaNumericName;
					// Each enum value is the activity's Id as text, and its name is the sanitized
					// activity name.
					educationEnumValue.Value = activity.Id.ToString();
					educationEnumValue.Description = "Id for " + activity.Name + " element in " + diagram.Name + " business process diagram";
					idDomainValues.Values.Add(educationEnumValue);
				}

				// Numeric, length 10, unsigned, no decimals.
				idDomain.Type = eDBType.NUMERIC;
				idDomain.Length = 10;
				idDomain.Signed = false;
				idDomain.Decimals = 0;

				idDomain.SetPropertyValue("IDEnumDefinedValues", idDomainValues);
				idDomain.Save();
			}

			// Same find-or-create pattern as the id domain, including the early return on a name
			// clash.
			if (rdDomain == null)
			{
				if (Domain.Get(diagram.Model, new QualifiedName(diagram.Module, strRDDomainName)) != null)
				{
					return;
				}
				rdDomain = new Domain(diagram.Model);
				rdDomain.Guid = rdDomainGuid;
				rdDomain.Name = strRDDomainName;
				rdDomain.Module = diagram.Module;
			}

			var rdDomainValues = rdDomain.GetPropertyValue<EnumValues>("IDEnumDefinedValues");
			if (rdDomainValues == null)
				rdDomainValues = new EnumValues();
			rdDomainValues.Values.Clear();

			foreach (RelevantDataCollection.RelevantData rd in diagram.RelevantDataPart.RelevantDataCollection)
			{
				EnumValue educationEnumValue = new EnumValue();
				educationEnumValue.Name = rd.Name;
				// Name and value are both the relevant data name, unsanitized.
				educationEnumValue.Value = rd.Name;
				educationEnumValue.Description = "Name for Relevant Data " + rd.Name + " in " + diagram.Name + " business process diagram";
				rdDomainValues.Values.Add(educationEnumValue);
			}

			// Character domain of length 1000.
			rdDomain.Type = eDBType.VARCHAR;
			rdDomain.Length = 1000;
			rdDomain.Signed = false;
			rdDomain.Decimals = 0;

			rdDomain.SetPropertyValue("IDEnumDefinedValues", rdDomainValues);
			rdDomain.Save();
		}

		/// <summary>
		/// Keeps ASCII letters, and digits except in the first position. Every other character,
		/// including spaces and non-ASCII letters, becomes '_', so the length is unchanged.
		/// Example: "2nd Step" becomes "_nd_Step", and an empty name gives an empty string.
		/// </summary>
		private string MakeAlphanumeric(string name)
		{
			StringBuilder sb = new StringBuilder(name.Length);

			bool first = true;
			foreach (char ch in name)
			{
				if ((ch >= 'A' && ch <= 'Z') || // Upper Case
					(ch >= 'a' && ch <= 'z') || // Lower case
					(ch >= '0' && ch <= '9' && !first)) // Digits, only when not first
				{
					sb.Append(ch);
				}
				else
				{
					sb.Append('_');
				}

				first = false;
			}

			return sb.ToString();
		}

		#endregion

		#region IGxPackageBL

		/// <summary>
		/// Restores a part from its exported XML; part types other than these two are ignored.
		/// </summary>
		public override void ReadPart(KBObjectPart part, XPathNavigator partData, ImportOptions options, IReferenceResolver resolver, OutputMessages output)
		{
			if (part is RelevantDataCollectionPart)
			{
				((RelevantDataCollectionPart)part).Import(part.Model, resolver, partData);
			}
			else if (part is BusinessProcessDiagramPart)
			{
				BusinessProcessDiagramPart bpPart = (BusinessProcessDiagramPart)part;
				// Clears existing content before deserializing, so the imported diagram replaces
				// it rather than merging with it.
				bpPart.Reset();
				// A DiagramDocument child is deserialized with the part's own serializer. Without
				// that child, the whole part XML goes to the Version1 document serializer.
				XPathNavigator diagramData = partData.SelectSingleNode("DiagramDocument");
				XPathNavigator propData = partData.SelectSingleNode("Properties");

				if (diagramData != null)
				{
					bpPart.CreateXmlSerializer().Deserialize<KMString>(diagramData.OuterXml, bpPart.Document);
				}
				else
				{
					new BusinessProcessDiagramDocumentXmlSerializer().Deserialize<KMString>(bpPart, partData.OuterXml);
				}

				// When a Properties node is present, the whole part XML is passed for property
				// deserialization, not just that node.
				if (propData != null)
				{
					bpPart.DeserializeFromXml<KMString>(partData.OuterXml);
				}
			}
		}

		/// <summary>
		/// Returns early for hosted KBs, a missing design model, an import file build number of
		/// 169024 or more, or an EnableWorkflowRuntime value that has been set explicitly.
		/// </summary>
		[EventSubscription("event://KnowledgeBase/AfterImport")]
		public void OnAfterImport(object sender, KMImportEventArgs args)
		{
			KBModel designModel = args.Model?.GetDesignModel();
			if (KBPropertiesHelper.IsHostedKB(args.KB) || designModel == null || args.Import.ImportFileInfo.Build >= 169024
				|| !designModel.IsPropertyDefault("EnableWorkflowRuntime"))
			{
				return;
			}

			// if importing a workflow model version that doesn't allow to specify if workflow is enabled and KB
			// has workflow objects or the KB has enabled workflow then enable workflow runtime

			try
			{
				// Matches items named WorkflowServer, compared case-insensitively, or items of the
				// workflow diagram type.
				IEnumerable<IExportItem> mainItems = args?.Import?.Items?.Where(a => string.Equals(a?.ObjectName, "WorkflowServer", StringComparison.InvariantCultureIgnoreCase) || a?.Type == ObjClass.WorkflowDiagram);
				if (mainItems != null && !mainItems.IsEmpty() && args.KB.DesignModel.IsPropertyDefault("EnableWorkflowRuntime"))
				{
					// Subscribers to the publisher's event fill in Confirm; the runtime is enabled
					// only when the answer is Yes. Any exception in this block is caught and
					// discarded, so the import itself completes.
					AldanixAskEnableRuntime ger = new AldanixAskEnableRuntime();
					AldanixEventPublisher.Instance.OnBeforeEnableWorkflowAfterBpmnObjectImport(ger);

					if (ger.Confirm == AldanixAskEnableRuntime.ConfirmationState.Yes)
					{
						args.KB.DesignModel.SetPropertyValue("EnableWorkflowRuntime", true);
					}
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// Yields exactly one build item for a business process diagram and nothing for any other
		/// object; being an iterator, it runs only when enumerated.
		/// </summary>
		public IEnumerable<BuildItem> GetItems(KBObject obj)
		{
			if (obj is BusinessProcessDiagramObject)
			{
				BuildItem item = new BuildItem(obj);
				yield return item;
			}
		}

		#endregion

		#region Internal classes

		/// <summary>
		/// Default is an empty string. A model other than the design model inherits the design
		/// model's PWFProcessesNamespace. The design model uses the KB name, unless the standalone
		/// flag is set, in which case the value stays empty. The method always returns true.
		/// </summary>
		internal class WFProcessesNamespaceDefaultResolver : IDefaultResolver
		{
			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				value = string.Empty;

				PropertyManager pmBag = properties as PropertyManager;
				if (pmBag != null)
				{
					KBModel sourceModel = pmBag.Owner as KBModel;
					if (sourceModel != null && sourceModel.KB != null)
					{
						KBModel designModel = sourceModel.GetDesignModel();

						if (sourceModel.Type != ModelType.DesignModel && sourceModel != designModel)
						{
							value = designModel.GetPropertyValue<string>("PWFProcessesNamespace");
						}
						else if (!AldanixInfoHelper.IsStandaloneRunning)
						{
							value = sourceModel.KB.Name;
						}
					}
				}
				return true;
			}

			/// <summary>
			/// Shared empty array, so no dependencies are reported.
			/// </summary>
			private static string[] s_Deps = new string[0];

			public string[] GetDependencies()
			{
				return s_Deps;
			}
		}

		/// <summary>
		/// For every procedure in the new list that exists in the owning model, sets PWFCallable to
		/// true and saves the procedure only when Dirty reports a change. Null entries and
		/// references that do not resolve to a Procedure are skipped.
		/// </summary>
		internal class AfterSetRuntimeEventHandlerValueHandler : IAfterSetValueHandler
		{
			public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
			{
				PropertyManager pmBag = properties as PropertyManager;
				if (pmBag != null)
				{
					KBModel sourceModel = pmBag.Owner as KBModel;
					if (null != sourceModel)
					{
						KBObjectReferenceList eventHandlers = e.Value as KBObjectReferenceList;
						if (eventHandlers != null && eventHandlers.Count > 0)
						{
							foreach (KBObjectReference eventHandler in eventHandlers)
							{
								if (eventHandler != null)
								{
									Procedure objProc = KBObject.Get(sourceModel, eventHandler.EntityKey) as Procedure;
									if (objProc != null)
									{
										objProc.SetPropertyValue("PWFCallable", true);

										if (objProc.Dirty)
											objProc.Save();
									}
								}
							}
						}
					}
				}
			}

			/// <summary>
			/// Resetting the list does nothing, so procedures keep PWFCallable as set.
			/// </summary>
			public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
			{
			}
		}

		/// <summary>
		/// Applicable only when the bag's owner is a KBModel of the configured model type.
		/// </summary>
		internal class KBModelApplyResolver : IApplyResolver
		{
			private readonly ModelType m_ModelType;

			public KBModelApplyResolver(ModelType type)
			{
				m_ModelType = type;
			}

			public bool IsApplicable(IPropertyBag properties)
			{
				// The direct cast requires a PropertyManager; any other bag type throws
				// InvalidCastException.
				KBModel model = ((PropertyManager)properties).Owner as KBModel;
				return (model != null && model.Type == m_ModelType);
			}

			public string[] GetDependencies()
			{
				return new string[0];
			}
		}

		/// <summary>
		/// Applicable exactly when the standalone state matches the flag: true applies only in
		/// standalone, false only outside it.
		/// </summary>
		internal class StandaloneApplyResolver : IApplyResolver
		{
			private bool m_ApplyStandalone;

			public StandaloneApplyResolver(bool applyStandalone)
			{
				m_ApplyStandalone = applyStandalone;
			}

			public bool IsApplicable(IPropertyBag properties)
			{
				if (AldanixInfoHelper.IsStandaloneRunning)
				{
					return m_ApplyStandalone;
				}
				return !m_ApplyStandalone;
			}

			private static string[] s_Deps = new string[0];

			public string[] GetDependencies()
			{
				return s_Deps;
			}
		}

		/// <summary>
		/// Null, empty and whitespace-only values are all invalid; other values are judged by their
		/// ToString text.
		/// </summary>
		internal class NotEmptyValidResolver : IValidResolver
		{
			public bool IsValid(IPropertyBag propertyBag, object value)
			{
				return (value != null && value.ToString().Trim() != string.Empty);
			}

			private static string[] s_Deps = new string[0];

			public string[] GetDependencies()
			{
				return s_Deps;
			}
		}

		/// <summary>
		/// Visibility mirrors a boolean parent property, which is also reported as the only
		/// dependency. The cast throws if that property is not a bool.
		/// </summary>
		internal class SurrogatePropertyVisibleResolver : IVisibleResolver
		{
			private string m_ParentProperty;

			public SurrogatePropertyVisibleResolver(string parentBoolProperty)
			{
				m_ParentProperty = parentBoolProperty;
			}

			public bool IsVisible(IPropertyBag properties)
			{
				return (bool)properties.GetPropertyValue(m_ParentProperty);
			}

			public string[] GetDependencies()
			{
				return new string[] { m_ParentProperty };
			}
		}

		/// <summary>
		/// Default is whatever the parent property currently holds, with the parent reported as the
		/// dependency.
		/// </summary>
		internal class SurrogatePropertyDefaultResolver : IDefaultResolver
		{
			private string m_ParentProperty;

			public SurrogatePropertyDefaultResolver(string parentBoolProperty)
			{
				m_ParentProperty = parentBoolProperty;
			}

			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				value = properties.GetPropertyValue(m_ParentProperty);
				return true;
			}

			public string[] GetDependencies()
			{
				return new string[] { m_ParentProperty };
			}
		}

		/// <summary>
		/// Visible when the standalone state equals the flag, so true shows the property only in
		/// standalone and false only outside it.
		/// </summary>
		internal class StandaloneVisibleResolver : IVisibleResolver
		{
			bool m_VisibleInStandalone;

			public StandaloneVisibleResolver(bool visibleInStandalone)
			{
				m_VisibleInStandalone = visibleInStandalone;
			}
			public bool IsVisible(IPropertyBag properties)
			{
				return (m_VisibleInStandalone && AldanixInfoHelper.IsStandaloneRunning) ||
					  (!m_VisibleInStandalone && !AldanixInfoHelper.IsStandaloneRunning);
			}

			private static string[] s_Deps = new string[0];

			public string[] GetDependencies()
			{
				return s_Deps;
			}
		}

		/// <summary>
		/// Yes when the design model's EnableIntegratedSecurity is true and No otherwise. Stays
		/// null when the bag is not a PropertyManager owned by a KBModel. Always returns true.
		/// </summary>
		internal class EnableGamRolesSynchronizationDefaultResolver : IDefaultResolver
		{
			private static readonly string[] s_Dependencies = new string[0];
			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				value = null;

				var pmBag = properties as PropertyManager;
				if (pmBag != null)
				{
					var sourceModel = pmBag.Owner as KBModel;
					if (sourceModel != null)
					{
						bool integratedSecurity = BLServices.IsIntegratedSecurityAvailable;
						if (sourceModel.GetDesignModel().GetPropertyValue<bool>("EnableIntegratedSecurity"))
						{
							value = YesNo.Yes;
						}
						else
						{
							value = YesNo.No;
						}
					}
				}
				return true;
			}

			public string[] GetDependencies()
			{
				return s_Dependencies;
			}
		}
		#endregion
	}
}
