/*
 * Connects an object model of process definitions, instances, workitems, users, roles,
 * organizational units, documents, calendars and events to a set of pwf procedures, all run
 * through one shared IGxContext. Each facade method takes ids from the objects it is given and
 * runs one procedure with them. It then either copies the returned SDT rows into new or passed-in
 * objects through the Load*FromSdt helpers, or returns the procedure's short reply. Filters, sort
 * codes and composite keys are translated first: ConvertFilterToGXFilter, ConvertOrderToGXOrder,
 * and the "a@b" string converters. After each mutating call, Commit commits the data stores, but
 * only when this instance created its own context. Failures raised as GXInterop.Exception are
 * either swallowed with a zero, null or empty result, or rethrown as a new GXInterop.Exception
 * that carries only the original message.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;

using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;

using GXflow.Programs;

namespace GXflow.API
{
	/// <summary>
	/// Sealed GXProcedure subclass whose state is just the context and the ownership flag. Every
	/// procedure call and every object created here is bound to that one context, so all work from
	/// one instance shares its data stores and transaction.
	/// </summary>
	internal sealed class GXInterop : GXProcedure
	{
		/// <summary>
		/// True only when the parameterless constructor created the context. Commit checks this
		/// flag, so a context handed in by a caller is never committed by this class and the caller
		/// keeps control of its transaction.
		/// </summary>
		private bool _myContext = false;

		#region INIT

        /// <summary>
        /// Adopts a caller's context as it is: data stores are not loaded and _myContext stays
        /// false, so Commit does nothing and every change made through this instance waits for the
        /// caller to commit.
        /// </summary>
        internal GXInterop(IGxContext context)
        {
            this.context = context;
        }

		/// <summary>
		/// Creates and owns a fresh context and loads its data stores before any procedure can use
		/// them. Ownership is then marked, so each later mutating facade call commits right after
		/// its procedure returns.
		/// </summary>
		internal GXInterop()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			_myContext = true;
		}

		/// <summary>
		/// Empty override: there is no per-call setup, because all state lives in the context set
		/// by the constructors.
		/// </summary>
		public override void initialize()
		{
		}

		/// <summary>
		/// Empty override: there is no teardown, and the context is not disposed or committed here.
		/// </summary>
		public override void cleanup()
		{
		}

		/// <summary>
		/// Called after each mutating procedure. It commits every data store of the context, but
		/// only when this instance owns the context, so with a caller's context the changes stay
		/// pending.
		/// </summary>
		private void Commit()
		{
			if (_myContext)
			{
				context.CommitDataStores();
			}
		}

		#endregion

		#region INTERNAL METHODS

		/// <summary>
		/// Sort code meaning no ordering. ConvertOrderToGXOrder maps 39 to an empty order string,
		/// which is the same result any unlisted code such as 0 or 42 produces.
		/// </summary>
		internal short OrderNone
		{
			get
			{
				return 39;
			}
		}

		/// <summary>
		/// Copies a 1-based IGxCollection into a 0-based ArrayList. The loop runs from 1 to Count
		/// inclusive, so a collection of three items reads Item(1), Item(2) and Item(3) into
		/// positions 0, 1 and 2. An empty collection yields an empty list.
		/// </summary>
		private ArrayList ToList(IGxCollection gxcol)
		{
			ArrayList lst = new ArrayList();
			for (int i = 1; i <= gxcol.Count; i++)
			{
				lst.Add(gxcol.Item(i));
			}
			return lst;
		}

		/// <summary>
		/// Copies one app-data row into a definition. The short flag Isconstant becomes true only
		/// when it equals 1, so 0 or any other value means not constant, and the constant value is
		/// passed through unchanged.
		/// </summary>
		private void LoadApplicationDataDefinitionFromSdt(SdtWFSDTAppData_WFSDTAppDataItem gxappData, ApplicationDataDefinition appData)
		{
			appData.Load(gxappData.gxTpr_Processdefinitionid,
						 gxappData.gxTpr_Name, 
						 gxappData.gxTpr_Type, 
						 gxappData.gxTpr_Length, 
						 gxappData.gxTpr_Dimension, 
						 gxappData.gxTpr_Isconstant == 1, 
						 gxappData.gxTpr_Constantvalue);
		}

		/// <summary>
		/// Builds one new ApplicationDataDefinition per row, in row order, each bound to this
		/// context, and an empty input gives an empty collection. The other Load*CollectionFromSdt
		/// methods follow this same create-load-add pattern except where a filter is noted.
		/// </summary>
		private Collection<ApplicationDataDefinition> LoadApplicationDataDefinitionCollectionFromSdt(GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem> gxappdata)
		{
			Collection<ApplicationDataDefinition> col = new Collection<ApplicationDataDefinition>();
			foreach (SdtWFSDTAppData_WFSDTAppDataItem item in gxappdata)
			{
				ApplicationDataDefinition app = new ApplicationDataDefinition(context);
				LoadApplicationDataDefinitionFromSdt(item, app);
				col.Add(app);
			}
			return col;
		}

		/// <summary>
		/// Unlike the definition loader, this passes the process instance id and leaves out the
		/// constant flag and constant value, so the same SDT row type serves both definitions and
		/// per-instance data.
		/// </summary>
		private void LoadApplicationDataFromSdt(SdtWFSDTAppData_WFSDTAppDataItem gxappData, ApplicationData appData)
		{
			appData.Load(gxappData.gxTpr_Processdefinitionid, gxappData.gxTpr_Processinstanceid, gxappData.gxTpr_Name, gxappData.gxTpr_Type, gxappData.gxTpr_Length, gxappData.gxTpr_Dimension);
		}

		/// <summary>
		/// One ApplicationData per row in row order, bound to this context. It has no filtering, so
		/// every row returned by the procedure appears in the result.
		/// </summary>
		private Collection<ApplicationData> LoadApplicationDataCollectionFromSdt(GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem> gxappdata)
		{
			Collection<ApplicationData> col = new Collection<ApplicationData>();
			foreach (SdtWFSDTAppData_WFSDTAppDataItem item in gxappdata)
			{
				ApplicationData app = new ApplicationData(context);
				LoadApplicationDataFromSdt(item, app);
				col.Add(app);
			}
			return col;
		}

		/// <summary>
		/// Main arrives as a short flag and becomes true only for 1. Id, name, description,
		/// version, state, dates, GUID and calendar are copied as they are.
		/// </summary>
		private void LoadProcessDefinitionFromSdt(SdtWFSDTProcessDefinitions_WFSDTProcessDefinition gxprc, ProcessDefinition prc)
		{
			prc.Load(gxprc.gxTpr_Id, gxprc.gxTpr_Name, gxprc.gxTpr_Description, gxprc.gxTpr_Version, gxprc.gxTpr_State, gxprc.gxTpr_Created, gxprc.gxTpr_Updated, gxprc.gxTpr_Main == 1, gxprc.gxTpr_Guid, gxprc.gxTpr_Calendar);
		}

		/// <summary>
		/// One ProcessDefinition per row, in row order. An empty procedure result gives an empty
		/// collection rather than null.
		/// </summary>
		private Collection<ProcessDefinition> LoadProcessDefinitionCollectionFromSdt(GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition> gxprcs)
		{
			Collection<ProcessDefinition> col = new Collection<ProcessDefinition>();
			foreach (SdtWFSDTProcessDefinitions_WFSDTProcessDefinition item in gxprcs)
			{
				ProcessDefinition prc = new ProcessDefinition(context);
				LoadProcessDefinitionFromSdt(item, prc);
				col.Add(prc);
			}
			return col;
		}

		/// <summary>
		/// Copies the id, name and value of one preference row into a Setting, with no conversion.
		/// </summary>
		private void LoadSettingFromSdt(SdtWFSDTPreferences_WFSDTPreference gxpref, Setting setting)
		{
			setting.Load(gxpref.gxTpr_Id, gxpref.gxTpr_Name, gxpref.gxTpr_Value);
		}

		/// <summary>
		/// One Setting per preference row, in row order. ServerGetSettings is the only caller in
		/// this class.
		/// </summary>
		private Collection<Setting> LoadSettingCollectionFromSdt(GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> gxprefs)
		{
			Collection<Setting> col = new Collection<Setting>();
			foreach (SdtWFSDTPreferences_WFSDTPreference item in gxprefs)
			{
				Setting setting = new Setting(context);
				LoadSettingFromSdt(item, setting);
				col.Add(setting);
			}
			return col;
		}

		/// <summary>
		/// Isrule is a short flag that becomes true only for 1. The GUID, names, file name and type
		/// are copied unchanged.
		/// </summary>
		private void LoadApplicationFromSdt(SdtWFSDTApplication gxapp, Application application)
		{
			application.Load(gxapp.gxTpr_Guid, 
							 gxapp.gxTpr_Name, 
							 gxapp.gxTpr_Fullname, 
							 gxapp.gxTpr_Filename, 
							 gxapp.gxTpr_Isrule == 1,
							 gxapp.gxTpr_Type);
		}

		/// <summary>
		/// One Application per row, in row order, each bound to this context.
		/// </summary>
		private Collection<Application> LoadApplicationCollectionFromSdt(GXBaseCollection<SdtWFSDTApplication> gxcol)
		{
			Collection<Application> col = new Collection<Application>();
			foreach (SdtWFSDTApplication item in gxcol)
			{
				Application app = new Application(context);
				LoadApplicationFromSdt(item, app);
				col.Add(app);
			}
			return col;
		}

		/// <summary>
		/// Copies the key fields (process definition, activity and application GUID) plus platform,
		/// type and version. The version is later reused as part of the dynamic form field mapping
		/// key.
		/// </summary>
		private void LoadActivityApplicationFromSdt(SdtWFSDTActivityApplication gxapp, ActivityApplication application)
		{
			application.Load(gxapp.gxTpr_Processdefinitionid, 
							 gxapp.gxTpr_Activityid, 
							 gxapp.gxTpr_Applicationguid, 
							 gxapp.gxTpr_Platform,
							 gxapp.gxTpr_Type,
							 gxapp.gxTpr_Version);
		}

		/// <summary>
		/// One ActivityApplication per row, in row order, each bound to this context.
		/// </summary>
		private Collection<ActivityApplication> LoadActivityApplicationCollectionFromSdt(GXBaseCollection<SdtWFSDTActivityApplication> gxcol)
		{
			Collection<ActivityApplication> col = new Collection<ActivityApplication>();
			foreach (SdtWFSDTActivityApplication item in gxcol)
			{
				ActivityApplication app = new ActivityApplication(context);
				LoadActivityApplicationFromSdt(item, app);
				col.Add(app);
			}
			return col;
		}

		/// <summary>
		/// The parameter's application key is taken from the owning Application's GUID, not from
		/// the row, so every parameter loaded in one batch carries the same GUID. Index, name, type
		/// and direction come from the row.
		/// </summary>
		private void LoadApplicationParameterFromSdt(Application app, SdtWFSDTApplication_Parameter gxparm, ApplicationParameter parm)
		{
			parm.Load(app.GUID, gxparm.gxTpr_Index, gxparm.gxTpr_Name, gxparm.gxTpr_Type, gxparm.gxTpr_Inout);
		}

		/// <summary>
		/// Passes the same Application to each row, so all parameters in the result share its GUID.
		/// </summary>
		private Collection<ApplicationParameter> LoadApplicationParameterCollectionFromSdt(Application app, GXBaseCollection<SdtWFSDTApplication_Parameter> gxcol)
		{
			Collection<ApplicationParameter> col = new Collection<ApplicationParameter>();
			foreach (SdtWFSDTApplication_Parameter item in gxcol)
			{
				ApplicationParameter parm = new ApplicationParameter(context);
				LoadApplicationParameterFromSdt(app, item, parm);
				col.Add(parm);
			}
			return col;
		}

		/// <summary>
		/// The key parts (process definition, activity and GUID) come from the ActivityApplication.
		/// Only the index and attribute id come from the row, which ties each mapping to the
		/// application it was requested for.
		/// </summary>
		private void LoadApplicationParameterMappingFromSdt(ActivityApplication app, SdtWFSDTActivityApplication_Parameter gxmap, ApplicationParameterMapping map)
		{
			map.Load(app.ProcessDefinitionId, app.ActivityId, app.GUID, gxmap.gxTpr_Index, gxmap.gxTpr_Attributeid);
		}

		/// <summary>
		/// The same ActivityApplication is passed for every row, so all mappings share its key.
		/// </summary>
		private Collection<ApplicationParameterMapping> LoadApplicationParameterMappingCollectionFromSdt(ActivityApplication app, GXBaseCollection<SdtWFSDTActivityApplication_Parameter> gxcol)
		{
			Collection<ApplicationParameterMapping> col = new Collection<ApplicationParameterMapping>();
			foreach (SdtWFSDTActivityApplication_Parameter item in gxcol)
			{
				ApplicationParameterMapping map = new ApplicationParameterMapping(context);
				LoadApplicationParameterMappingFromSdt(app, item, map);
				col.Add(map);
			}
			return col;
		}

		/// <summary>
		/// Combines the application's process definition, activity, GUID and version with the row's
		/// field GUID, field version and attribute id, giving a seven-part mapping.
		/// </summary>
		private void LoadDynamicFormFieldMappingFromSdt(ActivityApplication app, SdtWFSDTActivityApplication_Field gxmap, DynamicFormFieldMapping map)
		{
			map.Load(app.ProcessDefinitionId, app.ActivityId, app.GUID, app.Version, gxmap.gxTpr_Guid, gxmap.gxTpr_Version, gxmap.gxTpr_Attributeid);
		}

		/// <summary>
		/// One DynamicFormFieldMapping per row, all keyed by the same ActivityApplication.
		/// </summary>
		private Collection<DynamicFormFieldMapping> LoadDynamicFormFieldMappingCollectionFromSdt(ActivityApplication app, GXBaseCollection<SdtWFSDTActivityApplication_Field> gxcol)
		{
			Collection<DynamicFormFieldMapping> col = new Collection<DynamicFormFieldMapping>();
			foreach (SdtWFSDTActivityApplication_Field item in gxcol)
			{
				DynamicFormFieldMapping map = new DynamicFormFieldMapping(context);
				LoadDynamicFormFieldMappingFromSdt(app, item, map);
				col.Add(map);
			}
			return col;
		}

		/// <summary>
		/// Turns seven short flags (Initial, Final, Cancollaborate, Candelegate, Workwithdocuments,
		/// Adhoc and Selectableforadhoc) into bools, each true only when it equals 1. Subprocess,
		/// Application, Previewapp and Consultapp are passed through unchanged.
		/// </summary>
		private void LoadActivityFromSdt(SdtWFSDTTasks_WFSDTTask gxact, Activity activity)
		{
			activity.Load(gxact.gxTpr_Processdefinitionid, gxact.gxTpr_Id, gxact.gxTpr_Name, gxact.gxTpr_Cls, gxact.gxTpr_Initial == 1, gxact.gxTpr_Final == 1, gxact.gxTpr_Subprocess, gxact.gxTpr_Application, gxact.gxTpr_Previewapp, gxact.gxTpr_Consultapp, gxact.gxTpr_Cancollaborate == 1, gxact.gxTpr_Candelegate == 1, gxact.gxTpr_Workwithdocuments == 1, gxact.gxTpr_Adhoc == 1, gxact.gxTpr_Selectableforadhoc == 1, gxact.gxTpr_Guid);
		}

		/// <summary>
		/// Drops rows whose Taskcls is "G" or "E" and keeps every other row in order. Example: rows
		/// with Taskcls "A", "G", "E" and "A" give two activities. The check reads Taskcls, while
		/// the value stored on the Activity is the separate Cls field.
		/// </summary>
		private Collection<Activity> LoadActivityCollectionFromSdt(GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxacts)
		{
			Collection<Activity> col = new Collection<Activity>();
			foreach (SdtWFSDTTasks_WFSDTTask gxact in gxacts)
			{
				String cls = gxact.gxTpr_Taskcls;
                // Exact, case-sensitive comparison, so a lowercase or space-padded class value is
                // kept as an activity.
                if (cls != "G" && cls != "E")
				{
					Activity activity = new Activity(this.context);
					LoadActivityFromSdt(gxact, activity);
					col.Add(activity);
				}
			}
			return col;
		}

		/// <summary>
		/// Keeps only the fields shared by every node kind: process definition id, id, name, class
		/// and GUID.
		/// </summary>
		private void LoadNodeFromSdt(SdtWFSDTTasks_WFSDTTask gxact, Node node)
		{
			node.Load(gxact.gxTpr_Processdefinitionid, gxact.gxTpr_Id, gxact.gxTpr_Name, gxact.gxTpr_Cls, gxact.gxTpr_Guid);
		}

		/// <summary>
		/// Unlike the activity loader, this keeps every row, including those whose Taskcls is "G"
		/// or "E", so node lists can contain gateways and events as plain Nodes.
		/// </summary>
		private Collection<Node> LoadNodeCollectionFromSdt(GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxacts)
		{
			Collection<Node> col = new Collection<Node>();
			foreach (SdtWFSDTTasks_WFSDTTask gxact in gxacts)
			{
				Node node = new Node(this.context);
				LoadNodeFromSdt(gxact, node);
				col.Add(node);
			}
			return col;
		}

		/// <summary>
		/// Adds the gateway type to the common node fields. GatewayLoad is the only caller.
		/// </summary>
		private void LoadGatewayFromSdt(SdtWFSDTTasks_WFSDTTask gxact, Gateway gateway)
		{
			gateway.Load(gxact.gxTpr_Processdefinitionid, gxact.gxTpr_Id, gxact.gxTpr_Name, gxact.gxTpr_Cls, gxact.gxTpr_Guid, gxact.gxTpr_Gatewaytype);
		}

		/// <summary>
		/// Adds the event type, business-event type and target, the interrupt setting and the timer
		/// type to the common node fields.
		/// </summary>
		private void LoadBusinessEventFromSdt(SdtWFSDTTasks_WFSDTTask gxact, BusinessEvent bEvent)
		{
			bEvent.Load(gxact.gxTpr_Processdefinitionid, gxact.gxTpr_Id, gxact.gxTpr_Name, gxact.gxTpr_Cls, gxact.gxTpr_Guid, gxact.gxTpr_Type, gxact.gxTpr_Businesseventtype, gxact.gxTpr_Businesseventtarget, gxact.gxTpr_Interrupts, gxact.gxTpr_Timertype);
		}

		/// <summary>
		/// Keeps every row with no class check. ServerListBusinessEvents and
		/// ProcessDefinitionGetBusinessEvents narrow the request to class "E" before the procedure
		/// runs, while ActivityGetAttachedBusinessEvents loads whatever its procedure returns.
		/// </summary>
		private Collection<BusinessEvent> LoadBusinessEventCollectionFromSdt(GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxacts)
		{
			Collection<BusinessEvent> col = new Collection<BusinessEvent>();
			foreach (SdtWFSDTTasks_WFSDTTask gxact in gxacts)
			{
				BusinessEvent bEvent = new BusinessEvent(this.context);
				LoadBusinessEventFromSdt(gxact, bEvent);
				col.Add(bEvent);
			}
			return col;
		}

		/// <summary>
		/// Copies the id, name and description of one calendar row.
		/// </summary>
		private void LoadCalendarFromSdt(SdtWFSDTCalendar gxcal, Calendar calendar)
		{
			calendar.Load(gxcal.gxTpr_Id, gxcal.gxTpr_Name, gxcal.gxTpr_Description);
		}

		/// <summary>
		/// One Calendar per row, in row order, each bound to this context.
		/// </summary>
		private Collection<Calendar> LoadCalendarCollectionFromSdt(GXBaseCollection<SdtWFSDTCalendar> gxcals)
		{
			Collection<Calendar> col = new Collection<Calendar>();
			foreach (SdtWFSDTCalendar gxcal in gxcals)
			{
				Calendar calendar = new Calendar(this.context);
				LoadCalendarFromSdt(gxcal, calendar);
				col.Add(calendar);
			}
			return col;
		}

		/// <summary>
		/// Attributes carry only a name and a value, with no owner id.
		/// </summary>
		private void LoadAttributeFromSdt(SdtWFSDTAttributes_WFSDTAttribute gxatt, Attribute attribute)
		{
			attribute.Load(gxatt.gxTpr_Name, gxatt.gxTpr_Value);
		}

		private Collection<Attribute> LoadAttributeCollectionFromSdt(GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> gxatts)
		{
			Collection<Attribute> col = new Collection<Attribute>();
			foreach (SdtWFSDTAttributes_WFSDTAttribute gxatt in gxatts)
			{
				// Attribute is built without a context, unlike every other object created in this
				// class.
				Attribute attribute = new Attribute();
				LoadAttributeFromSdt(gxatt, attribute);
				col.Add(attribute);
			}
			return col;
		}

		/// <summary>
		/// Copies the id and name of one role row.
		/// </summary>
		private void LoadRoleFromSdt(SdtWFSDTRoles_WFSDTRole gxrole, Role role)
		{
			role.Load(gxrole.gxTpr_Id, gxrole.gxTpr_Name);
		}

		/// <summary>
		/// Returns a RoleCollection instead of a generic Collection; otherwise it follows the same
		/// per-row pattern in row order.
		/// </summary>
		private RoleCollection LoadRoleCollectionFromSdt(GXBaseCollection<SdtWFSDTRoles_WFSDTRole> gxroles)
		{
			RoleCollection col = new RoleCollection();
			foreach (SdtWFSDTRoles_WFSDTRole gxrole in gxroles)
			{
				Role role = new Role(this.context);
				LoadRoleFromSdt(gxrole, role);
				col.Add(role);
			}
			return col;
		}

		/// <summary>
		/// Blocked and Outofoffice go through ConvertGXBoolToBool, so only 1 reads as true. The
		/// access level and substitute are copied unchanged.
		/// </summary>
		private void LoadUserFromSdt(SdtWFSDTUsers_WFSDTUser gxUser, User user)
		{
			user.Load(gxUser.gxTpr_Id, gxUser.gxTpr_Name, gxUser.gxTpr_Email, ConvertGXBoolToBool(gxUser.gxTpr_Blocked), ConvertGXBoolToBool(gxUser.gxTpr_Outofoffice), gxUser.gxTpr_Accesslevel, gxUser.gxTpr_Substitute);
		}

		/// <summary>
		/// One User per row, in row order, each bound to this context.
		/// </summary>
		private Collection<User> LoadUserCollectionFromSdt(GXBaseCollection<SdtWFSDTUsers_WFSDTUser> gxUsers)
		{
			Collection<User> col = new Collection<User>();
			foreach (SdtWFSDTUsers_WFSDTUser gxUser in gxUsers)
			{
				User user = new User(this.context);
				LoadUserFromSdt(gxUser, user);
				col.Add(user);
			}
			return col;
		}

		/// <summary>
		/// Copies twelve document fields, including the check-out owner and time, comments and
		/// digital signature, with no conversion.
		/// </summary>
		private void LoadDocumentInstanceFromSdt(SdtWFSDTDocuments_WFSDTDocument gxDoc, DocumentInstance documentInstance)
		{
			documentInstance.Load(gxDoc.gxTpr_Id, gxDoc.gxTpr_Version, gxDoc.gxTpr_Name, gxDoc.gxTpr_State, gxDoc.gxTpr_Author, gxDoc.gxTpr_Created, gxDoc.gxTpr_Updated, gxDoc.gxTpr_Typeid, gxDoc.gxTpr_Checkoutresponsable, gxDoc.gxTpr_Checkouttime, gxDoc.gxTpr_Comments, gxDoc.gxTpr_Digitalsignature);
		}

		/// <summary>
		/// One DocumentInstance per row, in row order, used for instance documents, workitem
		/// documents, repository lists and version lists alike.
		/// </summary>
		private Collection<DocumentInstance> LoadDocumentInstanceCollectionFromSdt(GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> gxDocs)
		{
			Collection<DocumentInstance> col = new Collection<DocumentInstance>();
			foreach (SdtWFSDTDocuments_WFSDTDocument gxDoc in gxDocs)
			{
				DocumentInstance doc = new DocumentInstance(this.context);
				LoadDocumentInstanceFromSdt(gxDoc, doc);
				col.Add(doc);
			}
			return col;
		}

		/// <summary>
		/// Copies seventeen workitem fields, from times and priority through the process and task
		/// names to participant, index, subprocess and duration.
		/// </summary>
		private void LoadWorkitemFromSdt(SdtWFSDTWorkitems_WFSDTWorkitem gxw, Workitem workitem)
		{
			workitem.Load(gxw.gxTpr_Id,
						  gxw.gxTpr_Created,
						  gxw.gxTpr_Ended,
						  gxw.gxTpr_Warningtime,
						  gxw.gxTpr_Deadlinetime,
						  gxw.gxTpr_Priority,
						  gxw.gxTpr_State,
						  gxw.gxTpr_Processdefinitionid,
						  gxw.gxTpr_Processdefinitionname,
						  gxw.gxTpr_Taskid,
						  gxw.gxTpr_Taskname,
						  gxw.gxTpr_Processinstanceid,
						  gxw.gxTpr_Processinstancesubject,
						  gxw.gxTpr_Participantid,
						  gxw.gxTpr_Index,
						  gxw.gxTpr_Subprocessid,
                          gxw.gxTpr_Duration);
		}

		/// <summary>
		/// Applies the same Taskcls "G"/"E" exclusion as the activity loader, so worklists and
		/// instance workitem lists leave out those rows. ServerListNodeInstances reads the same
		/// procedure output without this check.
		/// </summary>
		private Collection<Workitem> LoadWorkitemCollectionFromSdt(GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws)
		{
			Collection<Workitem> col = new Collection<Workitem>();
			foreach (SdtWFSDTWorkitems_WFSDTWorkitem gxw in gxws)
			{
                // Exact string comparison; only the two values "G" and "E" are dropped.
                if (gxw.gxTpr_Taskcls != "G" && gxw.gxTpr_Taskcls != "E")
				{
					Workitem workitem = new Workitem(this.context);
					LoadWorkitemFromSdt(gxw, workitem);
					col.Add(workitem);
				}
			}
			return col;
		}

		/// <summary>
		/// Uses the ten workitem fields that every node instance has, and leaves out warning and
		/// deadline times, priority, participant, index, subprocess and duration.
		/// </summary>
		private void LoadNodeInstanceFromSdt(SdtWFSDTWorkitems_WFSDTWorkitem gxw, NodeInstance nodeInstance)
		{
			nodeInstance.Load(gxw.gxTpr_Id,
						  gxw.gxTpr_Created,
						  gxw.gxTpr_Ended,
						  gxw.gxTpr_State,
						  gxw.gxTpr_Processdefinitionid,
						  gxw.gxTpr_Processdefinitionname,
						  gxw.gxTpr_Taskid,
						  gxw.gxTpr_Taskname,
						  gxw.gxTpr_Processinstanceid,
						  gxw.gxTpr_Processinstancesubject);
		}

		/// <summary>
		/// Keeps every row, whatever its class, and loads each one as a NodeInstance.
		/// </summary>
		private Collection<NodeInstance> LoadNodeInstanceCollectionFromSdt(GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws)
		{
			Collection<NodeInstance> col = new Collection<NodeInstance>();
			foreach (SdtWFSDTWorkitems_WFSDTWorkitem gxw in gxws)
			{
                NodeInstance nodeInstance = new NodeInstance(this.context);
                LoadNodeInstanceFromSdt(gxw, nodeInstance);
                col.Add(nodeInstance);                
			}
			return col;
		}

		/// <summary>
		/// Takes the same ten fields as a NodeInstance; any difference between the two kinds lies
		/// in the classes themselves, not in what is copied here.
		/// </summary>
		private void LoadBusinessEventInstanceFromSdt(SdtWFSDTWorkitems_WFSDTWorkitem gxw, BusinessEventInstance businessEventInstance)
		{
			businessEventInstance.Load(gxw.gxTpr_Id,
						  gxw.gxTpr_Created,
						  gxw.gxTpr_Ended,
						  gxw.gxTpr_State,
						  gxw.gxTpr_Processdefinitionid,
						  gxw.gxTpr_Processdefinitionname,
						  gxw.gxTpr_Taskid,
						  gxw.gxTpr_Taskname,
						  gxw.gxTpr_Processinstanceid,
						  gxw.gxTpr_Processinstancesubject);
		}

		/// <summary>
		/// Keeps every row. Narrowing to business events happens on the request side, through the
		/// "E" class argument or filter.
		/// </summary>
		private Collection<BusinessEventInstance> LoadCollectionBusinessEventInstanceFromSdt(GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws)
		{
			Collection<BusinessEventInstance> col = new Collection<BusinessEventInstance>();
			foreach (SdtWFSDTWorkitems_WFSDTWorkitem gxw in gxws)
			{
				BusinessEventInstance businessEventInstance = new BusinessEventInstance(this.context);
				LoadBusinessEventInstanceFromSdt(gxw, businessEventInstance);
				col.Add(businessEventInstance);
			}
			return col;
		}

		/// <summary>
		/// Keeps a row only when Active equals 1, with no Taskcls check, so an active "G" or "E"
		/// row is kept. Example: rows with Active values 1, 0 and 1 give two workitems.
		/// </summary>
		private Collection<Workitem> LoadActiveWorkitemCollectionFromSdt(GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws)
		{
			Collection<Workitem> col = new Collection<Workitem>();
			foreach (SdtWFSDTWorkitems_WFSDTWorkitem gxw in gxws)
			{
				if (gxw.gxTpr_Active == 1)
				{
					Workitem workitem = new Workitem(this.context);
					LoadWorkitemFromSdt(gxw, workitem);
					col.Add(workitem);
				}
			}
			return col;
		}

		/// <summary>
		/// The subject is trimmed before it is stored, so "  Order 5  " becomes "Order 5".
		/// Subprocess becomes true only for 1, and parent, parent workitem, owner and duration are
		/// copied as they are.
		/// </summary>
		private void LoadProcessInstanceFromSdt(SdtWFSDTProcessInstances_WFSDTProcessInstance gxpi, ProcessInstance processInstance)
		{
			processInstance.Load(gxpi.gxTpr_Id, 
								 gxpi.gxTpr_Subject.Trim(), 
								 gxpi.gxTpr_Created, 
								 gxpi.gxTpr_Ended, 
								 gxpi.gxTpr_Warningtime, 
								 gxpi.gxTpr_Deadlinetime, 
								 gxpi.gxTpr_Priority, 
								 gxpi.gxTpr_State, 
								 gxpi.gxTpr_Processdefinitionid, 
								 gxpi.gxTpr_Processdefinitionname, 
								 gxpi.gxTpr_Calendar, 
								 gxpi.gxTpr_Subprocess == 1, 
								 gxpi.gxTpr_Parent, 
								 gxpi.gxTpr_Parentworkitem, 
								 gxpi.gxTpr_Owner,
                                 gxpi.gxTpr_Duration);
		}

		/// <summary>
		/// One ProcessInstance per row, in row order. It is used for lists, direct children and
		/// recursive children.
		/// </summary>
		private Collection<ProcessInstance> LoadProcessInstanceCollectionFromSdt(GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance> gxpis)
		{
			Collection<ProcessInstance> col = new Collection<ProcessInstance>();
			foreach (SdtWFSDTProcessInstances_WFSDTProcessInstance gxpi in gxpis)
			{
				ProcessInstance processInstance = new ProcessInstance(this.context);
				LoadProcessInstanceFromSdt(gxpi, processInstance);
				col.Add(processInstance);
			}
			return col;
		}

		/// <summary>
		/// Type "I" maps to 1, and every other value, including "" and lowercase "i", maps to 0.
		/// The determinant is passed through unchanged.
		/// </summary>
		private void LoadOrganizationalUnitDefinitionFromSdt(SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition gxr, OrganizationalUnitDefinition OrganizationalUnitDefinition)
		{
			short t = 0;
			if (gxr.gxTpr_Type == "I")
				t = 1;
			OrganizationalUnitDefinition.Load(gxr.gxTpr_Code, gxr.gxTpr_Description, t, gxr.gxTpr_Determinant);
		}

		/// <summary>
		/// Same "I" to 1 mapping as the organizational unit definition loader, but without the
		/// determinant.
		/// </summary>
		private void LoadRestrictionDefinitionFromSdt(SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition gxr, RestrictionDefinition RestrictionDefinition)
		{
			short t = 0;
			if (gxr.gxTpr_Type == "I")
				t = 1;
			RestrictionDefinition.Load(gxr.gxTpr_Code, gxr.gxTpr_Description, t);
		}

		/// <summary>
		/// One OrganizationalUnitDefinition per row, in row order.
		/// </summary>
		private Collection<OrganizationalUnitDefinition> LoadOrganizationalUnitDefinitionCollectionFromSdt(GXBaseCollection<SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition> gxrs)
		{
			Collection<OrganizationalUnitDefinition> col = new Collection<OrganizationalUnitDefinition>();
			foreach (SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition gxr in gxrs)
			{
				OrganizationalUnitDefinition definition = new OrganizationalUnitDefinition(this.context);
				LoadOrganizationalUnitDefinitionFromSdt(gxr, definition);
				col.Add(definition);
			}
			return col;
		}

		/// <summary>
		/// Code becomes the definition name, while Value and Description fill the unit itself.
		/// </summary>
		private void LoadOrganizationalUnitFromSdt(SdtWFSDTRestrictions_WFSDTRestriction gxr, OrganizationalUnit OrganizationalUnit)
		{
			OrganizationalUnit.Load(gxr.gxTpr_Code, gxr.gxTpr_Value, gxr.gxTpr_Description);
		}

		/// <summary>
		/// One OrganizationalUnit per restriction row, in row order. It serves user, process
		/// instance and global unit lists.
		/// </summary>
		private Collection<OrganizationalUnit> LoadOrganizationalUnitCollectionFromSdt(GXBaseCollection<SdtWFSDTRestrictions_WFSDTRestriction> gxrs)
		{
			Collection<OrganizationalUnit> col = new Collection<OrganizationalUnit>();
			foreach (SdtWFSDTRestrictions_WFSDTRestriction gxr in gxrs)
			{
				OrganizationalUnit OrganizationalUnit = new OrganizationalUnit(this.context);
				LoadOrganizationalUnitFromSdt(gxr, OrganizationalUnit);
				col.Add(OrganizationalUnit);
			}
			return col;
		}

		/// <summary>
		/// Keeps only the code and value of the row; the description is dropped.
		/// </summary>
		private void LoadRestrictionFromSdt(SdtWFSDTRestrictions_WFSDTRestriction gxr, Restriction restriction)
		{
			restriction.Load(gxr.gxTpr_Code, gxr.gxTpr_Value);
		}

		/// <summary>
		/// One Restriction per row. UserGetRoleRestrictions is the only caller.
		/// </summary>
		private Collection<Restriction> LoadRestrictionCollectionFromSdt(GXBaseCollection<SdtWFSDTRestrictions_WFSDTRestriction> gxrs)
		{
			Collection<Restriction> col = new Collection<Restriction>();
			foreach (SdtWFSDTRestrictions_WFSDTRestriction gxr in gxrs)
			{
				Restriction rst = new Restriction(this.context);
				LoadRestrictionFromSdt(gxr, rst);
				col.Add(rst);
			}
			return col;
		}

		/// <summary>
		/// Keeps only the Value of each row, in row order, dropping the code and description.
		/// Example: rows ("DEPT","SALES") and ("DEPT","HR") give "SALES" and "HR".
		/// </summary>
		private Collection<String> LoadStringCollectionFromOrganizationalUnitValuesSdt(GXBaseCollection<SdtWFSDTRestrictions_WFSDTRestriction> gxrs)
		{
			Collection<String> col = new Collection<String>();
			foreach (SdtWFSDTRestrictions_WFSDTRestriction gxr in gxrs)
			{
				col.Add(gxr.gxTpr_Value);
			}
			return col;
		}

		/// <summary>
		/// Goes through ToList and unboxes each element as Int16. An element boxed as another
		/// numeric type throws InvalidCastException, which the callers' catch clauses do not handle
		/// because they catch only GXInterop.Exception.
		/// </summary>
		private Collection<Int16> LoadNumericCollectionFromGXCollection(IGxCollection gxcol)
		{
			Collection<Int16> col = new Collection<Int16>();
			foreach (Int16 num in ToList(gxcol))
			{
				col.Add(num);
			}
			return col;
		}

		/// <summary>
		/// Fills the subtype fields by runtime type checks, then calls the base Load with the seven
		/// common fields for any non-null event. A StateChangeEvent therefore receives its subtype
		/// Load first and the base Load second, while a plain Event receives only the base Load.
		/// </summary>
		private void LoadEventFromSdt(SdtWFSDTEvents_WFSDTEvent gxevent, Event evnt)
		{
			if (evnt is StateChangeEvent)
				((StateChangeEvent)evnt).Load(gxevent.gxTpr_Id, gxevent.gxTpr_Timestamp, gxevent.gxTpr_Type, gxevent.gxTpr_Source, gxevent.gxTpr_Target, gxevent.gxTpr_Arg, gxevent.gxTpr_User, gxevent.gxTpr_Oldstate, gxevent.gxTpr_Newstate);
			if (evnt is PriorityChangeEvent)
				((PriorityChangeEvent)evnt).Load(gxevent.gxTpr_Id, gxevent.gxTpr_Timestamp, gxevent.gxTpr_Type, gxevent.gxTpr_Source, gxevent.gxTpr_Target, gxevent.gxTpr_Arg, gxevent.gxTpr_User, gxevent.gxTpr_Oldpriority, gxevent.gxTpr_Newpriority);
			if (evnt is AssignmentChangeEvent)
				((AssignmentChangeEvent)evnt).Load(gxevent.gxTpr_Id, gxevent.gxTpr_Timestamp, gxevent.gxTpr_Type, gxevent.gxTpr_Source, gxevent.gxTpr_Target, gxevent.gxTpr_Arg, gxevent.gxTpr_User, gxevent.gxTpr_Assignmenttype, gxevent.gxTpr_Oldassignedentity, gxevent.gxTpr_Newassignedentity);
			if (evnt is DataChangeEvent)
				((DataChangeEvent)evnt).Load(gxevent.gxTpr_Id, gxevent.gxTpr_Timestamp, gxevent.gxTpr_Type, gxevent.gxTpr_Source, gxevent.gxTpr_Target, gxevent.gxTpr_Arg, gxevent.gxTpr_User, gxevent.gxTpr_Data, gxevent.gxTpr_Oldvalue, gxevent.gxTpr_Newvalue);
			if (evnt is ActionPerformedEvent)
				((ActionPerformedEvent)evnt).Load(gxevent.gxTpr_Id, gxevent.gxTpr_Timestamp, gxevent.gxTpr_Type, gxevent.gxTpr_Source, gxevent.gxTpr_Target, gxevent.gxTpr_Arg, gxevent.gxTpr_User, gxevent.gxTpr_Actionperformed, gxevent.gxTpr_Arg);

			// Runs for every non-null event, subclass or not, after any subtype Load above.
			if (evnt != null)
				evnt.Load(gxevent.gxTpr_Id, gxevent.gxTpr_Timestamp, gxevent.gxTpr_Type, gxevent.gxTpr_Source, gxevent.gxTpr_Target, gxevent.gxTpr_Arg, gxevent.gxTpr_User);
		}

		/// <summary>
		/// Chooses the Event subclass from the row's type code before loading it. LoadEventFromSdt
		/// then dispatches on the runtime type of the created object, so this switch and those type
		/// checks must stay in step. A new event kind needs a case here and a matching type check
		/// there.
		/// </summary>
		private Collection<Event> LoadEventCollectionFromSdt(GXBaseCollection<SdtWFSDTEvents_WFSDTEvent> gxcol)
		{
			Collection<Event> col = new Collection<Event>();
			foreach (SdtWFSDTEvents_WFSDTEvent gxevent in gxcol)
			{
				Event evnt;
				switch (gxevent.gxTpr_Type)
				{
					// 2 gives a StateChangeEvent, 3 a PriorityChangeEvent, 4 an
					// AssignmentChangeEvent, 5 a DataChangeEvent and 40 an ActionPerformedEvent.
					case 2:
						evnt = new StateChangeEvent(context);
						break;
					case 3:
						evnt = new PriorityChangeEvent(context);
						break;
					case 4:
						evnt = new AssignmentChangeEvent(context);
						break;
					case 5:
						evnt = new DataChangeEvent(context);
						break;
					case 40:
						evnt = new ActionPerformedEvent(context);
						break;
					// Any other code, such as 1, 6 or 39, gives a plain Event that holds only the
					// common fields.
					default:
						evnt = new Event(context);
						break;
				}

				LoadEventFromSdt(gxevent, evnt);
				col.Add(evnt);
			}
			return col;
		}

		/// <summary>
		/// Copies the id, name, application extension, MIME type and template id of one document
		/// type.
		/// </summary>
		private void LoadDocumentDefinitionFromSdt(SdtWFSDTDocumentTypes_WFSDTDocumentType gxdoc, DocumentDefinition doc)
		{
			doc.Load(gxdoc.gxTpr_Id, gxdoc.gxTpr_Name, gxdoc.gxTpr_Applicationextension, gxdoc.gxTpr_Mimetype, gxdoc.gxTpr_Templateid);
		}

		/// <summary>
		/// One DocumentDefinition per row, in row order, each bound to this context.
		/// </summary>
		private Collection<DocumentDefinition> LoadDocumentDefinitionCollectionFromSdt(GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType> gxdocs)
		{
			Collection<DocumentDefinition> col = new Collection<DocumentDefinition>();
			foreach (SdtWFSDTDocumentTypes_WFSDTDocumentType gxdoc in gxdocs)
			{
				DocumentDefinition doc = new DocumentDefinition(this.context);
				LoadDocumentDefinitionFromSdt(gxdoc, doc);
				col.Add(doc);
			}
			return col;
		}

		/// <summary>
		/// Only exactly 1 counts as true; 0, 2 and -1 all read as false.
		/// </summary>
		private bool ConvertGXBoolToBool(short gxbool)
		{
			return (gxbool == 1);
		}

		/// <summary>
		/// true gives 1 and false gives 0, the inverse of ConvertGXBoolToBool, so a value sent and
		/// read back round-trips.
		/// </summary>
		private short ConvertBoolToGXBool(bool b)
		{
			if (b)
			{
				return 1;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Builds a fresh SdtWFSDTFilter from the object filter. A null filter yields a request
		/// filter holding only default values. Object references contribute their ids,
		/// organizational units and app-data pairs are appended to the SDT's collections, and
		/// scalar fields are copied as they are.
		/// </summary>
		private SdtWFSDTFilter ConvertFilterToGXFilter(Filter filter)
		{
            SdtWFSDTFilter gxFilter = new SdtWFSDTFilter();

			if (filter != null)
			{
				if (filter.Activity != null)
				{
					// The process definition id is also taken from the activity, so an activity
					// alone is enough to narrow by process definition.
					gxFilter.gxTpr_Activityid = filter.Activity.Id;
					gxFilter.gxTpr_Processdefinitionid = filter.Activity.ProcessDefinitionId;
					gxFilter.gxTpr_Activityname = filter.Activity.Name;
				}

				// Checked after Activity, so when both are set the ProcessDefinition id overwrites
				// the one taken from the activity.
				if (filter.ProcessDefinition != null)
				{
					gxFilter.gxTpr_Processdefinitionid = filter.ProcessDefinition.Id;
					gxFilter.gxTpr_Processdefinitionname = filter.ProcessDefinition.Name;
				}

				if (filter.ProcessInstance != null)
				{
					gxFilter.gxTpr_Processinstanceid = filter.ProcessInstance.Id;
				}

				if (filter.DocumentDefinition != null)
				{
					gxFilter.gxTpr_Documenttypeid = filter.DocumentDefinition.Id;
				}

				// Adds a restriction whose Code is the definition name; its Value stays at the SDT
				// default.
				if (filter.OrganizationalUnitDefinition != null)
				{
					SdtWFSDTRestrictions_WFSDTRestriction gxorgunitdef = new SdtWFSDTRestrictions_WFSDTRestriction();
					gxorgunitdef.gxTpr_Code = filter.OrganizationalUnitDefinition.Name;
					gxFilter.gxTpr_Restrictions.Add(gxorgunitdef);
				}

				// Adds a Code/Value pair, with the definition name as Code and the unit name as
				// Value.
				if (filter.OrganizationalUnit != null)
				{
					SdtWFSDTRestrictions_WFSDTRestriction gxorgunit = new SdtWFSDTRestrictions_WFSDTRestriction();
					gxorgunit.gxTpr_Code = filter.OrganizationalUnit.OrganizationalUnitDefinitionName;
					gxorgunit.gxTpr_Value = filter.OrganizationalUnit.Name;
					gxFilter.gxTpr_Restrictions.Add(gxorgunit);
				}

				// Adds a single name/value item whenever the name is not the empty string. It goes
				// before any items from the paired lists below.
				if (filter.ApplicationDataName != string.Empty)
				{
					SdtWFSDTAppData_WFSDTAppDataItem gxappData = new SdtWFSDTAppData_WFSDTAppDataItem();
					gxappData.gxTpr_Name = filter.ApplicationDataName;
					gxappData.gxTpr_Value = filter.ApplicationDataValue;
					gxFilter.gxTpr_Applicationdata.Add(gxappData);
				}

				// Pairs names and values by position up to the shorter list. For example, three
				// names and two values give two items, and the third name is dropped. Both lists
				// must be non-null for any pair to be added.
				if (filter.ApplicationDataNames != null && filter.ApplicationDataValues != null)
				{
					for (int i = 0; i < Math.Min(filter.ApplicationDataNames.Count, filter.ApplicationDataValues.Count); i++)
					{
						SdtWFSDTAppData_WFSDTAppDataItem gxappData = new SdtWFSDTAppData_WFSDTAppDataItem();
						gxappData.gxTpr_Name = filter.ApplicationDataNames[i];
						gxappData.gxTpr_Value = filter.ApplicationDataValues[i];
						gxFilter.gxTpr_Applicationdata.Add(gxappData);
					}
				}

				// Each unit in the list adds a Code/Value restriction after the single ones above,
				// so restrictions keep the order: definition, unit, then list entries.
				if (filter.OrganizationalUnits != null)
				{
					for (int i = 0; i < filter.OrganizationalUnits.Count; i++)
					{
						SdtWFSDTRestrictions_WFSDTRestriction gxorgunit = new SdtWFSDTRestrictions_WFSDTRestriction();
						gxorgunit.gxTpr_Code = filter.OrganizationalUnits[i].OrganizationalUnitDefinitionName;
						gxorgunit.gxTpr_Value = filter.OrganizationalUnits[i].Name;
						gxFilter.gxTpr_Restrictions.Add(gxorgunit);
					}
				}

				if (filter.Role != null)
				{
					gxFilter.gxTpr_Roleid = filter.Role.Id;
				}

				// The same user id fills both Userid and Author.
				if (filter.User != null)
				{
                    gxFilter.gxTpr_Userid = filter.User.Id;
                    gxFilter.gxTpr_Author = filter.User.Id;
				}

				// These scalars are copied unconditionally, so default values on the object filter
				// are sent as they are.
				gxFilter.gxTpr_State = filter.State;
				gxFilter.gxTpr_Subject = filter.Subject;
                gxFilter.gxTpr_From = filter.From;
                gxFilter.gxTpr_To = filter.To;
				gxFilter.gxTpr_Createdfrom = filter.CreatedFrom;
				gxFilter.gxTpr_Createdto = filter.CreatedTo;
				gxFilter.gxTpr_Endedfrom = filter.EndedFrom;
                gxFilter.gxTpr_Endedto = filter.EndedTo;
                gxFilter.gxTpr_Priority = filter.Priority;
                gxFilter.gxTpr_Name = filter.Name;
				gxFilter.gxTpr_Eventtype = filter.EventType;

				// Start and Limit are passed as given; no paging bounds are checked here.
				gxFilter.gxTpr_Start = filter.Start;
				gxFilter.gxTpr_Limit = filter.Limit;

				// Warning is set to "Y" only when WithWarning is true; otherwise it keeps the SDT
				// default. FilterLoad reads it back as true only for "Y".
				if (filter.WithWarning)
				{
					gxFilter.gxTpr_Warning = "Y";
				}

				// Query is written only for a non-empty Search.
				if (filter.Search != string.Empty)
				{
					gxFilter.gxTpr_Query = filter.Search;
				}
			}
			return gxFilter;
		}

		/// <summary>
		/// Maps numeric sort codes to order strings. Each odd code from 1 to 37 is ascending and
		/// the even code after it is descending on the same key: 1 ID_ASC, 2 ID_DESC, through 38
		/// WITH_WARNING_DESC. 39 gives "", which is OrderNone. 40 and 41 are ENDED_ASC and
		/// ENDED_DESC. 0, negative codes and anything above 41 give string.Empty.
		/// </summary>
		private string ConvertOrderToGXOrder(short order)
		{
			switch (order)
			{
				case 1:
                    return "ID_ASC";
				case 2:
                    return "ID_DESC";
				case 3:
                    return "NAME_ASC";
				case 4:
                    return "NAME_DESC";
				case 5:
                    return "VERSION_ASC";
				case 6:
                    return "VERSION_DESC";
				case 7:
                    return "STATE_ASC";
				case 8:
                    return "STATE_DESC";
				case 9:
                    return "CREATED_ASC";
				case 10:
                    return "CREATED_DESC";
				case 11:
                    return "UPDATED_ASC";
				case 12:
                    return "UPDATED_DESC";
				case 13:
                    return "AUTHOR_ASC";
				case 14:
                    return "AUTHOR_DESC";
				case 15:
                    return "TYPE_ASC";
				case 16:
                    return "TYPE_DESC";
				case 17:
                    return "USER_ASC";
				case 18:
                    return "USER_DESC";
				case 19:
                    return "TIMESTAMP_ASC";
				case 20:
                    return "TIMESTAMP_DESC";
				case 21:
                    return "SUBJECT_ASC";
				case 22:
                    return "SUBJECT_DESC";
				case 23:
                    return "TARGET_ASC";
				case 24:
                    return "TARGET_DESC";
				case 25:
                    return "ACTIVITY_ASC";
				case 26:
                    return "ACTIVITY_DESC";
				case 27:
                    return "PROCESS_DEFINITION_ASC";
				case 28:
                    return "PROCESS_DEFINITION_DESC";
				case 29:
                    return "DOCUMENT_DEFINITION_ASC";
				case 30:
                    return "DOCUMENT_DEFINITION_DESC";
				case 31:
                    return "OBJECT_TYPE_DEFINITION_ASC";
				case 32:
                    return "OBJECT_TYPE_DEFINITION_DESC";
				case 33:
                    return "SOURCE_ASC";
				case 34:
                    return "SOURCE_DESC";
				case 35:
                    return "PRIORITY_ASC";
				case 36:
                    return "PRIORITY_DESC";
				case 37:
                    return "WITH_WARNING_ASC";
				case 38:
                    return "WITH_WARNING_DESC";
				case 39:
                    return "";
				case 40:
                    return "ENDED_ASC";
				case 41:
                    return "ENDED_DESC";
				default:
                    return string.Empty;
			}
		}

		/// <summary>
		/// Parses "processInstanceId@name": "42@AMOUNT" gives instance 42 and the name AMOUNT. A
		/// string without '@' throws IndexOutOfRangeException on items[1], and a non-numeric id
		/// throws FormatException. Neither is caught here.
		/// </summary>
		internal ApplicationData ConvertApplicationDataFromString(string arg)
		{
			String[] items = arg.Split('@');
			long processInstanceId = Int64.Parse(items[0]);
			String name = items[1];
			return new ApplicationData(context, processInstanceId, name);
		}

		/// <summary>
		/// Splits "definition@value": "DEPT@SALES" passes DEPT as name and SALES as value to the
		/// constructor. Any part after a second '@' is ignored. Without '@' it returns null, which
		/// OMGetOrganizationalUnitByName hands straight to its caller.
		/// </summary>
		internal OrganizationalUnit ConvertOrganizationalUnitFromString(string arg)
		{
			String[] items = arg.Split('@');
			if (items.Length > 1)
			{
				String name = items[0];
				String value = items[1];
				return new OrganizationalUnit(context, name, value);
			}
			return null;
		}

		/// <summary>
		/// Parses "id@version": "15@3" gives id 15 and version 3. Without '@' it does not throw but
		/// returns an instance with id 0 and version 0. A non-numeric part throws FormatException.
		/// </summary>
		internal DocumentInstance ConvertDocumentInstanceFromString(string arg)
		{
			long id = 0;
			int version = 0;
			String[] items = arg.Split('@');
			if (items.Length > 1)
			{
				id = Int64.Parse(items[0]);
				version = Int32.Parse(items[1]);
			}
			return new DocumentInstance(context, id, version);
		}

		/// <summary>
		/// Inverse of ConvertDocumentInstanceFromString: id 15 with version 3 gives "15@3". This is
		/// the docid format sent to the read, check-in, check-out, undo and share procedures.
		/// </summary>
		internal string ConvertDocumentInstanceToString(DocumentInstance doc)
		{
			return doc.Id.ToString().Trim() + '@' + doc.Version.ToString().Trim();
		}

		/// <summary>
		/// Parses "processDefinitionId@activityId" as two Int16 values, for example "7@12". A part
		/// above 32767 throws OverflowException, and a missing '@' throws IndexOutOfRangeException.
		/// </summary>
		internal Activity ConvertActivityFromString(string arg)
		{
			String[] items = arg.Split('@');
			short processDefinitionId = Int16.Parse(items[0]);
			short activityId = Int16.Parse(items[1]);
			return new Activity(context, processDefinitionId, activityId);
		}

		#endregion

		#region FACADE

		/// <summary>
		/// Facade methods use one of three error patterns. Some catch GXInterop.Exception and
		/// return 0 with null or empty outs. Some catch it and rethrow a new GXInterop.Exception
		/// carrying only its message. Void methods catch it and ignore it. Exceptions of other
		/// types pass through all three. This method returns the rights reply for the workitem id,
		/// or 0 on error.
		/// </summary>
		internal short ContextCheckRights(Workitem workitem)
		{
			try
			{
                short reply;
				new pwfcheckrights(context).execute(workitem.Id, out reply);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				return (short)0;
			}
		}

		/// <summary>
		/// session starts empty and is passed by ref so the procedure can fill it. Commit runs
		/// after a successful call. On error the method returns 0 and session is still empty.
		/// </summary>
		internal short ServerConnect(string user, string password, out string session)
		{
			session = String.Empty;
			try
			{
                short reply;
				new pwfdtserconnect(context).execute(ref session, user, password, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception)
			{
				return (short)0;
			}
		}

		/// <summary>
		/// Returns the procedure's reply for the session, or 0 on a GXInterop.Exception.
		/// </summary>
		internal short ServerValidateSession(string session)
		{
			try
			{
                short reply;
				new pwfvalidatesh(context).execute(session, out reply);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				return (short)0;
			}
		}

		/// <summary>
		/// user is set by the procedure on success; on error it is null and the method returns 0.
		/// </summary>
		internal short ServerCheckSessionHandle(string session, out string user)
		{
			try
			{
                short reply;
				new pwfcsh(context).execute(session, out user, out reply);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				user = null;
				return 0;
			}
		}

		/// <summary>
		/// The bool is sent as 1 or 0 and Commit follows. Errors are ignored and nothing is
		/// returned.
		/// </summary>
		internal void ServerSetAutoCommit(string session, bool autocommit)
		{
			try
			{
				new pwfdtsersetac(context).execute(session, ConvertBoolToGXBool(autocommit));
				Commit();
			}
			catch (GXInterop.Exception)
			{
			}
		}
		 
		/// <summary>
		/// Same shape as ServerSetAutoCommit: the flag is sent as 1 or 0, and errors are ignored.
		/// </summary>
		internal void ServerSetAutoRebuildWorklists(string session, bool autorebuild)
		{
			try
			{
				new pwfdtsersetrblwrklst(context).execute(session, ConvertBoolToGXBool(autorebuild));
				Commit();
			}
			catch (GXInterop.Exception)
			{
			}
		}

		/// <summary>
		/// Always returns 0. settings holds the loaded collection on success and null on a
		/// GXInterop.Exception.
		/// </summary>
		internal short ServerGetSettings(string session, out Collection<Setting> settings)
		{
			try
			{
				GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> gxprefs;
				new pwfgetserverpreferences(context).execute(out gxprefs);
				settings = LoadSettingCollectionFromSdt(gxprefs);
				return (short)0;
			}
			catch (GXInterop.Exception)
			{
				settings = null;
				return (short)0;
			}
		}

		/// <summary>
		/// setting starts null and is replaced only after the call succeeds. An error leaves it
		/// null while the method still returns 0, so callers should check setting rather than the
		/// return value.
		/// </summary>
		internal short ServerGetSettingById(string session, Int16 id, out Setting setting)
		{
			setting = null;
			try
			{
                String pref = "";
				new pwfgetserverpreference(context).execute(session, (Int16)id, out pref);
				setting = new Setting(context, id, pref);
				return (short)0;
			}
			catch (GXInterop.Exception)
			{				
				return (short)0;
			}
		}

		/// <summary>
		/// List methods share one shape: convert the filter and order, run the list procedure, load
		/// the rows and return the procedure's reply. The total count output is received but not
		/// returned. On a GXInterop.Exception the list is null and the result is 0.
		/// </summary>
		internal short ServerListProcessDefinitions(string session, Filter filter, Int16 order, out Collection<ProcessDefinition> processDefinitions)
		{
			try
			{
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition> gxprcs;
                new pwflistprocessdefinitions(context).execute(session, gxfilter, gxorder, out gxprcs, out count, out reply);
                processDefinitions = LoadProcessDefinitionCollectionFromSdt(gxprcs);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				processDefinitions = null;
				return (short)0;
			}
		}

		/// <summary>
		/// Same list shape. Each instance subject is trimmed by LoadProcessInstanceFromSdt.
		/// </summary>
		internal short ServerListProcessInstances(string session, Filter filter, Int16 order, out Collection<ProcessInstance> processInstances)
		{
			try
			{
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance> gxpis;
                new pwflistprocessinstances(context).execute(session, gxfilter, gxorder, out gxpis, out count, out reply);
                processInstances = LoadProcessInstanceCollectionFromSdt(gxpis);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				processInstances = null;
				return (short)0;
			}
		}

		/// <summary>
		/// Rows with Taskcls "G" or "E" are dropped by LoadWorkitemCollectionFromSdt, so the
		/// returned count can be lower than the number of rows.
		/// </summary>
		internal short ServerListWorkitems(string session, Filter filter, Int16 order, out Collection<Workitem> workitems)
		{
			try
			{
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws;
                new pwflistworkitems(context).execute(session, gxfilter, gxorder, out gxws, out count, out reply);
                workitems = LoadWorkitemCollectionFromSdt(gxws);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				workitems = null;
				return (short)0;
			}
		}

		/// <summary>
		/// Same procedure and inputs as ServerListWorkitems, but every row is kept and loaded as a
		/// NodeInstance with the narrower field set.
		/// </summary>
		internal short ServerListNodeInstances(string session, Filter filter, Int16 order, out Collection<NodeInstance> nodes)
		{
			try
			{
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws;
                new pwflistworkitems(context).execute(session, gxfilter, gxorder, out gxws, out count, out reply);
                nodes = LoadNodeInstanceCollectionFromSdt(gxws);
                return reply;
			}
			catch (GXInterop.Exception)
			{
				nodes = null;
				return (short)0;
			}
		}

		/// <summary>
		/// Adds Activitycls "E" to the converted filter before the call, then loads every returned
		/// row as a BusinessEventInstance.
		/// </summary>
		internal short ServerListBusinessEventInstances(string session, Filter filter, Int16 order, out Collection<BusinessEventInstance> businessEventInstances)
		{
			try
			{
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                gxfilter.gxTpr_Activitycls = "E";
                GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws;
                new pwflistworkitems(context).execute(session, gxfilter, gxorder, out gxws, out count, out reply);
				businessEventInstances = LoadCollectionBusinessEventInstanceFromSdt(gxws);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				businessEventInstances = null;
				return (short)0;
			}
		}

		/// <summary>
		/// Rows with Taskcls "G" or "E" are dropped by LoadActivityCollectionFromSdt.
		/// </summary>
		internal short ServerListActivities(string session, Filter filter, Int16 order, out Collection<Activity> activities)
		{
			try
			{
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxacts;
                new pwflistactivities(context).execute(session, gxfilter, gxorder, out gxacts, out count, out reply);
                activities = LoadActivityCollectionFromSdt(gxacts);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				activities = null;
				return (short)0;
			}
		}

		/// <summary>
		/// Same procedure as ServerListActivities, but every row becomes a Node, whatever its
		/// class.
		/// </summary>
		internal short ServerListNodes(string session, Filter filter, Int16 order, out Collection<Node> nodes)
		{
			try
			{
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxacts;
                new pwflistactivities(context).execute(session, gxfilter, gxorder, out gxacts, out count, out reply);
                nodes = LoadNodeCollectionFromSdt(gxacts);
                return reply;
			}
			catch (GXInterop.Exception)
			{
				nodes = null;
				return (short)0;
			}
		}

		/// <summary>
		/// Converts the filter and order, then loads every returned row as an Application.
		/// </summary>
		internal short ServerListApplications(string session, Filter filter, Int16 order, out Collection<Application> applications)
		{
			try
			{
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                GXBaseCollection<SdtWFSDTApplication> gxapps;
                new pwflistapplications(context).execute(session, gxfilter, gxorder, out gxapps, out count, out reply);
                applications = LoadApplicationCollectionFromSdt(gxapps);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				applications = null;
				return (short)0;
			}
		}

		/// <summary>
		/// Narrows the request to class "E" through Activitycls, then loads the returned rows as
		/// BusinessEvent without a further check.
		/// </summary>
		internal short ServerListBusinessEvents(string session, Filter filter, Int16 order, out Collection<BusinessEvent> bEvents)
		{
			try
			{
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                gxfilter.gxTpr_Activitycls = "E";
                GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxacts;
                new pwflistactivities(context).execute(session, gxfilter, gxorder, out gxacts, out count, out reply);
                bEvents = LoadBusinessEventCollectionFromSdt(gxacts);
                return reply;
			}
			catch (GXInterop.Exception)
			{
				bEvents = null;
				return (short)0;
			}
		}

		/// <summary>
		/// Same list shape for calendars.
		/// </summary>
		internal short ServerListCalendars(string session, Filter filter, Int16 order, out Collection<Calendar> calendars)
		{
			try
			{
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                GXBaseCollection<SdtWFSDTCalendar> gxcals;
                new pwflistcalendars(context).execute(session, gxfilter, gxorder, out gxcals, out count, out reply);
                calendars = LoadCalendarCollectionFromSdt(gxcals);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				calendars = null;
				return (short)0;
			}
		}

		/// <summary>
		/// Same list shape. Users are loaded with Blocked and OutOfOffice converted from 1/0.
		/// </summary>
		internal short ServerListConnectedUsers(string session, Filter filter, Int16 order, out Collection<User> users)
		{
			try
			{
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                GXBaseCollection<SdtWFSDTUsers_WFSDTUser> gxusers;
                new pwflistconnectedusers(context).execute(session, gxfilter, gxorder, out gxusers, out count, out reply);
                users = LoadUserCollectionFromSdt(gxusers);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				users = null;
				return (short)0;
			}
		}

		/// <summary>
		/// The procedure returns id and idproc, which are passed to the Activity constructor in
		/// that order. On error, activity is null and the result is 0.
		/// </summary>
		internal short ServerGetActivityByName(string session, string name, out Activity activity)
		{
			try
			{
                short reply;
                int id;
                short idproc;
                new pwfgetactivitybyname(context).execute("", name, out id, out idproc, out reply);
				activity = new Activity(context, id, idproc);
                return reply;
			}
			catch (GXInterop.Exception)
			{
				activity = null;
				return (short)0;
			}
		}

        /// <summary>
        /// Lookup by GUID; id and idproc go to the Activity constructor in the same order as in
        /// ServerGetActivityByName.
        /// </summary>
        internal short ServerGetActivityByGUID(string session, string guid, out Activity activity)
        {
            try
            {
                short reply;
                int id;
                short idproc;
                new pwfgetactivitybyguid(context).execute(guid, out id, out idproc, out reply);
                activity = new Activity(context, id, idproc);
                return reply;
            }
            catch (GXInterop.Exception)
            {
                activity = null;
                return (short)0;
            }
        }

		/// <summary>
		/// Builds a ProcessDefinition holding only the returned id; ProcessDefinitionLoad can fill
		/// the rest.
		/// </summary>
		internal short ServerGetProcessDefinitionByName(string session, string name, out ProcessDefinition processDefinition)
		{
			try
			{
                short reply;
				int id;
				new pwfdtsergetprcdefbyname(context).execute(session, name, out id, out reply);
				processDefinition = new ProcessDefinition(context, id);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				processDefinition = null;
				return (short)0;
			}
		}

		/// <summary>
		/// Same as the by-name lookup, but keyed by GUID.
		/// </summary>
		internal short ServerGetProcessDefinitionByGUID(string session, string guid, out ProcessDefinition processDefinition)
		{
			try
			{
                short reply;
				int id;
				new pwfdtsergetprcdefbyguid(context).execute(session, guid, out id,out reply);
				processDefinition = new ProcessDefinition(context, id);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				processDefinition = null;
				return (short)0;
			}
		}

		/// <summary>
		/// Returns a ProcessInstance holding only the id found for the subject.
		/// </summary>
		internal short ServerGetProcessInstanceBySubject(string session, string subject, out ProcessInstance processInstance)
		{
			try
			{
                short reply;
				long id;
				new pwfdtsergetprcinstbysub(context).execute(session, subject, out id, out reply);
				processInstance = new ProcessInstance(context, id);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				processInstance = null;
				return (short)0;
			}
		}

		/// <summary>
		/// The procedure's only out value is used as the calendar id, and the method returns 0 on
		/// both paths.
		/// </summary>
		internal short ServerGetCalendarByName(string session, string name, out Calendar calendar)
		{
			try
			{
                short reply;
				new pwfdtsergetcalbyname(context).execute(session, name, out reply);
				calendar = new Calendar(context, reply);
				return (short)0;
			}
			catch (GXInterop.Exception)
			{
				calendar = null;
				return (short)0;
			}
		}

		/// <summary>
		/// OM methods rethrow instead of swallowing: a GXInterop.Exception becomes a new one with
		/// the same message, and the inner exception is not attached.
		/// </summary>
		internal short OMListUsers(string session, Filter filter, Int16 order, out Collection<User> users)
		{
			try
			{
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                GXBaseCollection<SdtWFSDTUsers_WFSDTUser> gxusers;
                new pwflistusers(context).execute(session, gxfilter, gxorder, out gxusers, out count, out reply);
                users = LoadUserCollectionFromSdt(gxusers);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Same list shape, loaded into a RoleCollection.
		/// </summary>
		internal short OMListRoles(string session, Filter filter, Int16 order, out RoleCollection roles)
		{
			try
			{
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                GXBaseCollection<SdtWFSDTRoles_WFSDTRole> gxroles;
                new pwflistroles(context).execute(session, gxfilter, gxorder, out gxroles, out count, out reply);
                roles = LoadRoleCollectionFromSdt(gxroles);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

        /// <summary>
        /// Same as OMListRoles, but with its own list procedure for application roles.
        /// </summary>
        internal short OMListApplicationRoles(string session, Filter filter, Int16 order, out RoleCollection roles)
        {
            try
            {
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                GXBaseCollection<SdtWFSDTRoles_WFSDTRole> gxroles;
                new pwflistapplicationroles(context).execute(session, gxfilter, gxorder, out gxroles, out count, out reply);
                roles = LoadRoleCollectionFromSdt(gxroles);
                return reply;
            }
            catch (GXInterop.Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

		/// <summary>
		/// Same list shape. Each row's Code becomes the unit's definition name.
		/// </summary>
		internal short OMListOrganizationalUnits(string session, Filter filter, Int16 order, out Collection<OrganizationalUnit> OrganizationalUnits)
		{
			try
			{
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                GXBaseCollection<SdtWFSDTRestrictions_WFSDTRestriction> gxrsts;
                new pwflistrestrictions(context).execute(session, gxfilter, gxorder, out gxrsts, out count, out reply);
                OrganizationalUnits = LoadOrganizationalUnitCollectionFromSdt(gxrsts);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Same list shape. Each definition's type is mapped from "I" to 1 and anything else to 0.
		/// </summary>
		internal short OMListOrganizationalUnitDefinitions(string session, Filter filter, Int16 order, out Collection<OrganizationalUnitDefinition> OrganizationalUnitDefinitions)
		{
			try
			{
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                GXBaseCollection<SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition> gxrstdefs;
                new pwflistrestrictiondefinitions(context).execute(session, gxfilter, gxorder, out gxrstdefs, out count, out reply);
                OrganizationalUnitDefinitions = LoadOrganizationalUnitDefinitionCollectionFromSdt(gxrstdefs);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Passes a fixed 1 as the fifth argument. Commit runs before the User is built, and the
		/// User holds only the id returned by the procedure, not the name or email passed in.
		/// </summary>
		internal short OMAddUser(string session, string id, string name, string email, string password, out User user)
		{
			try
			{
                short reply;
				string userid;
                new pwfdtomadduser(context).execute(session, id, name, email, (short)1, password, out userid, out reply);
				Commit();
				user = new User(context, userid);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Removes by user id and commits on success.
		/// </summary>
		internal short OMRemoveUser(string session, string id)
		{
			try
			{
                short reply;
                new pwfdtomremuser(context).execute(session, id, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Removes the role by its int id and commits on success.
		/// </summary>
		internal short OMRemoveRole(string session, int id)
		{
			try
			{
                short reply;
				new pwfdelrole(context).execute(session, id, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Commit runs first; the Role holds only the id the procedure returns.
		/// </summary>
		internal short OMAddRole(string session, string name, out Role role)
		{
			try
			{
                short reply;
				int id;
				new pwfdtomaddrole(context).execute(session, name, out id, out reply);
				Commit();
				role = new Role(context, id);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The string the procedure returns, not the name passed in, becomes the definition's name.
		/// </summary>
		internal short OMAddOrganizationalUnitDefinition(string session, string name, string description, short type, out OrganizationalUnitDefinition OrganizationalUnitDefinition)
		{
			try
			{
                short reply;
				string rstdef;
				new pwfdtomaddrstdef(context).execute(session, name, description, type, out rstdef, out reply);
				Commit();
				OrganizationalUnitDefinition = new OrganizationalUnitDefinition(context, rstdef);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Removes the definition by name and commits on success.
		/// </summary>
		internal short OMRemoveOrganizationalUnitDefinition(string session, string name)
		{
			try
			{
                short reply;
				new pwfdelrst(context).execute(session, name, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Commit runs first. The returned unit is built from the definition and name arguments.
		/// </summary>
		internal short OMAddOrganizationalUnit(string session, string definition, string name, string description, out OrganizationalUnit OrganizationalUnit)
		{
			try
			{
                short reply;
				string rst;
				new pwfdtomaddrst(context).execute(session, definition, name, description, out rst, out reply);
				Commit();
				OrganizationalUnit = new OrganizationalUnit(context, definition, name);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Removes one unit, identified by its definition name and unit name.
		/// </summary>
		internal short OMRemoveOrganizationalUnit(string session, string definition, string name)
		{
			try
			{
                short reply;
                new pwfdelrstval(context).execute(session, definition, name, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The User holds the id returned by the procedure, which is not necessarily the id passed
		/// in.
		/// </summary>
		internal short OMGetUserById(string session, string id, out User user)
		{
			try
			{
                short reply;
				string userid;
				new pwfdtomgetusrbyid(context).execute(session, id, out userid, out reply);
				user = new User(context, userid);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Resolves a name to a user id and wraps it in a User.
		/// </summary>
		internal short OMGetUserByName(string session, string name, out User user)
		{
			try
			{
                short reply;
				string userid;
				new pwfdtomgetusrbyname(context).execute(session, name, out userid, out reply);
				user = new User(context, userid);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Wraps the returned role id in a Role.
		/// </summary>
		internal short OMGetRoleById(string session, int id, out Role role)
		{
			try
			{
                short reply;
				int roleid;
				new pwfdtomgetrolbyid(context).execute(session, id, out roleid, out reply);
				role = new Role(context, roleid);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Resolves a role name to its id.
		/// </summary>
		internal short OMGetRoleByName(string session, string name, out Role role)
		{
			try
			{
                short reply;
				int roleid;
				new pwfdtomgetrolbyname(context).execute(session, name, out roleid, out reply);
				role = new Role(context, roleid);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Resolves a role GUID to its id.
		/// </summary>
		internal short OMGetRoleByGUID(string session, string guid, out Role role)
		{
			try
			{
                short reply;
				int roleid;
				new pwfdtomgetrolbyguid(context).execute(session, guid, out roleid, out reply);
				role = new Role(context, roleid);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The returned string becomes the definition's name.
		/// </summary>
		internal short OMGetOrganizationalUnitDefinitionByName(string session, string name, out OrganizationalUnitDefinition organizationalUnitDefinition)
		{
			try
			{
                short reply;
				string rstdef;
				new pwfdtomgetrstdefbyname(context).execute(session, name, out rstdef, out reply);
				organizationalUnitDefinition = new OrganizationalUnitDefinition(context, rstdef);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The returned "definition@value" string is parsed; a result without '@' gives a null unit
		/// and the reply is still returned.
		/// </summary>
		internal short OMGetOrganizationalUnitByName(string session, string definition, string name, out OrganizationalUnit organizationalUnit)
		{
			try
			{
                short reply;
                string rst;
                new pwfdtomgetrstbyname(context).execute(session, definition, name, out rst, out reply);
                organizationalUnit = ConvertOrganizationalUnitFromString(rst);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

        /// <summary>
        /// Fills the passed ProcessDefinition in place from the fetched row and returns the reply,
        /// so the same object reference is updated for the caller.
        /// </summary>
        internal short ProcessDefinitionLoad(ProcessDefinition process)
        {
            try
            {
                short reply;
                SdtWFSDTProcessDefinitions_WFSDTProcessDefinition gxprc;
                new pwfgetprocessdefinition(context).execute("", process.Id, out gxprc, out reply);
                LoadProcessDefinitionFromSdt(gxprc, process);
                return reply;
            }
            catch (GXInterop.Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

		/// <summary>
		/// Returns the process definition's attributes, each built without a context.
		/// </summary>
		internal Collection<Attribute> ProcessDefinitionGetAttributes(ProcessDefinition process)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> gxatts;
				new pwfgetprocessdefinitionattributes(context).execute("", process.Id, out gxatts, out reply);
				return LoadAttributeCollectionFromSdt(gxatts);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Passes an empty class argument, then drops rows whose Taskcls is "G" or "E".
		/// </summary>
		internal Collection<Activity> ProcessDefinitionGetActivities(ProcessDefinition process)
		{
			try
			{
                short reply;                
                GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxacts;
				new pwfgetprocessdefinitionactivities(context).execute("", process.Id, "", out gxacts, out reply);
                return LoadActivityCollectionFromSdt(gxacts);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Same call as ProcessDefinitionGetActivities, but every row is kept as a Node.
		/// </summary>
		internal Collection<Node> ProcessDefinitionGetNodes(ProcessDefinition process)
		{
			try
			{
                short reply;                
                GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxacts;
				new pwfgetprocessdefinitionactivities(context).execute("", process.Id, "", out gxacts, out reply);
                return LoadNodeCollectionFromSdt(gxacts);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Requests class "E", then loads every returned row as a BusinessEvent.
		/// </summary>
		internal Collection<BusinessEvent> ProcessDefinitionGetBusinessEvents(ProcessDefinition process)
		{
			try
			{
                short reply;
                GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxacts;
                new pwfgetprocessdefinitionactivities(context).execute("", process.Id, "E", out gxacts, out reply);
                return LoadBusinessEventCollectionFromSdt(gxacts);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The state string is passed as given; Commit follows.
		/// </summary>
		internal short ProcessDefinitionChangeState(ProcessDefinition process, string state)
		{
			try
			{
                short reply;
                new pwfdtprcchgstate(context).execute(process.Id, state, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Commit runs before the new ProcessInstance is built, and that instance holds only the
		/// returned id.
		/// </summary>
		internal short ProcessDefinitionCreateInstance(ProcessDefinition processDefinition, out ProcessInstance processInstance)
		{
			try
			{
                short reply;
				long processInstanceId;
                new pwfdtprccreateinstance(context).execute(processDefinition.Id, out processInstanceId, out reply);
				Commit();
				processInstance = new ProcessInstance(context, processInstanceId);
				return reply;
			}
			catch (GXInterop.Exception t)
			{
				throw new GXInterop.Exception(t.Message);
			}
		}

		/// <summary>
		/// Enables the definition by id and commits.
		/// </summary>
		internal short ProcessDefinitionEnable(ProcessDefinition process)
		{
			try
			{
                short reply;
                new pwfdtprcenable(context).execute(process.Id, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Disables the definition by id and commits.
		/// </summary>
		internal short ProcessDefinitionDisable(ProcessDefinition process)
		{
			try
			{
                short reply;
				new pwfdtprcdisable(context).execute(process.Id, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The procedure returns "processDefinitionId@activityId", which ConvertActivityFromString
		/// parses. A malformed string throws there, outside the GXInterop.Exception handling.
		/// </summary>
		internal short ProcessDefinitionGetActivityById(ProcessDefinition process, Int16 id, out Activity activity)
		{
			try
			{
                short reply;
				string activityid;
				new pwfdtprcgetactbyid(context).execute(process.Id, id, out activityid, out reply);				
				activity = ConvertActivityFromString(activityid);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Same parsing as the by-id lookup, keyed by activity name.
		/// </summary>
		internal short ProcessDefinitionGetActivityByName(ProcessDefinition process, string name, out Activity activity)
		{
			try
			{
                short reply;
				string activityid;
				new pwfdtprcgetactbyname(context).execute(process.Id, name, out activityid, out reply);				
				activity = ConvertActivityFromString(activityid);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}		

		/// <summary>
		/// Same procedure and loader as ProcessDefinitionGetAttributes.
		/// </summary>
		internal Collection<Attribute> ProcessDefinitionGetExtendedAttributes(ProcessDefinition process)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> gxatts;
				new pwfgetprocessdefinitionattributes(context).execute("", process.Id, out gxatts, out reply);
				return LoadAttributeCollectionFromSdt(gxatts);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Builds a request filter with only the process definition id set.
		/// </summary>
		internal Collection<DocumentDefinition> ProcessDefinitionGetDocumentDefinitions(ProcessDefinition process)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType> gxdocs;
                SdtWFSDTFilter filter = new SdtWFSDTFilter();
				filter.gxTpr_Processdefinitionid = process.Id;
                new pwflistdocumenttypes(context).execute("", filter, out gxdocs, out reply);				
				return LoadDocumentDefinitionCollectionFromSdt(gxdocs);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Definitions are loaded with the constant flag converted from 1/0.
		/// </summary>
		internal Collection<ApplicationDataDefinition> ProcessDefinitionGetApplicationDataDefinitions(ProcessDefinition process)
		{
			try
			{
				SdtWFSDTFilter none = new SdtWFSDTFilter();
                short reply;
				GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem> gxdads;
				new pwfgetapplicationdatadefinitions(context).execute("", process.Id, out gxdads, out reply);				
				return LoadApplicationDataDefinitionCollectionFromSdt(gxdads);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Fetched by GUID; the passed Application is filled in place.
		/// </summary>
		internal void ApplicationLoad(Application application)
		{
			try
			{
                short reply;
				SdtWFSDTApplication gxapp;
				new pwfgetapplication(context).execute("", application.GUID, out gxapp, out reply);
				LoadApplicationFromSdt(gxapp, application);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Every parameter is keyed by this application's GUID.
		/// </summary>
		internal Collection<ApplicationParameter> ApplicationGetParameters(Application application)
		{
			try
			{
				SdtWFSDTFilter none = new SdtWFSDTFilter();
                short reply;
				GXBaseCollection<SdtWFSDTApplication_Parameter> gxparms;
				new pwfgetapplicationparameters(context).execute("", application.GUID, out gxparms, out reply);				
				return LoadApplicationParameterCollectionFromSdt(application, gxparms);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The procedure is keyed by process definition, activity and GUID, and the same three
		/// parts key each mapping.
		/// </summary>
		internal Collection<ApplicationParameterMapping> ActivityApplicationGetParameterMappings(ActivityApplication application)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTActivityApplication_Parameter> gxmaps;
				new pwfgetactivityapplicationparametermappings(context).execute("", application.ProcessDefinitionId, application.ActivityId, application.GUID, out gxmaps, out reply);
				return LoadApplicationParameterMappingCollectionFromSdt(application, gxmaps);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The application's version is also sent, and it becomes part of each field mapping's key.
		/// </summary>
		internal Collection<DynamicFormFieldMapping> ActivityApplicationGetDynamicFieldMappings(ActivityApplication application)
		{
			try
			{
                short reply;                
                GXBaseCollection<SdtWFSDTActivityApplication_Field> gxmaps;
				new pwfgetactivitydynamicapplicationfieldmappings(context).execute("", application.ProcessDefinitionId, application.ActivityId, application.GUID, application.Version, out gxmaps, out reply);				
				return LoadDynamicFormFieldMappingCollectionFromSdt(application, gxmaps);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The passed Activity is filled in place from the fetched row.
		/// </summary>
		internal void ActivityLoad(Activity activity)
		{
			try
			{
                short reply;
                SdtWFSDTTasks_WFSDTTask gxact;
                new pwfgetactivity(context).execute("", activity.ProcessDefinitionId, activity.Id, out gxact, out reply);
                LoadActivityFromSdt(gxact, activity);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Roles are fetched by process definition and activity id.
		/// </summary>
		internal RoleCollection ActivityGetRoles(Activity activity)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTRoles_WFSDTRole> gxroles;
				new pwfgetactivityroles(context).execute("", activity.ProcessDefinitionId, activity.Id, out gxroles, out reply);
                return LoadRoleCollectionFromSdt(gxroles);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Attributes are fetched by process definition and activity id.
		/// </summary>
		internal Collection<Attribute> ActivityGetExtendedAttributes(Activity activity)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> gxatts;
				new pwfgetactivityattributes(context).execute("", activity.ProcessDefinitionId, activity.Id, out gxatts, out reply);
				return LoadAttributeCollectionFromSdt(gxatts);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Builds a filter with only the process definition id and activity id set.
		/// </summary>
		internal Collection<DocumentDefinition> ActivityGetDocumentDefinitions(Activity activity)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType> gxdocs;
				SdtWFSDTFilter filter = new SdtWFSDTFilter();
				filter.gxTpr_Processdefinitionid = activity.ProcessDefinitionId;
				filter.gxTpr_Activityid = activity.Id;
                new pwflistdocumenttypes(context).execute("", filter, out gxdocs, out reply);
				return LoadDocumentDefinitionCollectionFromSdt(gxdocs);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// required true sends 1 and false sends 0. The returned list of short values is unboxed
		/// into Int16 values.
		/// </summary>
		internal short ActivityGetDocumentDefinitionAllowedActions(Activity activity, DocumentDefinition document, bool required, out Collection<Int16> actions)
		{
			try
			{
				SdtWFSDTFilter dummy = new SdtWFSDTFilter();
                short reply;
                GxSimpleCollection<short> gxactions;
                new pwflistdocumentallowedactions(context).execute("", activity.ProcessDefinitionId, activity.Id, document.Id, required ? (short)1 : (short)0, out gxactions, out reply);
				actions = LoadNumericCollectionFromGXCollection(gxactions);
                return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Passes 0 for both the activity and the required flag to the same procedure as
		/// ActivityGetDocumentDefinitionAllowedActions, so only the process definition and document
		/// identify the request.
		/// </summary>
		internal short ProcessDefinitionGetDocumentDefinitionAllowedActions(ProcessDefinition process, DocumentDefinition document, out Collection<Int16> actions)
		{
			try
			{
				SdtWFSDTFilter dummy = new SdtWFSDTFilter();
                short reply;
                GxSimpleCollection<short> gxactions;
                new pwflistdocumentallowedactions(context).execute("", process.Id, (short)0, document.Id, (short)0, out gxactions, out reply);
				actions = LoadNumericCollectionFromGXCollection(gxactions);
                return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The property name is passed as given; the value comes back through the out parameter.
		/// </summary>
		internal short ActivityGetPropertyValue(Activity activity, string propertyName, out string value)
		{
			try
			{
                short reply;
				new pwfgetpropertyvalue(context).execute(activity.ProcessDefinitionId, activity.Id, propertyName, out value, out reply);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Loads the returned rows as BusinessEvents with no class check.
		/// </summary>
		internal Collection<BusinessEvent> ActivityGetAttachedBusinessEvents(Activity activity)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxevents;
				new pwfgetactivityattachedbusinessevents(context).execute("", activity.ProcessDefinitionId, activity.Id, out gxevents, out reply);
				return LoadBusinessEventCollectionFromSdt(gxevents);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Assigns the role by id and commits.
		/// </summary>
		internal short ActivityAddRole(Activity activity, Role role)
		{
			try
			{
                short reply;
                new pwfactivityassignrole(context).execute(activity.ProcessDefinitionId, activity.Id, role.Id, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Unassigns the role by id and commits.
		/// </summary>
		internal short ActivityRemoveRole(Activity activity, Role role)
		{
			try
			{
                short reply;
				new pwfactivityunassignrole(context).execute(activity.ProcessDefinitionId, activity.Id, role.Id, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Lists the activity's applications in row order.
		/// </summary>
		internal Collection<ActivityApplication> ActivityGetApplications(Activity activity)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTActivityApplication> gxapps;
				new pwfgetactivityapplications(context).execute("", activity.ProcessDefinitionId, activity.Id, out gxapps, out reply);
				return LoadActivityApplicationCollectionFromSdt(gxapps);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The ActivityApplication is built with activity.GXContext rather than this instance's
		/// context, before the call, and is then filled from the returned row.
		/// </summary>
		internal short ActivityGetApplication(Activity activity, string platform, string type, out ActivityApplication app)
		{
			try
			{
				app = new ActivityApplication(activity.GXContext);
                short reply;
				SdtWFSDTActivityApplication gxapp;
				new pwfgetactivityapplication(context).execute("", activity.ProcessDefinitionId, activity.Id, platform, type, out gxapp, out reply);
				LoadActivityApplicationFromSdt(gxapp, app);
                return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Same as ActivityGetApplication, but selected by name instead of platform and type.
		/// </summary>
		internal short ActivityGetApplicationByName(Activity activity, string name, out ActivityApplication app)
		{
			try
			{
				app = new ActivityApplication(activity.GXContext);
                short reply;
				SdtWFSDTActivityApplication gxapp;
				new pwfgetactivityapplicationbyname(context).execute("", activity.ProcessDefinitionId, activity.Id, name, out gxapp, out reply);
				LoadActivityApplicationFromSdt(gxapp, app);
                return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Uses the same activity fetch as ActivityLoad, but copies only the node fields.
		/// </summary>
		internal void NodeLoad(Node node)
		{
			try
			{
                short reply;
				SdtWFSDTTasks_WFSDTTask gxact;
				new pwfgetactivity(context).execute("", node.ProcessDefinitionId, node.Id, out gxact, out reply);
				LoadNodeFromSdt(gxact, node);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// routeType is forwarded as given, and every returned node is kept.
		/// </summary>
		internal Collection<Node> NodeGetSuccessors(Node node, string routeType)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxnodes;
				new pwfgetsuccessiveactivities(context).execute("", node.ProcessDefinitionId, node.Id, routeType, out gxnodes, out reply);
				return LoadNodeCollectionFromSdt(gxnodes);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Mirrors NodeGetSuccessors with the predecessor procedure.
		/// </summary>
		internal Collection<Node> NodeGetPredecessors(Node node, string routeType)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxnodes;
				new pwfgetpredecessoractivities(context).execute("", node.ProcessDefinitionId, node.Id, routeType, out gxnodes, out reply);
				return LoadNodeCollectionFromSdt(gxnodes);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Same call as NodeGetSuccessors, but rows with Taskcls "G" or "E" are dropped and the
		/// rest become Activities.
		/// </summary>
		internal Collection<Activity> NodeGetSuccessiveActivities(Node node, string routeType)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxnodes;
				new pwfgetsuccessiveactivities(context).execute("", node.ProcessDefinitionId, node.Id, routeType, out gxnodes, out reply);
                return LoadActivityCollectionFromSdt(gxnodes);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Uses the same workitem fetch as WorkitemLoad but copies only the node instance fields.
		/// </summary>
		internal short NodeInstanceLoad(NodeInstance node)
		{
			try
			{
                short reply;
				SdtWFSDTWorkitems_WFSDTWorkitem gxw;
                new pwfgetworkitem(context).execute("", node.Id, out gxw, out reply);
				LoadNodeInstanceFromSdt(gxw, node);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Loads successor workitems as node instances, keeping every row.
		/// </summary>
		internal Collection<NodeInstance> NodeInstanceGetSuccessors(NodeInstance node, string routeType)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxnodes;
				new pwfgetsuccessorworkitems(context).execute("", node.Id, out gxnodes, out reply);
				return LoadNodeInstanceCollectionFromSdt(gxnodes);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Loads predecessor workitems as node instances, keeping every row.
		/// </summary>
		internal Collection<NodeInstance> NodeInstanceGetPredecessors(NodeInstance node, string routeType)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxnodes;
				new pwfgetpredecessorworkitems(context).execute("", node.Id, out gxnodes, out reply);
				return LoadNodeInstanceCollectionFromSdt(gxnodes);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}		

		/// <summary>
		/// Uses the same activity fetch as NodeLoad, adding the business-event fields.
		/// </summary>
		internal void BusinessEventLoad(BusinessEvent businessEvent)
		{
			try
			{
                short reply;
				SdtWFSDTTasks_WFSDTTask gxact;
				new pwfgetactivity(context).execute("", businessEvent.ProcessDefinitionId, businessEvent.Id, out gxact, out reply);
				LoadBusinessEventFromSdt(gxact, businessEvent);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Uses the same activity fetch as NodeLoad, adding the gateway type.
		/// </summary>
		internal void GatewayLoad(Gateway gateway)
		{
			try
			{
                short reply;
				SdtWFSDTTasks_WFSDTTask gxact;
				new pwfgetactivity(context).execute("", gateway.ProcessDefinitionId, gateway.Id, out gxact, out reply);
				LoadGatewayFromSdt(gxact, gateway);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns the name straight from the procedure.
		/// </summary>
		internal string RoleGetName(Role role)
		{
			try
			{
                String name;
				new pwfdtrolgetname(context).execute(role.Id, out name);
				return name;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns the GUID straight from the procedure.
		/// </summary>
		internal string RoleGetGUID(Role role)
		{
			try
			{
                String guid;
				new pwfdtrolgetguid(context).execute(role.Id, out guid);
				return guid;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// A reply of 1 means true; any other reply means false.
		/// </summary>
		internal bool RoleHasParent(Role role)
		{
			try
			{
                short reply;
                new pwfdtrolhasparent(context).execute(role.Id, out reply);
				return ConvertGXBoolToBool(reply);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Same 1-means-true rule as RoleHasParent.
		/// </summary>
		internal bool RoleHasChildren(Role role)
		{
			try
			{
                short reply;
                new pwfdtrolhaschildren(context).execute(role.Id, out reply);
				return ConvertGXBoolToBool(reply);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns the parent role id as the procedure gives it.
		/// </summary>
		internal int RoleGetParent(Role role)
		{
			try
			{
                int id;
				new pwfdtrolgetparent(context).execute(role.Id, out id);
				return id;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Child roles are loaded into a RoleCollection.
		/// </summary>
		internal RoleCollection RoleGetChildren(Role role)
		{
			try
			{
                short reply;
                GXBaseCollection<SdtWFSDTRoles_WFSDTRole> gxrols;
				new pwflistchildroles(context).execute("", role.Id, out gxrols, out reply);
                return LoadRoleCollectionFromSdt(gxrols);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Users are loaded with Blocked and OutOfOffice converted from 1/0.
		/// </summary>
		internal Collection<User> RoleGetUsers(Role role)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTUsers_WFSDTUser> users;
				new pwflistroleusers(context).execute("", role.Id, out users, out reply);
				return LoadUserCollectionFromSdt(users);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Links the child by id and commits.
		/// </summary>
		internal short RoleAddChild(Role role, Role child)
		{
			try
			{
                short reply;
				new pwfdtroladdchild(context).execute(role.Id, child.Id, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Unlinks the child by id and commits.
		/// </summary>
		internal short RoleRemoveChild(Role role, Role child)
		{
			try
			{
                short reply;
				new pwfdtrolremchild(context).execute(role.Id, child.Id, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Adds the user to the role and commits.
		/// </summary>
		internal short RoleAddUser(Role role, User user)
		{
			try
			{
                short reply;
				new pwfdtroladduser(context).execute(role.Id, user.Id, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Removes the user from the role and commits.
		/// </summary>
		internal short RoleRemoveUser(Role role, User user)
		{
			try
			{
                short reply;
				new pwfdtrolremuser(context).execute(role.Id, user.Id, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The passed User is filled in place from the fetched row.
		/// </summary>
		internal short UserLoad(User user)
		{
			try
			{
                short reply;
				SdtWFSDTUsers_WFSDTUser gxUser;
				new pwfgetuser(context).execute("", user.Id, out gxUser, out reply);
				LoadUserFromSdt(gxUser, user);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Each known property name runs its own setter; names are case-sensitive. An unknown name
		/// runs no setter but still reaches Commit. value must be a string for Name, Email and
		/// Password, and a bool for Blocked and OutOfOffice; a wrong type throws
		/// InvalidCastException, which is not caught here.
		/// </summary>
		internal void UserSetProperty(User user, String name, Object value)
		{
			try
			{
				if (name == "Name")
					new pwfdtusrsetname(context).execute(user.Id, (string)value);
				if (name == "Email")
					new pwfdtusrsetemail(context).execute(user.Id, (string)value);
				if (name == "Password")
					new pwfdtusrsetpassword(context).execute(user.Id, (string)value);
				if (name == "Blocked")
					new pwfdtusrsetblocked(context).execute(user.Id, ConvertBoolToGXBool((bool)value));
				if (name == "OutOfOffice")
					new pwfdtusrsetoutoffice(context).execute(user.Id, ConvertBoolToGXBool((bool)value));
				
				Commit();
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Uses user.Session, not the user id, as the first argument. Rows with Taskcls "G" or "E"
		/// are then dropped.
		/// </summary>
		internal short UserGetWorklist(User user, Filter filter, Int16 order, out Collection<Workitem> workitems)
		{
			try
			{
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

				GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws;
				new pwfgetworklist(context).execute(user.Session, gxfilter, gxorder, out gxws, out count, out reply);
				workitems = LoadWorkitemCollectionFromSdt(gxws);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns the stored password string as the procedure gives it.
		/// </summary>
		internal string UserGetPassword(User user)
		{
			try
			{
                String password;
                new pwfdtusrgetpassword(context).execute(user.Id, out password);
				return password;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns the count straight from the procedure.
		/// </summary>
		internal Int64 UserGetWorkload(User user)
		{
			try
			{
                long count;
				new pwfdtusrgetwload(context).execute(user.Id, out count);
				return count;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// A reply of 1 means connected; anything else means not connected.
		/// </summary>
		internal bool UserGetConnected(User user)
		{
			try
			{
                short reply;
                new pwfdtusrisconnected(context).execute(user.Id, out reply);
				if (reply == 1)
					return true;
				return false;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Roles are loaded into a RoleCollection.
		/// </summary>
		internal RoleCollection UserGetRoles(User user)
		{
			try
			{
                short reply;
                GXBaseCollection<SdtWFSDTRoles_WFSDTRole> gxrols;
				new pwflistuserroles(context).execute("", user.Id, out gxrols, out reply);
                return LoadRoleCollectionFromSdt(gxrols);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Each restriction row becomes a unit, with its Code as the definition name.
		/// </summary>
		internal Collection<OrganizationalUnit> UserGetOrganizationalUnits(User user)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTRestrictions_WFSDTRestriction> gxrsts;
				new pwflistusrrst(context).execute("", user.Id, out gxrsts, out reply);
				return LoadOrganizationalUnitCollectionFromSdt(gxrsts);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Restrictions keep only the code and value of each row.
		/// </summary>
		internal short UserGetRoleRestrictions(User user, Role role, out Collection<Restriction> restrictions)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTRestrictions_WFSDTRestriction> gxrsts;
				new pwflistusrrolrst(context).execute("", user.Id, role.Id, out gxrsts, out reply);
				restrictions = LoadRestrictionCollectionFromSdt(gxrsts);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The unit is passed as its definition name and unit name.
		/// </summary>
		internal short UserGetOrganizationalUnitRoles(User user, OrganizationalUnit organizationalunit, out RoleCollection roles)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTRoles_WFSDTRole> gxrols;
				new pwflistusrrstroles(context).execute("", user.Id, organizationalunit.OrganizationalUnitDefinitionName, organizationalunit.Name, out gxrols, out reply);
				roles = LoadRoleCollectionFromSdt(gxrols);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Takes the user id where the other list calls take a session, and receives no count
		/// output.
		/// </summary>
		internal short UserListCreatableProcessDefinitions(User user, Filter filter, Int16 order, out Collection<ProcessDefinition> processDefinitions)
		{
			try
			{
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition> gxprcs;
                new pwflistusercreatableprocessdefinitions(context).execute(user.Id, gxfilter, gxorder, out gxprcs, out reply);
                processDefinitions = LoadProcessDefinitionCollectionFromSdt(gxprcs);
                return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Adds the role by id and commits.
		/// </summary>
		internal short UserAddRole(User user, Role role)
		{
			try
			{
                short reply;
				new pwfdtusraddrol(context).execute(user.Id, role.Id, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Removes the role by id and commits.
		/// </summary>
		internal short UserRemoveRole(User user, Role role)
		{
			try
			{
                short reply;
				new pwfdtusrremrol(context).execute(user.Id, role.Id, out reply);			
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Joins the trimmed definition and unit names as "definition@name", so " DEPT " and
		/// "SALES" give "DEPT@SALES". A null role sends role id 0.
		/// </summary>
		internal short UserAddRoleToOrganizationalUnit(User user, OrganizationalUnit OrganizationalUnit, Role role)
		{
			try
			{
                short reply;
				string restriction = OrganizationalUnit.OrganizationalUnitDefinitionName.Trim() + "@" + OrganizationalUnit.Name.Trim();
                int roleid = (role != null ? role.Id : 0);

				new pwfdtusraddrst(context).execute(user.Id, restriction, roleid, out reply);	
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Builds the same request as UserAddRoleToOrganizationalUnit.
		/// </summary>
		internal short UserAddOrganizationalUnit(User user, OrganizationalUnit OrganizationalUnit, Role role)
		{
			try
			{
                short reply;
                string restriction = OrganizationalUnit.OrganizationalUnitDefinitionName.Trim() + "@" + OrganizationalUnit.Name.Trim();
                int roleid = (role != null ? role.Id : 0);

                new pwfdtusraddrst(context).execute(user.Id, restriction, roleid, out reply);	
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Uses the same "definition@name" format and null-role rule, sent to the removal
		/// procedure.
		/// </summary>
		internal short UserRemoveOrganizationalUnit(User user, OrganizationalUnit OrganizationalUnit, Role role)
		{
			try
			{
                short reply;
                string restriction = OrganizationalUnit.OrganizationalUnitDefinitionName.Trim() + "@" + OrganizationalUnit.Name.Trim();
                int roleid = (role != null ? role.Id : 0);

                new pwfdtusrremrst(context).execute(user.Id, restriction, roleid, out reply);	
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Rebuilds by user id and commits.
		/// </summary>
		internal short UserRebuildWorklist(User user)
		{
			try
			{
                short reply;
				new pwfdtusrrebuild(context).execute(user.Id, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Blocks by user id and commits.
		/// </summary>
		internal short UserBlock(User user)
		{
			try
			{
                short reply;
				new pwfdtusrblock(context).execute(user.Id, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Unblocks by user id and commits.
		/// </summary>
		internal short UserUnblock(User user)
		{
			try
			{
                short reply;
                new pwfdtusrunblock(context).execute(user.Id, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Resets by user id and commits.
		/// </summary>
		internal short UserResetPassword(User user)
		{
			try
			{
                short reply;
				new pwfdtusrreset(context).execute(user.Id, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Resets by user id with its own procedure and commits.
		/// </summary>
		internal short UserResetPasswordByEmail(User user)
		{
			try
			{
                short reply;
				new pwfdtusrresetbyemail(context).execute(user.Id, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Current and new passwords are sent as given; the reply reports the outcome.
		/// </summary>
		internal short UserChangePassword(User user, string currentPwd, string newPwd)
		{
			try
			{
                short reply;
				new pwfdtusrchgpwd(context).execute(user.Id, currentPwd, newPwd, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Substitution is switched on only when substitute.Id is non-null and not blank after
		/// trimming; the substitute's id is then sent as the personal substitute. substitute itself
		/// must not be null, since its Id is read unconditionally.
		/// </summary>
		internal short UserSetOutOfOffice(User user, DateTime startDate, DateTime returnDate, string message, User substitute)
		{
			try
			{
                short reply;
				SdtWFSDTOOAData gxooa = new SdtWFSDTOOAData();
				gxooa.gxTpr_User = user.Id;
				gxooa.gxTpr_Startdate = startDate;
				gxooa.gxTpr_Returndate = returnDate;
				gxooa.gxTpr_Message = message;
				if (substitute.Id != null && !substitute.Id.Trim().Equals(""))
				{
					gxooa.gxTpr_Activesubstitution = (short)1;
                    gxooa.gxTpr_Personalsubstitute = substitute.Id;
				}
                else
                {
                    gxooa.gxTpr_Activesubstitution = (short)0;
                }

                new pwfoorprc(context).execute("", gxooa, out reply);						
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Always returns 0, because the procedure gives no reply.
		/// </summary>
		internal short UserDisableOutOfOffice(User user)
		{
			try
			{
                new pwfuoorprc(context).execute(user.Id);
				Commit();
                return 0;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Fetched by the definition's Name; type "I" maps to 1.
		/// </summary>
		internal void OrganizationalUnitDefinitionLoad(OrganizationalUnitDefinition rst)
		{
			try
			{
                short reply;
				SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition gxr;
				new pwfgetrestrictiondefinition(context).execute("", rst.Name, out gxr, out reply);				
				LoadOrganizationalUnitDefinitionFromSdt(gxr, rst);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Always returns 0, because the procedure gives no reply.
		/// </summary>
		internal short OrganizationalUnitDefinitionSetDescription(OrganizationalUnitDefinition ou, string dsc)
		{
			try
			{
				int retval = 0;
                new pwfdtrstdefsetdsc(context).execute(ou.Name, dsc);
				return (short)retval;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// propagable true sends 1 and false sends 0.
		/// </summary>
		internal short OrganizationalUnitDefinitionSetPropagable(OrganizationalUnitDefinition ou, bool propagable)
		{
			try
			{
                short reply = 0;
                new pwfdtrstdefsettype(context).execute(ou.Name, (short)(propagable ? 1 : 0), out reply);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// determinant is passed as a bool, not converted to 1 or 0.
		/// </summary>
		internal short OrganizationalUnitDefinitionSetDeterminant(OrganizationalUnitDefinition ou, bool determinant)
		{
			try
			{
                short reply = 0;
                new pwfdtrstdefsetdet(context).execute(ou.Name, determinant, out reply);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Fetched by Name, and the same "I" to 1 type mapping applies.
		/// </summary>
		internal void RestrictionDefinitionLoad(RestrictionDefinition rst)
		{
			try
			{
                short reply;
				SdtWFSDTRestrictionDefinitions_WFSDTRestrictionDefinition gxr;
                new pwfgetrestrictiondefinition(context).execute("", rst.Name, out gxr, out reply);
				LoadRestrictionDefinitionFromSdt(gxr, rst);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns only the value strings of the definition's units, in row order.
		/// </summary>
		internal Collection<String> RestrictionDefinitionGetValues(RestrictionDefinition rst)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTRestrictions_WFSDTRestriction> gxrsts;
				new pwflstrstval(context).execute("", rst.Name, out gxrsts, out reply);				
				return LoadStringCollectionFromOrganizationalUnitValuesSdt(gxrsts);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Adds a value to the definition by name and commits.
		/// </summary>
		internal short RestrictionDefinitionAddValue(RestrictionDefinition rst, string value)
		{
			try
			{
                short reply;
				new pwfaddrstval(context).execute("", rst.Name, value, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Removes a value from the definition by name and commits.
		/// </summary>
		internal short RestrictionDefinitionRemoveValue(RestrictionDefinition rst, string value)
		{
			try
			{
                short reply;
				new pwfdelrstval(context).execute("", rst.Name, value, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Fetched by definition name and unit name; the passed unit is filled in place.
		/// </summary>
		internal short OrganizationalUnitLoad(OrganizationalUnit ou)
		{
			try
			{
                short reply;
				SdtWFSDTRestrictions_WFSDTRestriction gxr;
				new pwfgetrestriction(context).execute("", ou.OrganizationalUnitDefinitionName, ou.Name, out gxr, out reply);
                LoadOrganizationalUnitFromSdt(gxr, ou);
                return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Builds a restriction SDT with the definition name as Code and the unit name as Value to
		/// select the users.
		/// </summary>
		internal Collection<User> OrganizationalUnitGetUsers(OrganizationalUnit ou)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTUsers_WFSDTUser> gxusers;
                SdtWFSDTRestrictions_WFSDTRestriction rst = new SdtWFSDTRestrictions_WFSDTRestriction();
                rst.gxTpr_Code = ou.OrganizationalUnitDefinitionName;
                rst.gxTpr_Value = ou.Name;
                new pwflistrstusers(context).execute("", rst, out gxusers, out reply);
				return LoadUserCollectionFromSdt(gxusers);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Always returns 0, because the procedure gives no reply.
		/// </summary>
		internal short OrganizationalUnitSetDescription(OrganizationalUnit ou, string dsc)
		{
			try
			{
				int retval = 0;
                new pwfdtrstsetdsc(context).execute(ou.OrganizationalUnitDefinitionName, ou.Name, dsc);
				return (short)retval;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The passed ProcessInstance is filled in place, with its subject trimmed.
		/// </summary>
		internal short ProcessInstanceLoad(ProcessInstance processInstance)
		{
			try
			{
                short reply;
				SdtWFSDTProcessInstances_WFSDTProcessInstance gxpi;
				new pwfgetprocessinstance(context).execute("", processInstance.Id, out gxpi, out reply);
				LoadProcessInstanceFromSdt(gxpi, processInstance);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Same dispatch as UserSetProperty. Priority must be a boxed Int16, since a boxed int
		/// throws InvalidCastException. WarningTime and DeadlineTime must be DateTime, and Calendar
		/// must be a Calendar whose Id is sent. Unknown names still commit.
		/// </summary>
		internal void ProcessInstanceSetProperty(ProcessInstance pi, string name, Object value)
		{
			try
			{
				if (name == "Subject")
					new pwfdtpisetsubject(context).execute(pi.Id, (string)value);
				if (name == "Priority")
					new pwfdtpisetpty(context).execute(pi.Id, (Int16)value);
				if (name == "Comments")
					new pwfdtpisetcomm(context).execute(pi.Id, (string)value);
				if (name == "WarningTime")
					new pwfdtpisetwrntime(context).execute(pi.Id, (DateTime)value);
				if (name == "DeadlineTime")
					new pwfdtpisetdlntime(context).execute(pi.Id, (DateTime)value);
				if (name == "Owner")
					new pwfdtpisetcreator(context).execute(pi.Id, (string)value);
				if (name == "Calendar")
					new pwfdtpisetcal(context).execute(pi.Id, ((Calendar)value).Id);
				Commit();
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns the instance's application data, keyed by the instance id.
		/// </summary>
		internal Collection<ApplicationData> ProcessInstanceGetApplicationData(ProcessInstance pi)
		{
			try
			{
                short reply;
                GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem> gxappdatas;
                new pwflpiappdata(context).execute("", pi.Id, out gxappdatas, out reply);
                return LoadApplicationDataCollectionFromSdt(gxappdatas);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// On a reply of 0 the name is stored trimmed and upper-cased, so " amount " becomes
		/// "AMOUNT". Any other reply gives an ApplicationData with instance 0 and an empty name.
		/// The reply is returned either way.
		/// </summary>
		internal short ProcessInstanceGetApplicationDataByName(ProcessInstance processInstance, String name, out ApplicationData appData)
		{
			try
			{
                short reply;
                String id;
                new pwfdtpigetappdatabyname(context).execute(processInstance.Id, name, out id, out reply);
                if (reply == 0)
                {
                    appData = new ApplicationData(context, processInstance.Id, name.Trim().ToUpper());
                }
                else
                {
                    appData = new ApplicationData(context, 0, "");
                }
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns the instance's documents in row order.
		/// </summary>
		internal Collection<DocumentInstance> ProcessInstanceGetDocumentInstances(ProcessInstance pi)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> gxids;
				new pwflistprocessinstancedocuments(context).execute("", pi.Id, out gxids, out reply);
				return LoadDocumentInstanceCollectionFromSdt(gxids);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns the comments straight from the procedure.
		/// </summary>
		internal string ProcessInstanceGetComments(ProcessInstance pi)
		{
			try
			{
                String comments;
				new pwfdtpigetcomm(context).execute(pi.Id, out comments);
				return comments;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns only the direct child instances.
		/// </summary>
		internal Collection<ProcessInstance> ProcessInstanceGetChildren(ProcessInstance pi)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance> gxpis;
				new pwfgetprocessinstancechildren(context).execute("", pi.Id, out gxpis, out reply);
				return LoadProcessInstanceCollectionFromSdt(gxpis);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns every descendant instance, using the recursive procedure.
		/// </summary>
		internal Collection<ProcessInstance> ProcessInstanceGetRecursiveChildren(ProcessInstance pi)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance> gxpis;
                new pwfgetprocessinstancerecursivechildren(context).execute("", pi.Id, out gxpis, out reply);
				return LoadProcessInstanceCollectionFromSdt(gxpis);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Passes an empty class argument, then drops rows whose Taskcls is "G" or "E".
		/// </summary>
		internal Collection<Workitem> ProcessInstanceGetWorkitems(ProcessInstance pi)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws;
				new pwflistprocessinstanceworkitems(context).execute("", pi.Id, "", out gxws, out reply);
				return LoadWorkitemCollectionFromSdt(gxws);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Same call as ProcessInstanceGetWorkitems, but every row is kept as a NodeInstance.
		/// </summary>
		internal Collection<NodeInstance> ProcessInstanceGetNodeInstances(ProcessInstance pi)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws;
				new pwflistprocessinstanceworkitems(context).execute("", pi.Id, "", out gxws, out reply);
				return LoadNodeInstanceCollectionFromSdt(gxws);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Requests class "E" and loads every returned row as a BusinessEventInstance.
		/// </summary>
		internal Collection<BusinessEventInstance> ProcessInstanceGetBusinessEventInstances(ProcessInstance pi)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws;
				new pwflistprocessinstanceworkitems(context).execute("", pi.Id, "E", out gxws, out reply);
				return LoadCollectionBusinessEventInstanceFromSdt(gxws);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Same call as ProcessInstanceGetWorkitems, but keeps only rows with Active equal to 1 and
		/// applies no class check.
		/// </summary>
		internal Collection<Workitem> ProcessInstanceGetActiveWorkitems(ProcessInstance pi)
		{
			try
			{
                short reply;
                GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws;
				new pwflistprocessinstanceworkitems(context).execute("", pi.Id, "", out gxws, out reply);
				return LoadActiveWorkitemCollectionFromSdt(gxws);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Recursive variant; rows with Taskcls "G" or "E" are dropped.
		/// </summary>
		internal Collection<Workitem> ProcessInstanceGetRecursiveWorkitems(ProcessInstance pi)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws;
				new pwflistprocessinstancerecursiveworkitems(context).execute("", pi.Id, out gxws, out reply);
				return LoadWorkitemCollectionFromSdt(gxws);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Participants are loaded as full User rows.
		/// </summary>
		internal Collection<User> ProcessInstanceGetParticipants(ProcessInstance pi)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTUsers_WFSDTUser> gxusers;
				new pwfgetprocessinstanceparticipants(context).execute("", pi.Id, out gxusers, out reply);
				return LoadUserCollectionFromSdt(gxusers);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The instance's restriction rows become organizational units.
		/// </summary>
		internal Collection<OrganizationalUnit> ProcessInstanceGetOrganizationalUnits(ProcessInstance pi)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTRestrictions_WFSDTRestriction> gxrsts;
				new pwflistpirst(context).execute("", pi.Id, out gxrsts, out reply);
				return LoadOrganizationalUnitCollectionFromSdt(gxrsts);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Starts the instance by id and commits.
		/// </summary>
		internal short ProcessInstanceStart(ProcessInstance processInstance)
		{
			try
			{
                short reply;
                new pwfdtpistart(context).execute(processInstance.Id, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The activity is sent as "processDefinitionId@activityId", for example "7@12".
		/// Reactivate, CreateWorkitem, GetWorkitemByActivity and PreassignWorkitem build the same
		/// format.
		/// </summary>
		internal short ProcessInstanceStartFrom(ProcessInstance processInstance, Activity activity)
		{
			try
			{
                short reply;
				String activityid = activity.ProcessDefinitionId.ToString().Trim() + "@" + activity.Id.ToString().Trim();
                new pwfdtpistartfrom(context).execute(processInstance.Id, activityid, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Suspends by instance id and commits.
		/// </summary>
		internal short ProcessInstanceSuspend(ProcessInstance processInstance)
		{
			try
			{
                short reply;
                new pwfdtpisuspend(context).execute(processInstance.Id, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Resumes by instance id and commits.
		/// </summary>
		internal short ProcessInstanceResume(ProcessInstance processInstance)
		{
			try
			{
                short reply;
                new pwfdtpiresume(context).execute(processInstance.Id, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Aborts by instance id and commits.
		/// </summary>
		internal short ProcessInstanceAbort(ProcessInstance processInstance)
		{
			try
			{
                short reply;
                new pwfdtpiabort(context).execute(processInstance.Id, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Uses the same "definition@activity" string as ProcessInstanceStartFrom.
		/// </summary>
		internal short ProcessInstanceReactivate(ProcessInstance processInstance, Activity activity)
		{
			try
			{
                short reply;
                String activityid = activity.ProcessDefinitionId.ToString().Trim() + "@" + activity.Id.ToString().Trim();
				new pwfdtpireactivate(context).execute(processInstance.Id, activityid, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The state string is passed as given; Commit follows.
		/// </summary>
		internal short ProcessInstanceChangeState(ProcessInstance processInstance, string state)
		{
			try
			{
                short reply;
                new pwfdtpichgstate(context).execute(processInstance.Id, state, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Migrates by instance id and commits.
		/// </summary>
		internal short ProcessInstanceMigrateToActiveVersion(ProcessInstance processInstance)
		{
			try
			{
                short reply;
				new pwfmigratetoactiveversion(context).execute("", processInstance.Id, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Commit runs first; the Workitem holds only the new id.
		/// </summary>
		internal short ProcessInstanceCreateWorkitem(ProcessInstance processInstance, Activity activity, out Workitem workitem)
		{
			try
			{
                short reply;
                String activityid = activity.ProcessDefinitionId.ToString().Trim() + "@" + activity.Id.ToString().Trim();
				long workitemId;
				new pwfdtpicreateworkitem(context).execute(processInstance.Id, activityid, out workitemId, out reply);				
				Commit();
				workitem = new Workitem(context, workitemId);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// A read, so there is no Commit. The Workitem holds only the id that was found.
		/// </summary>
		internal short ProcessInstanceGetWorkitemByActivity(ProcessInstance processInstance, Activity activity, out Workitem workitem)
		{
			try
			{
                short reply;
                String activityid = activity.ProcessDefinitionId.ToString().Trim() + "@" + activity.Id.ToString().Trim();
                long workitemId;
				new pwfdtpigetworkitem(context).execute(processInstance.Id, activityid, out workitemId, out reply);				
				workitem = new Workitem(context, workitemId);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Sends the activity string and the user id, then commits.
		/// </summary>
		internal short ProcessInstancePreassignWorkitem(ProcessInstance processInstance, Activity activity, User user)
		{
			try
			{
                short reply;
                String activityid = activity.ProcessDefinitionId.ToString().Trim() + "@" + activity.Id.ToString().Trim();
				new pwfdtpiassworkitem(context).execute(processInstance.Id, activityid, user.Id, out reply);			
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}


		/// <summary>
		/// The unit goes as a trimmed "definition@name" string, and rebuild is sent as 1 or 0.
		/// </summary>
		internal short ProcessInstanceAddOrganizationalUnit(ProcessInstance processInstance, OrganizationalUnit OrganizationalUnit, bool rebuild)
		{
			try
			{
                short reply;
				string restr = OrganizationalUnit.OrganizationalUnitDefinitionName.Trim() + "@" + OrganizationalUnit.Name.Trim();
				new pwfdtpiaddrst(context).execute(processInstance.Id, restr, ConvertBoolToGXBool(rebuild), out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Uses the same string format and rebuild flag as the add variant.
		/// </summary>
		internal short ProcessInstanceRemoveOrganizationalUnit(ProcessInstance processInstance, OrganizationalUnit OrganizationalUnit, bool rebuild)
		{
			try
			{
                short reply;
				string restr = OrganizationalUnit.OrganizationalUnitDefinitionName.Trim() + "@" + OrganizationalUnit.Name.Trim();
				new pwfdtpiremrst(context).execute(processInstance.Id, restr, ConvertBoolToGXBool(rebuild), out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Always returns 0, because the procedure gives no reply.
		/// </summary>
		internal short ProcessInstanceRebuildWorklist(ProcessInstance processInstance)
		{
			try
			{
				new pwfupdwrklstprcinst(context).execute(processInstance.Id);				
				Commit();
				return 0;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

        /// <summary>
        /// The signal string is passed as given; Commit follows.
        /// </summary>
        internal short ProcessInstanceThrowSignal(ProcessInstance processInstance, string signal)
        {
            try
            {
                short reply;
                new pwfdtpithrowsignal(context).execute(processInstance.Id, signal, out reply);
                Commit();
                return reply;
            }
            catch (GXInterop.Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

		/// <summary>
		/// Attributes are built without a context.
		/// </summary>
		internal Collection<Attribute> ProcessInstanceGetExtendedAttributes(ProcessInstance processInstance)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> gxatts;
				new pwfgetprocessinstanceattributes(context).execute("", processInstance.Id, out gxatts, out reply);
				return LoadAttributeCollectionFromSdt(gxatts);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// A new Attribute is filled from the single returned row.
		/// </summary>
		internal short ProcessInstanceGetAttributeByName(ProcessInstance processInstance, string name, out Attribute attribute)
		{
			try
			{
                short reply;
                SdtWFSDTAttributes_WFSDTAttribute gxparameter;
				new pwfprocessinstancegetattributebyname(context).execute(processInstance.Id, name, out gxparameter, out reply);
                attribute = new Attribute();
                LoadAttributeFromSdt(gxparameter, attribute);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Only the attribute's Name and Value are sent.
		/// </summary>
		internal short ProcessInstanceAddAttribute(ProcessInstance processInstance, Attribute attribute)
		{
			try
			{
                short reply = 0;
                SdtWFSDTAttributes_WFSDTAttribute gxparameter = new SdtWFSDTAttributes_WFSDTAttribute();
				gxparameter.gxTpr_Name = attribute.Name;
				gxparameter.gxTpr_Value = attribute.Value;
				new pwfprocessinstanceaddattribute(context).execute("", processInstance.Id, gxparameter, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Only Name and Value identify the attribute to remove.
		/// </summary>
		internal short ProcessInstanceRemoveAttribute(ProcessInstance processInstance, Attribute attribute)
		{
			try
			{
                short reply = 0;
                SdtWFSDTAttributes_WFSDTAttribute gxparameter = new SdtWFSDTAttributes_WFSDTAttribute();
				gxparameter.gxTpr_Name = attribute.Name;
				gxparameter.gxTpr_Value = attribute.Value;
				new pwfprocessinstanceremoveattribute(context).execute("", processInstance.Id, gxparameter, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The passed Workitem is filled in place with all seventeen fields.
		/// </summary>
		internal short WorkitemLoad(Workitem workitem)
		{
			try
			{
                short reply;
				SdtWFSDTWorkitems_WFSDTWorkitem gxw;
                new pwfgetworkitem(context).execute("", workitem.Id, out gxw, out reply);
				LoadWorkitemFromSdt(gxw, workitem);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Priority must be a boxed Int16, and Warning and Deadline must be DateTime. These names
		/// differ from ProcessInstanceSetProperty's WarningTime and DeadlineTime, so a misnamed
		/// property runs no setter but still commits.
		/// </summary>
		internal void WorkitemSetProperty(Workitem workitem, string name, Object value)
		{
			try
			{
				if (name == "Priority")
					new pwfdtwisetpty(context).execute(workitem.Id, (Int16)value);
				if (name == "Comments")
					new pwfdtwisetcomm(context).execute(workitem.Id, (string)value);
				if (name == "Warning")
					new pwfdtwisetwrntime(context).execute(workitem.Id, (DateTime)value);
				if (name == "Deadline")
					new pwfdtwisetdlntime(context).execute(workitem.Id, (DateTime)value);
				
				Commit();
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns the comments straight from the procedure.
		/// </summary>
		internal string WorkitemGetComments(Workitem workitem)
		{
			try
			{
                String comm;
                new pwfdtwigetcomm(context).execute(workitem.Id, out comm);
				return comm;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Candidates are loaded as full User rows.
		/// </summary>
		internal short WorkitemGetParticipantCandidates(Workitem workitem, out Collection<User> users)
		{
			try
			{
                short reply;
                GXBaseCollection<SdtWFSDTUsers_WFSDTUser> gxusers;
                new pwfgetworkitemparticipantcandidates(context).execute("", workitem.Id, out gxusers, out reply);
				users = LoadUserCollectionFromSdt(gxusers);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Builds each User from the collaborator's user id only, with its other fields unset.
		/// </summary>
		internal short WorkitemGetCollaborators(Workitem workitem, out Collection<User> users)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTCollaborator> gxusers;
				new pwfgetworkitemcollaborators(context).execute("", workitem.Id, out gxusers, out reply);
				users = new Collection<User>();
				foreach (SdtWFSDTCollaborator collaborator in gxusers)
				{
					User u = new User(context, collaborator.gxTpr_Userid);
					users.Add(u);
				}
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Uses a filter with only Workitemid set and an empty order string. The count is not
		/// returned.
		/// </summary>
		internal short WorkitemGetDocumentInstances(Workitem workitem, out Collection<DocumentInstance> documentInstances)
		{
			try
			{
                short reply;
				long count;
				SdtWFSDTFilter filter = new SdtWFSDTFilter();
				filter.gxTpr_Workitemid = workitem.Id;
				GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> gxdocs;
                new pwflistdocuments(context).execute("", filter, "", out gxdocs, out count, out reply);
				documentInstances = LoadDocumentInstanceCollectionFromSdt(gxdocs);				
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The short reply is used as the activity id and paired with this workitem's process
		/// definition id.
		/// </summary>
		internal Activity WorkitemGetPreviousActivity(Workitem workitem)
		{
			try
			{
                short reply;
				new pwfdtwigetpreviousactivity(context).execute(workitem.Id, out reply);
				return new Activity(context, workitem.ProcessDefinitionId, reply);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns a Workitem holding only the previous id.
		/// </summary>
		internal Workitem WorkitemGetPrevious(Workitem workitem)
		{
			try
			{
                long prev;
				new pwfdtwigetprevious(context).execute(workitem.Id, out prev);
				return new Workitem(context, prev);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Completes by workitem id and commits.
		/// </summary>
		internal short WorkitemComplete(Workitem workitem)
		{
			try
			{
                short reply;
				new pwfdtwicomplete(context).execute(workitem.Id, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Assigns the workitem to the user and commits.
		/// </summary>
		internal short WorkitemAssign(Workitem workitem, User user)
		{
			try
			{
                short reply;
				new pwfdtwiassign(context).execute(workitem.Id, user.Id, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Clears the assignment and commits.
		/// </summary>
		internal short WorkitemUnassign(Workitem workitem)
		{
			try
			{
                short reply;
				new pwfdtwiunassign(context).execute(workitem.Id, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Assigns the workitem to a role and commits.
		/// </summary>
		internal short WorkitemAssignRole(Workitem workitem, Role role)
		{
			try
			{
                short reply;
				new pwfdtwiassignrole(context).execute(workitem.Id, role.Id, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Moves the workitem from the source user to the target user and commits.
		/// </summary>
		internal short WorkitemReassign(Workitem workitem, User source, User target)
		{
			try
			{
                short reply;
				new pwfdtwireassign(context).execute(workitem.Id, source.Id, target.Id, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The state string is passed as given; Commit follows.
		/// </summary>
		internal short WorkitemChangeState(Workitem workitem, string state)
		{
			try
			{
                short reply;
				new pwfdtwichgstate(context).execute(workitem.Id, state, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Builds "processDefinitionId@activityId" without Trim. Numeric ToString adds no padding,
		/// so the result matches the trimmed form built elsewhere.
		/// </summary>
		internal short WorkitemSelectOptional(Workitem workitem, Activity activity)
		{
			try
			{
                short reply;
                String activityid = activity.ProcessDefinitionId.ToString() + "@" + activity.Id.ToString();
				new pwfdtwiselopt(context).execute(workitem.Id, activityid, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Commit runs before the new workitem is built from the returned id.
		/// </summary>
		internal short WorkitemDelegate(Workitem workitem, User user, out Workitem newWorkitem)
		{
			try
			{
                short reply;
				long newWorkitemId;
				new pwfdtwidelegateuser(context).execute(workitem.Id, user.Id, out newWorkitemId, out reply);				
				Commit();
				newWorkitem = new Workitem(context, newWorkitemId);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Follows the same pattern as WorkitemDelegate, with the collaborate procedure.
		/// </summary>
		internal short WorkitemCollaborate(Workitem workitem, User user, out Workitem newWorkitem)
		{
			try
			{
                short reply;
				long newWorkitemId;
				new pwfdtwicollaborate(context).execute(workitem.Id, user.Id, out newWorkitemId, out reply);				
				Commit();
				newWorkitem = new Workitem(context, newWorkitemId);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Delegates to a role by id; Commit runs before the new workitem is built.
		/// </summary>
		internal short WorkitemDelegateToRole(Workitem workitem, Role role, out Workitem newWorkitem)
		{
			try
			{
                short reply;
				long newWorkitemId;
				new pwfdtwidelegaterole(context).execute(workitem.Id, role.Id, out newWorkitemId, out reply);				
				Commit();
				newWorkitem = new Workitem(context, newWorkitemId);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Skips by workitem id and commits.
		/// </summary>
		internal short WorkitemSkip(Workitem workitem)
		{
			try
			{
                short reply;
				new pwfdtwiskip(context).execute(workitem.Id, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Undoes by workitem id and commits.
		/// </summary>
		internal short WorkitemUndo(Workitem workitem)
		{
			try
			{
                short reply;
				new pwfdtwiundo(context).execute(workitem.Id, out reply);				
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The message is sent as given; there is no reply.
		/// </summary>
		internal void WorkitemPostConditionFailed(Workitem workitem, string message)
		{
			try
			{
				new pwfdtwipostcondfailed(context).execute(workitem.Id, message);
				Commit();
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}		

        /// <summary>
        /// The error string is passed as given, and the reply is returned after Commit.
        /// </summary>
        internal short WorkitemThrowError(Workitem workitem, string strError)
        {
            try
            {
                short reply;
                new pwfdtwithrowerror(context).execute(workitem.Id, strError, out reply);
                Commit();
                return reply;
            }
            catch (GXInterop.Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// The answer comes back in required, and the method always returns 0.
        /// </summary>
        internal short WorkitemIsDocumentActionRequired(Workitem workitem, DocumentDefinition document, Int16 action, out Int16 required)
		{
			try
			{
				int retval = 0;
                new pwfinternalpendingdocumentactions(context).execute(workitem.Id, document.Id, action, out required);
				return (short)retval;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The answer comes back in authorized, and the method always returns 0.
		/// </summary>
		internal short WorkitemIsDocumentActionAuthorized(Workitem workitem, User user, DocumentDefinition document, Int16 action, out Int16 authorized)
		{
			try
			{
				int retval = 0;
                new pwfinternalauthorizedocumentaction(context).execute(user.Id, workitem.Id, document.Id, action, out authorized);
				return (short)retval;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Passes document 0 and action 0 to the same procedure as
		/// WorkitemIsDocumentActionRequired. The answer is in pending, and the method always
		/// returns 0.
		/// </summary>
		internal short WorkitemHasRequiredDocumentActions(Workitem workitem, out Int16 pending)
		{
			try
			{
				int retval = 0;
				new pwfinternalpendingdocumentactions(context).execute(workitem.Id, 0L, (short)0, out pending);
				return (short)retval;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Attributes are built without a context.
		/// </summary>
		internal Collection<Attribute> WorkitemGetExtendedAttributes(Workitem workitem)
		{
			try
			{
                short reply;
				GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> gxatts;
				new pwfgetworkitemattributes(context).execute("", workitem.Id, out gxatts, out reply);
				return LoadAttributeCollectionFromSdt(gxatts);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// A new Attribute is filled from the single returned row.
		/// </summary>
		internal short WorkitemGetAttributeByName(Workitem workitem, string name, out Attribute attribute)
		{
			try
			{
                short reply;
                SdtWFSDTAttributes_WFSDTAttribute gxparameter;
				new pwfworkitemgetattributebyname(context).execute(workitem.Id, name, out gxparameter, out reply);
                attribute = new Attribute();
                LoadAttributeFromSdt(gxparameter, attribute);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Only the attribute's Name and Value are sent.
		/// </summary>
		internal short WorkitemAddAttribute(Workitem workitem, Attribute attribute)
		{
			try
			{
                short reply = 0;
				SdtWFSDTAttributes_WFSDTAttribute gxparameter = new SdtWFSDTAttributes_WFSDTAttribute();
				gxparameter.gxTpr_Name = attribute.Name;
				gxparameter.gxTpr_Value = attribute.Value;
				new pwfworkitemaddattribute(context).execute("", workitem.Id, gxparameter, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Only Name and Value identify the attribute to remove.
		/// </summary>
		internal short WorkitemRemoveAttribute(Workitem workitem, Attribute attribute)
		{
			try
			{
                short reply = 0;
				SdtWFSDTAttributes_WFSDTAttribute gxparameter = new SdtWFSDTAttributes_WFSDTAttribute();
				gxparameter.gxTpr_Name = attribute.Name;
				gxparameter.gxTpr_Value = attribute.Value;
				new pwfworkitemremoveattribute(context).execute("", workitem.Id, gxparameter, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Fetched by process definition id and name; the definition is filled in place.
		/// </summary>
		internal void ApplicationDataDefinitionLoad(ApplicationDataDefinition appData)
		{
			try
			{
                short reply;
				SdtWFSDTAppData_WFSDTAppDataItem gxapp;
				new pwfgetapplicationdatadefinition(context).execute("", appData.ProcessDefinitionId, appData.Name, out gxapp, out reply);
				LoadApplicationDataDefinitionFromSdt(gxapp, appData);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Fetched by process instance id and name; the data is filled in place.
		/// </summary>
		internal void ApplicationDataLoad(ApplicationData appData)
		{
			try
			{
                short reply;
				SdtWFSDTAppData_WFSDTAppDataItem gxapp;
				new pwfgetapplicationdata(context).execute("", appData.ProcessInstanceId, appData.Name, out gxapp, out reply);
				LoadApplicationDataFromSdt(gxapp, appData);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}		

		/// <summary>
		/// The typed get and set methods for app data swallow errors and return 0. Their arguments
		/// go by ref, matching the procedure signature. value starts as "" and is reset to "" on
		/// error.
		/// </summary>
		internal short ApplicationDataGetCharacterValue(long processInstanceId, string name, out string value)
		{
			try
			{
				value = "";
                short reply = 0;
				new pwfgetchar(context).execute(ref processInstanceId, ref name, ref value, ref reply);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				value = string.Empty;
				return (short)0;
			}
		}

		/// <summary>
		/// Commit follows a successful write.
		/// </summary>
		internal short ApplicationDataSetCharacterValue(long processInstanceId, string name, string value)
		{
			try
			{
                short reply = 0;
				new pwfsetchar(context).execute(ref processInstanceId, ref name, ref value, ref reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception)
			{
				return (short)0;
			}
		}

		/// <summary>
		/// value is set to 0 before the try, so it stays 0 if the call throws.
		/// </summary>
		internal short ApplicationDataGetNumericValue(long processInstanceId, string name, out Decimal value)
		{
			value = 0;
			try
			{
                short reply = 0;
				new pwfgetnum(context).execute(ref processInstanceId, ref name, ref value, ref reply);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				return (short)0;
			}
		}

		/// <summary>
		/// Commit follows a successful write.
		/// </summary>
		internal short ApplicationDataSetNumericValue(long processInstanceId, string name, Decimal value)
		{
			try
			{
                short reply = 0;
				new pwfsetnum(context).execute(ref processInstanceId, ref name, ref value, ref reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception)
			{
				return (short)0;
			}
		}

		/// <summary>
		/// value starts at DateTime.MinValue and keeps it on error.
		/// </summary>
		internal short ApplicationDataGetDateTimeValue(long processInstanceId, string name, out DateTime value)
		{
			value = DateTime.MinValue;
			try
			{
                short reply = 0;				
				new pwfgetdtime(context).execute(ref processInstanceId, ref name, ref value, ref reply);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				return (short)0;
			}
		}

		/// <summary>
		/// Commit follows a successful write.
		/// </summary>
		internal short ApplicationDataSetDateTimeValue(long processInstanceId, string name, DateTime value)
		{
			try
			{
                short reply = 0;
				new pwfsetdtime(context).execute(ref processInstanceId, ref name, ref value, ref reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception)
			{
				return (short)0;
			}
		}

		/// <summary>
		/// value starts at DateTime.MinValue and keeps it on error.
		/// </summary>
		internal short ApplicationDataGetDateValue(long processInstanceId, string name, out DateTime value)
		{
			value = DateTime.MinValue;
			try
			{
                short reply = 0;
				new pwfgetdate(context).execute(ref processInstanceId, ref name, ref value, ref reply);
				return reply;
			}
			catch (GXInterop.Exception)
			{
				return (short)0;
			}
		}

		/// <summary>
		/// Commit follows a successful write.
		/// </summary>
		internal short ApplicationDataSetDateValue(long processInstanceId, string name, DateTime value)
		{
			try
			{
                short reply = 0;
                new pwfsetdate(context).execute(ref processInstanceId, ref name, ref value, ref reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception)
			{
				return (short)0;
			}
		}

		/// <summary>
		/// Keys the data as "processInstanceId@trimmedName", so 42 and " AMOUNT " give "42@AMOUNT",
		/// and index selects the element. Returns 0 on success and -1 on error, the only app-data
		/// method here with a distinct error code.
		/// </summary>
		internal short ApplicationDataGetValue(long processInstanceId, string name, Int16 index, out string value)
		{
			try
			{
				String id = processInstanceId.ToString().Trim() + "@" + name.Trim();
				new pwfdtadgetvaluebyindex(context).execute(id, index, out value);
				return (short)0;
			}
			catch (GXInterop.Exception)
			{
				value = string.Empty;
				return (short)-1;
			}
		}

		/// <summary>
		/// Same "id@name" key; it returns 0 both on success and on error.
		/// </summary>
		internal short ApplicationDataSetValue(long processInstanceId, string name, Int16 index, string value)
		{
			try
			{
				String id = processInstanceId.ToString().Trim() + "@" + name.Trim();
				new pwfdtadsetvaluebyindex(context).execute(id, index, value);
				Commit();
				return (short)0;
			}
			catch (GXInterop.Exception)
			{
				return (short)0;
			}
		}

		/// <summary>
		/// Appends a value under the same "id@name" key.
		/// </summary>
		internal short ApplicationDataAddValue(long processInstanceId, string name, string value)
		{
			try
			{
				String id = processInstanceId.ToString().Trim() + "@" + name.Trim();
				new pwfdtadaddvalue(context).execute(id, value);
				Commit();
				return (short)0;
			}
			catch (GXInterop.Exception)
			{
				return (short)0;
			}
		}

		/// <summary>
		/// Removes the element at index under the same key.
		/// </summary>
		internal short ApplicationDataRemove(long processInstanceId, string name, Int16 index)
		{
			try
			{
				String id = processInstanceId.ToString().Trim() + "@" + name.Trim();
				new pwfdtadremove(context).execute(id, index);
				Commit();
				return (short)0;
			}
			catch (GXInterop.Exception)
			{
				return (short)0;
			}
		}

		/// <summary>
		/// Clears all values under the same key.
		/// </summary>
		internal short ApplicationDataClear(long processInstanceId, string name)
		{
			try
			{
				String id = processInstanceId.ToString().Trim() + "@" + name.Trim();
				new pwfdtadclear(context).execute(id);
				Commit();
				return (short)0;
			}
			catch (GXInterop.Exception)
			{
				return (short)0;
			}
		}

		/// <summary>
		/// type is "" on error.
		/// </summary>
		internal short ApplicationDataGetType(long processInstanceId, string name, out string type)
		{
			try
			{
				String id = processInstanceId.ToString().Trim() + "@" + name.Trim();
				new pwfdtadgettype(context).execute(id, out type);
				return (short)0;
			}
			catch (GXInterop.Exception)
			{
				type = string.Empty;
				return (short)0;
			}
		}

		/// <summary>
		/// length is 0 on error.
		/// </summary>
		internal short ApplicationDataGetLength(long processInstanceId, string name, out Int16 length)
		{
			try
			{
				String id = processInstanceId.ToString().Trim() + "@" + name.Trim();
				new pwfdtadgetlength(context).execute(id, out length);
				return (short)0;
			}
			catch (GXInterop.Exception)
			{
				length = 0;
				return (short)0;
			}
		}

        /// <summary>
        /// count is 0 on error.
        /// </summary>
        internal short ApplicationDataGetCount(long processInstanceId, string name, out Int16 count)
		{
			try
			{
				String id = processInstanceId.ToString().Trim() + "@" + name.Trim();
                new pwfdtadgetcount(context).execute(id, out count);
				return (short)0;
			}
			catch (GXInterop.Exception)
			{
				count = 0;
				return (short)0;
			}
		}

		/// <summary>
		/// dimension is 0 on error.
		/// </summary>
		internal short ApplicationDataGetDimension(long processInstanceId, string name, out Int16 dimension)
		{
			try
			{
				String id = processInstanceId.ToString().Trim() + "@" + name.Trim();
				new pwfdtadgetlength(context).execute(id, out dimension);
				return (short)0;
			}
			catch (GXInterop.Exception)
			{
				dimension = 0;
				return (short)0;
			}
		}

		/// <summary>
		/// Fetched by the event's Id; the passed object's runtime type decides which subtype fields
		/// are filled.
		/// </summary>
		internal void EventLoad(Event evnt)
		{
			try
			{
                short reply;
                SdtWFSDTEvents_WFSDTEvent gxevent;
                new pwfgeteventbyid(context).execute("", evnt.Id, out gxevent, out reply);
				LoadEventFromSdt(gxevent, evnt);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Serializes the converted request filter as XML, with the names WFSDTFilter and GXflow;
		/// FilterLoad reads it back.
		/// </summary>
		public string FilterSave(Filter filter)
		{
			return ConvertFilterToGXFilter(filter).ToXml("WFSDTFilter", "GXflow");
		}

		/// <summary>
		/// Rebuilds object references from ids in the XML. A reference is set only for a positive
		/// id or a non-empty name, so a zero id leaves the filter's existing reference untouched.
		/// The scalar fields are always overwritten.
		/// </summary>
		public void FilterLoad(Filter filter, string xml)
		{
            SdtWFSDTFilter gxfilter = new SdtWFSDTFilter(context);
			gxfilter.FromXml(xml);

			// Needs both ids to be positive: activity 12 in definition 7 gives Activity(context,
			// 7, 12).
			if (gxfilter.gxTpr_Activityid > 0 && gxfilter.gxTpr_Processdefinitionid > 0)
				filter.Activity = new Activity(context, gxfilter.gxTpr_Processdefinitionid, gxfilter.gxTpr_Activityid);

			if (gxfilter.gxTpr_Processdefinitionid > 0)
				filter.ProcessDefinition = new ProcessDefinition(context, gxfilter.gxTpr_Processdefinitionid);

			if (gxfilter.gxTpr_Documenttypeid > 0)
				filter.DocumentDefinition = new DocumentDefinition(context, gxfilter.gxTpr_Documenttypeid);

			if (gxfilter.gxTpr_Processinstanceid > 0)
				filter.ProcessInstance = new ProcessInstance(context, gxfilter.gxTpr_Processinstanceid);
			
            // A unit needs both a name and a value; a name alone still sets the definition below.
            if (gxfilter.gxTpr_Restrictionname != "" && gxfilter.gxTpr_Restrictionvalue != "")
				filter.OrganizationalUnit = new OrganizationalUnit(context, gxfilter.gxTpr_Restrictionname, gxfilter.gxTpr_Restrictionvalue);

			if (gxfilter.gxTpr_Restrictionname != "")
				filter.OrganizationalUnitDefinition = new OrganizationalUnitDefinition(context, gxfilter.gxTpr_Restrictionname);

			if (gxfilter.gxTpr_Roleid > 0)
				filter.Role = new Role(context, gxfilter.gxTpr_Roleid);

			if (gxfilter.gxTpr_Userid != "")
				filter.User = new User(context, gxfilter.gxTpr_Userid);

			filter.State = gxfilter.gxTpr_State;
            filter.Priority = gxfilter.gxTpr_Priority;
			filter.Subject = gxfilter.gxTpr_Subject;
			filter.Name = gxfilter.gxTpr_Name;
			filter.EventType = gxfilter.gxTpr_Eventtype;
            filter.From = gxfilter.gxTpr_From;
            filter.To = gxfilter.gxTpr_To;
			filter.CreatedFrom = gxfilter.gxTpr_Createdfrom;
			filter.CreatedTo = gxfilter.gxTpr_Createdto;
			filter.EndedFrom = gxfilter.gxTpr_Endedfrom;
			filter.EndedTo = gxfilter.gxTpr_Endedto;

			// WithWarning is true only for "Y"; any other value, including empty, sets it to
			// false.
			if (gxfilter.gxTpr_Warning == "Y")
			{
				filter.WithWarning = true;
			}
			else
			{
				filter.WithWarning = false;
			}

			// Search keeps its previous value when the query in the XML is empty.
			if (gxfilter.gxTpr_Query != "")
			{
				filter.Search = gxfilter.gxTpr_Query;
			}
		}

		/// <summary>
		/// Events are created as subclasses chosen by their type code.
		/// </summary>
		internal short ERListEvents(string session, Filter filter, Int16 order, out Collection<Event> events)
		{
			try
			{
                long count;
                short reply;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);

                GXBaseCollection<SdtWFSDTEvents_WFSDTEvent> gxevents;
                new pwflistevents(context).execute(session, gxfilter, gxorder, out gxevents, out count, out reply);
                events = LoadEventCollectionFromSdt(gxevents);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// enable is false on error.
		/// </summary>
		internal void ERGetEnableEvents(string session, out bool enable)
		{
			try
			{
                short reply;
				new pwfdtergetenbevn(context).execute(session, out reply);
				enable = ConvertGXBoolToBool(reply);
			}
			catch (GXInterop.Exception)
			{
				enable = false;
			}
		}

		/// <summary>
		/// Errors are ignored and nothing is committed here.
		/// </summary>
		internal void ERSetEnableEvents(string session, bool enable)
		{
			try
			{
                new pwfdtersetenbevn(context).execute(session, ConvertBoolToGXBool(enable));
			}
			catch (GXInterop.Exception)
			{
			}
		}

		/// <summary>
		/// Order is not converted, because this procedure takes no order argument.
		/// </summary>
		internal short DRListDocumentDefinitions(string session, Filter filter, Int16 order, out Collection<DocumentDefinition> documents)
		{
			try
			{
                short reply;
				SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
				GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType> gxdocs;
				new pwflistdocumenttypes(context).execute(session, gxfilter, out gxdocs, out reply);
                documents = LoadDocumentDefinitionCollectionFromSdt(gxdocs);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Same list shape, with the count discarded.
		/// </summary>
		internal short DRListDocumentInstances(string session, Filter filter, Int16 order, out Collection<DocumentInstance> documentInstances)
		{
			try
			{
                long count;
                short reply;
				SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                String gxorder = ConvertOrderToGXOrder(order);
				GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> gxdocs;
				new pwflistdocuments(context).execute(session, gxfilter, gxorder, out gxdocs, out count, out reply);
				documentInstances = LoadDocumentInstanceCollectionFromSdt(gxdocs);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The flag is sent as 1 or 0 and Commit follows; errors are ignored.
		/// </summary>
		internal void DRSetEnableDocuments(string session, bool enable)
		{
			try
			{
                new pwfdtdrsetenbdocs(context).execute(session, ConvertBoolToGXBool(enable));
				Commit();
			}
			catch (GXInterop.Exception)
			{
			}
		}

		/// <summary>
		/// The DocumentDefinition holds the id the procedure returns.
		/// </summary>
		internal short DRGetDocumentDefinitionById(string session, long id, out DocumentDefinition document)
		{
			try
			{
                short reply;
				long docid;
				new pwfdtdrgetdocdefbyid(context).execute(session, id, out docid, out reply);
				document = new DocumentDefinition(context, docid);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Resolves a name to a definition id.
		/// </summary>
		internal short DRGetDocumentDefinitionByName(string session, string name, out DocumentDefinition document)
		{
			try
			{
                short reply;
				long docid;
				new pwfdtdrgetdocdefbyname(context).execute(session, name, out docid, out reply);
				document = new DocumentDefinition(context, docid);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The returned "id@version" string is parsed; without '@' the instance has id 0 and
		/// version 0.
		/// </summary>
		internal short DRGetDocumentInstanceById(string session, long id, int version, out DocumentInstance documentInstance)
		{
			try
			{
                short reply;
                string doc;
				new pwfdtdrgetdocinstbyid(context).execute(session, id, version, out doc, out reply);
				documentInstance = ConvertDocumentInstanceFromString(doc);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The passed definition is filled in place.
		/// </summary>
		internal void DocumentDefinitionLoad(DocumentDefinition document)
		{
			try
			{
                short reply;
				SdtWFSDTDocumentTypes_WFSDTDocumentType gxdoc;
				new pwfgetdocumenttype(context).execute("", document.Id, out gxdoc, out reply);
				LoadDocumentDefinitionFromSdt(gxdoc, document);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

        /// <summary>
        /// Commit runs first, then the returned "id@version" string is parsed.
        /// </summary>
        internal short DocumentDefinitionCreateInstance(DocumentDefinition document, Workitem workitem, string name, out DocumentInstance documentInstance)
		{
			try
			{
				String doc;
                short reply;                
                new pwfdtdoccreateinstance(context).execute(document.Id, workitem.Id, name, out doc, out reply);
				Commit();
				documentInstance = ConvertDocumentInstanceFromString(doc);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

        /// <summary>
        /// Same as DocumentDefinitionCreateInstance, with a file path added.
        /// </summary>
        internal short DocumentDefinitionCreateInstanceFromFile(DocumentDefinition document, Workitem workitem, string name, string file, out DocumentInstance documentInstance)
		{
			try
			{
				String doc;
                short reply;                
                new pwfdtdoccreateinstancefromfile(context).execute(document.Id, workitem.Id, name,file, out doc, out reply);
                Commit();
				documentInstance = ConvertDocumentInstanceFromString(doc);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Fetched by Id and Version and filled in place.
		/// </summary>
		internal void DocumentInstanceLoad(DocumentInstance document)
		{
			try
			{
                short reply;
				SdtWFSDTDocuments_WFSDTDocument gxdoc;
				new pwfgetdocument(context).execute("", document.Id, document.Version, out gxdoc, out reply);
				LoadDocumentInstanceFromSdt(gxdoc, document);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Identified by Id and Version; the new name is sent as given.
		/// </summary>
		internal short DocumentInstanceRename(DocumentInstance documentInstance, string name)
		{
			try
			{
                String docid = ConvertDocumentInstanceToString(documentInstance);
                short reply;
                new pwfrenamedocument(context).execute("", documentInstance.Id, documentInstance.Version, name, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// The document is sent as "id@version", and a null workitem sends 0. The file path comes
		/// back in file.
		/// </summary>
		internal short DocumentInstanceRead(DocumentInstance documentInstance, User user, Workitem workitem, string targetDirectory, out string file)
		{
			try
			{
				string docid = ConvertDocumentInstanceToString(documentInstance);
                short reply;
                long workitemid = (workitem != null ? workitem.Id : 0);

                new pwfdtdiread(context).execute(docid, user.Id, workitemid, targetDirectory, out file, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Uses the same "id@version" string and null-workitem rule as DocumentInstanceRead.
		/// </summary>
		internal short DocumentInstanceCheckIn(DocumentInstance documentInstance, User user, Workitem workitem, string file)
		{
			try
			{
                String docid = ConvertDocumentInstanceToString(documentInstance);
                short reply;
                long workitemid = (workitem != null ? workitem.Id : 0);
                new pwfdtdicheckin(context).execute(docid, user.Id, workitemid, file, out reply);
                Commit();
                return reply;
            }
            catch (GXInterop.Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses the same "id@version" string and null-workitem rule; the file path comes back in
        /// file.
        /// </summary>
        internal short DocumentInstanceCheckOut(DocumentInstance documentInstance, User user, Workitem workitem, string targetDirectory, out string file)
        {
            try
            {
                String docid = ConvertDocumentInstanceToString(documentInstance);
                short reply;
                long workitemid = (workitem != null ? workitem.Id : 0);

                new pwfdtdicheckout(context).execute(docid, user.Id, workitemid, targetDirectory, out file, out reply);
                Commit();
                return reply;
            }
            catch (GXInterop.Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Sends the "id@version" string and the user id, then commits.
        /// </summary>
        internal short DocumentInstanceUndoCheckOut(DocumentInstance documentInstance, User user)
        {
            try
            {
                String docid = ConvertDocumentInstanceToString(documentInstance);
                short reply;
                new pwfdtdiundocheckout(context).execute(docid, user.Id, out reply);
                Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

        /// <summary>
        /// Sends the "id@version" string and the process instance id, then commits.
        /// </summary>
        internal short DocumentInstanceShare(DocumentInstance documentInstance, ProcessInstance processInstance)
        {
            try
            {
                String docid = ConvertDocumentInstanceToString(documentInstance);
                short reply;
                new pwfdtdishare(context).execute(docid, processInstance.Id, out reply);
                Commit();
                return reply;
            }
            catch (GXInterop.Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Passes 0 as the workitem id, with the document's Id and Version.
        /// </summary>
        internal short DocumentInstanceRemove(DocumentInstance documentInstance, User user)
        {
            try
            {
                short reply = 0;
                new pwfinternaldeletedocument(context).execute(user.Id, 0L, documentInstance.Id, documentInstance.Version, out reply);
                Commit();
                return reply;
            }
            catch (GXInterop.Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns every version of the document id, one instance per row.
        /// </summary>
        internal Collection<DocumentInstance> DocumentInstanceGetVersions(DocumentInstance documentInstance)
        {
            try
            {
                short reply;
                GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> gxids;
                new pwflistdocumentversions(context).execute("", documentInstance.Id, out gxids, out reply);
                return LoadDocumentInstanceCollectionFromSdt(gxids);
            }
            catch (GXInterop.Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

		/// <summary>
		/// Fetched by Id and Version.
		/// </summary>
		internal Collection<Attribute> DocumentInstanceGetExtendedAttributes(DocumentInstance documentInstance)
		{
			try
			{
                short reply;
                GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> gxatts;
				new pwfgetdocumentinstanceextendedattributes(context).execute("", documentInstance.Id, documentInstance.Version, out gxatts, out reply);
				return LoadAttributeCollectionFromSdt(gxatts);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Only the attribute's Name and Value are sent, with the document's Id and Version.
		/// </summary>
		internal short DocumentInstanceAddAttribute(DocumentInstance documentInstance, Attribute attribute)
		{
			try
			{
                short reply = 0;
				SdtWFSDTAttributes_WFSDTAttribute gxparameter = new SdtWFSDTAttributes_WFSDTAttribute();
				gxparameter.gxTpr_Name = attribute.Name;
				gxparameter.gxTpr_Value = attribute.Value;
				new pwfdocumentinstanceaddattribute(context).execute("", documentInstance.Id, documentInstance.Version, gxparameter, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Only Name and Value identify the attribute to remove.
		/// </summary>
		internal short DocumentInstanceRemoveAttribute(DocumentInstance documentInstance, Attribute attribute)
		{
			try
			{
                short reply = 0;
				SdtWFSDTAttributes_WFSDTAttribute gxparameter = new SdtWFSDTAttributes_WFSDTAttribute();
				gxparameter.gxTpr_Name = attribute.Name;
				gxparameter.gxTpr_Value = attribute.Value;
				new pwfdocumentinstanceremoveattribute(context).execute("", documentInstance.Id, documentInstance.Version, gxparameter, out reply);
				Commit();
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// There is no reply; the passed calendar is filled in place.
		/// </summary>
		internal void CalendarLoad(Calendar calendar)
		{
			try
			{
				SdtWFSDTCalendar gxcal;
				new pwfloadcalendar(context).execute(calendar.Id, out gxcal);
				LoadCalendarFromSdt(gxcal, calendar);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// A reply of 1 means holiday.
		/// </summary>
		internal bool CalendarIsHoliday(Calendar calendar, DateTime date)
		{
			try
			{
                short reply;
				new pwfdtcalisholiday(context).execute(calendar.Id, date, out reply);
				return ConvertGXBoolToBool(reply);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// A reply of 1 means weekend.
		/// </summary>
		internal bool CalendarIsWeekend(Calendar calendar, System.DateTime date)
		{
			try
			{
                short reply;
				new pwfdtcalisweekend(context).execute(calendar.Id, date, out reply);
				return ConvertGXBoolToBool(reply);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// A reply of 1 means workday.
		/// </summary>
		internal bool CalendarIsWorkday(Calendar calendar, DateTime date)
		{
			try
			{
                short reply;
				new pwfdtcalisworkday(context).execute(calendar.Id, date, out reply);
				return ConvertGXBoolToBool(reply);
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Month and year are passed as given.
		/// </summary>
		internal DateTime CalendarFirstWorkdayInMonth(Calendar calendar, Int16 month, Int16 year)
		{
			try
			{
                DateTime reply;
				new pwfdtcalfirstworkdayinmonth(context).execute(calendar.Id, month, year, out reply);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Month and year are passed as given.
		/// </summary>
		internal DateTime CalendarLastWorkdayInMonth(Calendar calendar, Int16 month, Int16 year)
		{
			try
			{
                DateTime reply;
				new pwfdtcallastworkdayinmonth(context).execute(calendar.Id, month, year, out reply);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns the date computed by the procedure.
		/// </summary>
		internal DateTime CalendarNextWorkday(Calendar calendar, DateTime date)
		{
			try
			{
                DateTime reply;
				new pwfdtcalnextworkday(context).execute(calendar.Id, date, out reply);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns the duration as a long.
		/// </summary>
		internal Int64 CalendarWorkdayDuration(Calendar calendar, DateTime date)
		{
			try
			{
                long reply;
				new pwfdtcalworkdayduration(context).execute(calendar.Id, date, out reply);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Returns the count of workdays as a short.
		/// </summary>
		internal short CalendarWorkdaysBetweenDates(Calendar calendar, DateTime start, DateTime end)
		{
			try
			{
                short reply;
				new pwfdtcalworkdaysbetweendates(context).execute(calendar.Id, start, end, out reply);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// days is passed as given.
		/// </summary>
		internal DateTime CalendarWorkday(Calendar calendar, DateTime date, Int16 days)
		{
			try
			{
                DateTime reply;
				new pwfdtcalworkday(context).execute(calendar.Id, date, days, out reply);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// seconds is passed as given.
		/// </summary>
		internal DateTime CalendarWorktime(Calendar calendar, DateTime start, Int64 seconds)
		{
			try
			{
                DateTime reply;
				new pwfdtcalworktime(context).execute(calendar.Id, start, seconds, out reply);
				return reply;
			}
			catch (GXInterop.Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}

		/// <summary>
		/// Errors are ignored and nothing is committed here.
		/// </summary>
		internal void SettingSetValue(string session, short id, string value)
		{
			try
			{
                new pwfsaveserpref(context).execute(session, id, value);
			}
			catch (GXInterop.Exception)
			{
			}
		}

        /// <summary>
        /// Returns the message for the code and language.
        /// </summary>
        internal string ErrorGetMessage(short code, string language)
        {
            try
            {
                String error;
                new pwfgeterrmsg(context).execute(code, language, out error);
                return error;
            }
            catch (GXInterop.Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

		#endregion

		/// <summary>
		/// Nested exception type. Inside this class the name Exception refers to it, so every catch
		/// clause here catches only GXInterop.Exception and no other System.Exception types.
		/// </summary>
		public class Exception : System.ApplicationException
		{
			public Exception()
			{
			}

			public Exception(string message) : base(message)
			{
			}

			public Exception(string message, GXInterop.Exception inner) : base(message, inner)
			{
			}
		}
	}
}
