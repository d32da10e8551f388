/*
 * Bridges the workflow API's object model to generated GeneXus procedures, the pwf classes. Most
 * methods follow one pattern: take ids from API objects, run one procedure on the shared context,
 * then turn the SDT results into API objects through the Load…FromSdt helpers. Filters and sort
 * codes go the other way through ConvertFilterToGXFilter and ConvertOrderToGXOrder. Some entities
 * travel as "first@second" strings that the Convert…FromString helpers split. Most state-changing
 * calls are followed by Commit, which only commits when this object created the context itself.
 * Results come back as short codes from the procedures. Caught exceptions are either rethrown as
 * the nested Exception type or written to Debug output and replaced by default results.
 */
using System;
using GXflow.Programs;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Diagnostics;

namespace GXflow.API
{
	/// <summary>
	/// Derives from GXProcedure, which supplies the context field that every helper and procedure
	/// call here uses. initialize and cleanup are empty, so an instance holds no state beyond
	/// context and _myContext. The context is set once in a constructor and reused for the object's
	/// whole life.
	/// </summary>
	internal sealed class GXInterop : GXProcedure
	{
		/// <summary>
		/// True only when the parameterless constructor built the context. Commit checks this flag,
		/// so this object commits only a context it owns. A context passed in by a caller is never
		/// committed here; its owner must commit it.
		/// </summary>
		bool _myContext = false;
		/// <summary>
		/// Shares the caller's context, so the procedures run on the caller's data stores and take
		/// part in the caller's transaction. _myContext stays false, so Commit does nothing and
		/// committing is left to the caller.
		/// </summary>
		internal GXInterop( IGxContext context )
		{
			this.context = context;
		}
		/// <summary>
		/// Builds a private GxContext for callers that have none. The data stores are loaded before
		/// _myContext is set, so any procedure run later finds them ready. From then on Commit
		/// commits this context.
		/// </summary>
		internal GXInterop( )
		{
			context = new GxContext( );
			// Must run before any pwf procedure executes on the new context, because every
			// procedure created with this context reads and writes through these stores.
			DataStoreUtil.LoadDataStores( context);
			_myContext = true;
		}

		/// <summary>
		/// Empty: an instance has no per-call state to prepare, since each method creates its own
		/// procedure object.
		/// </summary>
		public override void initialize( )
		{
		}

		/// <summary>
		/// Empty: procedure objects are created per call and are not kept, so there is nothing to
		/// release here.
		/// </summary>
		public override void cleanup( )
		{
		}

		/// <summary>
		/// Called after most state-changing procedures so their writes are committed at once when
		/// this object owns the context. CommitDataStores commits every store of the context, so
		/// any other uncommitted work done through the same context is committed too. With a
		/// borrowed context the call does nothing.
		/// </summary>
		void Commit()
		{
			if (_myContext) context.CommitDataStores();
		}

		/// <summary>
		/// Sort code that means no ordering. ConvertOrderToGXOrder maps 39 to an empty order
		/// string, which is the same result it gives for unknown codes.
		/// </summary>
		internal short OrderNone { get { return 39; } } 

        #region Conversion
       /// <summary>
       /// Copies a GeneXus collection into an ArrayList. Item is read from index 1 to Count
       /// inclusive, so Count 3 reads Item(1), Item(2) and Item(3). Count 0 gives an empty list.
       /// The numeric and string collection converters below iterate this copy.
       /// </summary>
       private System.Collections.ArrayList ToList(IGxCollection gxcol)
        {
            System.Collections.ArrayList aux = new System.Collections.ArrayList();
            for (int i = 1; i <= gxcol.Count; i ++) aux.Add(gxcol.Item(i));
            return aux;
        }
        /// <summary>
        /// Fills an existing definition in place. Isconstant is a short flag: only 1 becomes true,
        /// and 0 or any other value becomes false. Name, type, length, dimension and constant value
        /// pass through unchanged.
        /// </summary>
        private void LoadApplicationDataDefinitionFromSdt(SdtWFSDTAppData_WFSDTAppDataItem gxappData, ApplicationDataDefinition appData)
        {
            appData.Load(gxappData.gxTpr_Processdefinitionid, gxappData.gxTpr_Name, gxappData.gxTpr_Type, gxappData.gxTpr_Length, gxappData.gxTpr_Dimension, 
                gxappData.gxTpr_Isconstant == 1, gxappData.gxTpr_Constantvalue);
        }
        /// <summary>
        /// Creates one new ApplicationDataDefinition per SDT item, bound to this object's context,
        /// and keeps the input order. An empty input gives an empty, non-null collection.
        /// </summary>
        private Collection<ApplicationDataDefinition> LoadApplicationDataDefinitionCollectionFromSdt(GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem> gxappdata)
        {
            Collection<ApplicationDataDefinition> appDataCol = new Collection<ApplicationDataDefinition>();
            foreach(SdtWFSDTAppData_WFSDTAppDataItem gxappdefinition in gxappdata)
            {
                ApplicationDataDefinition appDataDef = new ApplicationDataDefinition(context);
                LoadApplicationDataDefinitionFromSdt(gxappdefinition, appDataDef);
                appDataCol.Add(appDataDef);
            }
            return appDataCol;
        }
        /// <summary>
        /// Unlike the definition loader, this one passes the process instance id and leaves out the
        /// constant flag and constant value, because ApplicationData.Load takes neither.
        /// </summary>
        private void LoadApplicationDataFromSdt(SdtWFSDTAppData_WFSDTAppDataItem gxappData, ApplicationData appData)
        {
            appData.Load(gxappData.gxTpr_Processdefinitionid, gxappData.gxTpr_Processinstanceid, gxappData.gxTpr_Name, gxappData.gxTpr_Type, gxappData.gxTpr_Length, gxappData.gxTpr_Dimension);
        }
        /// <summary>
        /// One ApplicationData per item, in input order, all bound to this object's context. An
        /// empty SDT collection gives an empty result.
        /// </summary>
        private Collection<ApplicationData> LoadApplicationDataCollectionFromSdt(GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem> gxappdata)
        {
            Collection<ApplicationData> appDataCol = new Collection<ApplicationData>();
            foreach(SdtWFSDTAppData_WFSDTAppDataItem gxappdefinition in gxappdata)
            {
                ApplicationData appDataDef = new ApplicationData(context);
                LoadApplicationDataFromSdt(gxappdefinition, appDataDef);
                appDataCol.Add(appDataDef);
            }
            return appDataCol;
        }

        /// <summary>
        /// Fills an existing ProcessDefinition. Main is a short flag and only 1 becomes true.
        /// Created and Updated, GUID and calendar pass through in the order ProcessDefinition.Load
        /// expects.
        /// </summary>
        private void LoadProcessDefinitionFromSdt(SdtWFSDTProcessDefinitions_WFSDTProcessDefinition gxprc, ProcessDefinition prc)
        {
            prc.Load(gxprc.gxTpr_Id, gxprc.gxTpr_Name, gxprc.gxTpr_Description, gxprc.gxTpr_Version, gxprc.gxTpr_State, gxprc.gxTpr_Created, gxprc.gxTpr_Updated,
                gxprc.gxTpr_Main == 1, gxprc.gxTpr_Guid, gxprc.gxTpr_Calendar);
        }
        /// <summary>
        /// Maps every process definition item to a new ProcessDefinition on this context, in input
        /// order. No item is filtered out.
        /// </summary>
        private Collection<ProcessDefinition> LoadProcessDefinitionCollectionFromSdt(GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition> gxprcs)
        {
            Collection<ProcessDefinition> prcs = new Collection<ProcessDefinition>();
            foreach(SdtWFSDTProcessDefinitions_WFSDTProcessDefinition gxprc in gxprcs)
            {
                ProcessDefinition prc = new ProcessDefinition(context);
                LoadProcessDefinitionFromSdt(gxprc, prc);
                prcs.Add(prc);
            }
            return prcs;
        }
        /// <summary>
        /// Passes eleven preference fields straight through. Unlike the loaders that compare shorts
        /// to 1, this one does no flag conversion, so Visible, Isdefault and Ispassword arrive in
        /// whatever form the SDT holds them.
        /// </summary>
        private void LoadSettingFromSdt(SdtWFSDTPreferences_WFSDTPreference gxpref, Setting setting)
        {
            setting.Load(gxpref.gxTpr_Id, gxpref.gxTpr_Name, gxpref.gxTpr_Value, gxpref.gxTpr_Visible, gxpref.gxTpr_Description, 
                gxpref.gxTpr_Dependency, gxpref.gxTpr_Dependencyvalue, gxpref.gxTpr_Defaultvalue, gxpref.gxTpr_Isdefault, gxpref.gxTpr_Ispassword, gxpref.gxTpr_Controltype);
        }
        /// <summary>
        /// One Setting per preference item, in input order. Used by the server, group and user
        /// preference queries, which all return the same SDT item type.
        /// </summary>
        private Collection<Setting> LoadSettingCollectionFromSdt(GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> gxprefs)
        {
            Collection<Setting> settings = new Collection<Setting>();
            foreach(SdtWFSDTPreferences_WFSDTPreference gxpref in gxprefs)
            {
                Setting setting = new Setting(context);
                LoadSettingFromSdt(gxpref, setting);
                settings.Add(setting);
            }
            return settings;
        }

        /// <summary>
        /// Copies value, description and order from one preference-value item. The order number is
        /// kept as a field and the list is not sorted by it here.
        /// </summary>
        private void LoadSettingValueFromSdt(SdtWFSDTPreferenceValues_WFSDTPreferenceValue gxprefvalue, SettingValue settingValue)
        {
            settingValue.Load(gxprefvalue.gxTpr_Value, gxprefvalue.gxTpr_Description, gxprefvalue.gxTpr_Order);
        }
        /// <summary>
        /// One SettingValue per item, in the order the procedure returned them. Nothing is
        /// re-sorted or filtered.
        /// </summary>
        private Collection<SettingValue> LoadSettingValuesFromSdt(GXBaseCollection<SdtWFSDTPreferenceValues_WFSDTPreferenceValue> gxprefValues)
        {
            Collection<SettingValue> settingValues = new Collection<SettingValue>();
            foreach(SdtWFSDTPreferenceValues_WFSDTPreferenceValue gxprefvalue in gxprefValues)
            {
                SettingValue settingValue = new SettingValue(context);
                LoadSettingValueFromSdt(gxprefvalue, settingValue);
                settingValues.Add(settingValue);
            }
            return settingValues;
        }
        /// <summary>
        /// Unlike the pure converters around it, this one runs a query: pwfgetsettingvalues fills
        /// the value list for setting.Id, and that list is then converted. Each call costs one
        /// procedure run, and setting must not be null because its Id is read.
        /// </summary>
        internal Collection<SettingValue> LoadSettingsValuesCollectionFromSdt(Setting setting)
        {
            GXBaseCollection<SdtWFSDTPreferenceValues_WFSDTPreferenceValue> settingvalues;
            new pwfgetsettingvalues(context).execute(setting.Id, out settingvalues);
            Collection<SettingValue> settings = LoadSettingValuesFromSdt(settingvalues);
            return settings;
        }

        /// <summary>
        /// Components carry only id, name and description; the same three-field shape is used for
        /// actions below.
        /// </summary>
        private void LoadComponentFromSdt(SdtWFSDTComponents_WFSDTComponent gxcomp, Component comp)
        {
            comp.Load(gxcomp.gxTpr_Id, gxcomp.gxTpr_Name, gxcomp.gxTpr_Description);
        }
        /// <summary>
        /// Backs BEListComponents and the menu and component listings. Every item becomes a
        /// Component on this context, in input order.
        /// </summary>
        private Collection<Component> LoadComponentsFromSdt(GXBaseCollection<SdtWFSDTComponents_WFSDTComponent> gxcomps)
        {
            Collection<Component> comps = new Collection<Component>();
            foreach(SdtWFSDTComponents_WFSDTComponent gxcomp in gxcomps)
            {
                Component comp = new Component(context);
                LoadComponentFromSdt(gxcomp, comp);
                comps.Add(comp);
            }
            return comps;
        }

        /// <summary>
        /// Same id, name and description shape as the component loader, applied to an Action
        /// object.
        /// </summary>
        private void LoadActionFromSdt(SdtWFSDTAction gxacts, Action act)
        {
            act.Load(gxacts.gxTpr_Id, gxacts.gxTpr_Name, gxacts.gxTpr_Description);
        }
        /// <summary>
        /// One Action per item, in input order. Used by both BEListActions and
        /// ComponentListComponentActions.
        /// </summary>
        private Collection<Action> LoadActionsFromSdt(GXBaseCollection<SdtWFSDTAction> gxacts)
        {
            Collection<Action> acts = new Collection<Action>();
            foreach(SdtWFSDTAction gxact in gxacts)
            {
                Action act = new Action(context);
                LoadActionFromSdt(gxact, act);
                acts.Add(act);
            }
            return acts;
        }


        /// <summary>
        /// Isrule is a short flag, so only 1 becomes true. Guid, name, full name, file name and
        /// type pass through unchanged.
        /// </summary>
        private void LoadApplicationFromSdt(SdtWFSDTApplication gxapp, Application application)
        {
            application.Load(gxapp.gxTpr_Guid, gxapp.gxTpr_Name, gxapp.gxTpr_Fullname, gxapp.gxTpr_Filename, gxapp.gxTpr_Isrule == 1, gxapp.gxTpr_Type);
        }
        /// <summary>
        /// Maps each application SDT to a new Application on this context. An empty collection
        /// gives an empty result.
        /// </summary>
        private Collection<Application> LoadApplicationCollectionFromSdt(GXBaseCollection<SdtWFSDTApplication> gxcol)
        {
            Collection<Application> col = new Collection<Application>();
            foreach(SdtWFSDTApplication gxx in gxcol)
            {
                Application x = new Application(context);
                LoadApplicationFromSdt(gxx, x);
                col.Add(x);
            }
            return col;
        }

        /// <summary>
        /// The activity application is keyed by process definition id, activity id and application
        /// GUID, with platform, type and version added. The parameter and field mapping loaders
        /// later read these back from the same object.
        /// </summary>
        private void LoadActivityApplicationFromSdt(SdtWFSDTActivityApplication gxapp, ActivityApplication application)
        {
            application.Load(gxapp.gxTpr_Processdefinitionid, gxapp.gxTpr_Activityid, gxapp.gxTpr_Applicationguid, gxapp.gxTpr_Platform, gxapp.gxTpr_Type, gxapp.gxTpr_Version);
        }
        /// <summary>
        /// One ActivityApplication per item, in input order, for ActivityGetApplications.
        /// </summary>
        private Collection<ActivityApplication> LoadActivityApplicationCollectionFromSdt(GXBaseCollection<SdtWFSDTActivityApplication> gxcol)
        {
            Collection<ActivityApplication> col = new Collection<ActivityApplication>();
            foreach(SdtWFSDTActivityApplication gxx in gxcol)
            {
                ActivityApplication x = new ActivityApplication(context);
                LoadActivityApplicationFromSdt(gxx, x);
                col.Add(x);
            }
            return col;
        }

        /// <summary>
        /// The parameter SDT item carries no application GUID, so the owning Application's GUID is
        /// stamped on every parameter. Index, name, type and in/out direction come from the item.
        /// </summary>
        private void LoadApplicationParameterFromSdt(Application app, SdtWFSDTApplication_Parameter gxparm, ApplicationParameter parm)
        {
            parm.Load(app.GUID, gxparm.gxTpr_Index, gxparm.gxTpr_Name, gxparm.gxTpr_Type, gxparm.gxTpr_Inout);
        }
        /// <summary>
        /// Every parameter gets the same app.GUID. app must be non-null because its GUID is read
        /// once per item.
        /// </summary>
        private Collection<ApplicationParameter> LoadApplicationParameterCollectionFromSdt(Application app, GXBaseCollection<SdtWFSDTApplication_Parameter> gxcol)
        {
            Collection<ApplicationParameter> col = new Collection<ApplicationParameter>();
            foreach(SdtWFSDTApplication_Parameter gxx in gxcol)
            {
                ApplicationParameter x = new ApplicationParameter(context);
                LoadApplicationParameterFromSdt(app, gxx, x);
                col.Add(x);
            }
            return col;
        }

        /// <summary>
        /// Process definition id, activity id and GUID come from the owning ActivityApplication;
        /// only the parameter index and the attribute id come from the SDT item. That ties each
        /// mapping to its activity application.
        /// </summary>
        private void LoadApplicationParameterMappingFromSdt(ActivityApplication app, SdtWFSDTActivityApplication_Parameter gxmap, ApplicationParameterMapping map)
        {
            map.Load(app.ProcessDefinitionId, app.ActivityId, app.GUID, gxmap.gxTpr_Index, gxmap.gxTpr_Attributeid);
        }
        /// <summary>
        /// One ApplicationParameterMapping per item. All of them share the three keys of app, so an
        /// empty input yields an empty collection and no keys are read.
        /// </summary>
        private Collection<ApplicationParameterMapping> LoadApplicationParameterMappingCollectionFromSdt(ActivityApplication app, GXBaseCollection<SdtWFSDTActivityApplication_Parameter> gxcol)
        {
            Collection<ApplicationParameterMapping> col = new Collection<ApplicationParameterMapping>();
            foreach(SdtWFSDTActivityApplication_Parameter gxx in gxcol)
            {
                ApplicationParameterMapping x = new ApplicationParameterMapping(context);
                LoadApplicationParameterMappingFromSdt(app, gxx, x);
                col.Add(x);
            }
            return col;
        }

        /// <summary>
        /// Records both the owning application's version and the field's own GUID and version, so a
        /// mapping names two versioned things: the application and the form field bound to the
        /// attribute.
        /// </summary>
        private void LoadDynamicFormFieldMappingFromSdt(ActivityApplication app, SdtWFSDTActivityApplication_Field gxmap, DynamicFormFieldMapping map)
        {
            map.Load(app.ProcessDefinitionId, app.ActivityId, app.GUID, app.Version, gxmap.gxTpr_Guid, gxmap.gxTpr_Version, gxmap.gxTpr_Attributeid);
        }
        /// <summary>
        /// One DynamicFormFieldMapping per field item, each carrying the keys and version of app.
        /// </summary>
        private Collection<DynamicFormFieldMapping> LoadDynamicFormFieldMappingCollectionFromSdt(ActivityApplication app, GXBaseCollection<SdtWFSDTActivityApplication_Field> gxcol)
        {
            Collection<DynamicFormFieldMapping> col = new Collection<DynamicFormFieldMapping>();
            foreach(SdtWFSDTActivityApplication_Field gxx in gxcol)
            {
                DynamicFormFieldMapping x = new DynamicFormFieldMapping(context);
                LoadDynamicFormFieldMappingFromSdt(app, gxx, x);
                col.Add(x);
            }
            return col;
        }

        /// <summary>
        /// Seven short flags become bools by comparing with 1: Initial, Final, Cancollaborate,
        /// Candelegate, Workwithdocuments, Adhoc and Selectableforadhoc. A stored value of 2 reads
        /// as false. Subprocess and the three application fields pass through as stored.
        /// </summary>
        private void LoadActivityFromSdt(SdtWFSDTTasks_WFSDTTask gxact, Activity activity)
        {
            activity.Load(gxact.gxTpr_Processdefinitionid, gxact.gxTpr_Id, gxact.gxTpr_Name, gxact.gxTpr_Cls, gxact.gxTpr_Initial == 1, gxact.gxTpr_Final == 1, gxact.gxTpr_Subprocess, 
                gxact.gxTpr_Application, gxact.gxTpr_Previewapp, gxact.gxTpr_Consultapp, gxact.gxTpr_Cancollaborate == 1, gxact.gxTpr_Candelegate == 1, gxact.gxTpr_Workwithdocuments == 1,
                gxact.gxTpr_Adhoc == 1, gxact.gxTpr_Selectableforadhoc == 1, gxact.gxTpr_Guid);
        }
        /// <summary>
        /// Only tasks whose Taskcls is neither "G" nor "E" become Activity objects, so the result
        /// can be shorter than the input. Example: three tasks with classes "X", "G" and "E" give
        /// one activity. LoadNodeCollectionFromSdt keeps all of them.
        /// </summary>
        private Collection<Activity> LoadActivityCollectionFromSdt(GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxacts)
        {
            Collection<Activity> acts = new Collection<Activity>();
            foreach(SdtWFSDTTasks_WFSDTTask gxact in gxacts)
            {
				// The string switch matches exactly and is case-sensitive, so "g" or "E " with a
				// trailing space falls into default and is kept as an activity.
				switch(gxact.gxTpr_Taskcls)
				{
					case "G":
						break;
					case "E":
						break;
					default:
						Activity act = new Activity(context);
						LoadActivityFromSdt(gxact, act);
						acts.Add(act);
						break;
				}
            }
            return acts;
        }
        /// <summary>
        /// A Node gets only the fields common to every task class: process id, id, name, class and
        /// GUID. Activity-specific flags are not read.
        /// </summary>
        private void LoadNodeFromSdt(SdtWFSDTTasks_WFSDTTask gxact, Node node)
        {
            node.Load(gxact.gxTpr_Processdefinitionid, gxact.gxTpr_Id, gxact.gxTpr_Name, gxact.gxTpr_Cls, gxact.gxTpr_Guid);
        }
        /// <summary>
        /// Unlike LoadActivityCollectionFromSdt, every task becomes a Node whatever its Taskcls, so
        /// "G" and "E" rows are kept.
        /// </summary>
        private Collection<Node> LoadNodeCollectionFromSdt(GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxacts)
        {
            Collection<Node> nodes = new Collection<Node>();
            foreach(SdtWFSDTTasks_WFSDTTask gxact in gxacts)
            {
                Node node = new Node(context);
                LoadNodeFromSdt(gxact, node);
                nodes.Add(node);
            }
            return nodes;
        }
        /// <summary>
        /// Like a Node, plus the gateway type. Used by GatewayLoad to fill an existing object in
        /// place.
        /// </summary>
        private void LoadGatewayFromSdt(SdtWFSDTTasks_WFSDTTask gxact, Gateway gateway)
        {
            gateway.Load(gxact.gxTpr_Processdefinitionid, gxact.gxTpr_Id, gxact.gxTpr_Name, gxact.gxTpr_Cls, gxact.gxTpr_Guid, gxact.gxTpr_Gatewaytype);
        }
        /// <summary>
        /// Adds the event type, business event type, target, interrupts and timer type to the
        /// common node fields. All of them pass through without conversion.
        /// </summary>
        private void LoadBusinessEventFromSdt(SdtWFSDTTasks_WFSDTTask gxact, BusinessEvent bEvent)
        {
            bEvent.Load(gxact.gxTpr_Processdefinitionid, gxact.gxTpr_Id, gxact.gxTpr_Name, gxact.gxTpr_Cls, gxact.gxTpr_Guid, gxact.gxTpr_Type, gxact.gxTpr_Businesseventtype, 
                gxact.gxTpr_Businesseventtarget, gxact.gxTpr_Interrupts, gxact.gxTpr_Timertype);
        }
        /// <summary>
        /// No class filter: every task item becomes a BusinessEvent. Callers narrow the query
        /// beforehand instead, as ServerListBusinessEvents does by setting Activitycls to "E".
        /// </summary>
        private Collection<BusinessEvent> LoadBusinessEventCollectionFromSdt(GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxacts)
        {
            Collection<BusinessEvent> bEvents = new Collection<BusinessEvent>();
            foreach(SdtWFSDTTasks_WFSDTTask gxact in gxacts)
            {
                BusinessEvent bEvent = new BusinessEvent(context);
                LoadBusinessEventFromSdt(gxact, bEvent);
                bEvents.Add(bEvent);
            }
            return bEvents;
        }
        /// <summary>
        /// Calendars carry only id, name and description here. The date arithmetic is done by the
        /// pwfdtcal procedures, not by these objects.
        /// </summary>
        private void LoadCalendarFromSdt(SdtWFSDTCalendar gxcal, Calendar calendar)
        {
            calendar.Load(gxcal.gxTpr_Id, gxcal.gxTpr_Name, gxcal.gxTpr_Description);
        }
        /// <summary>
        /// One Calendar per item, in input order, bound to this context.
        /// </summary>
        private Collection<Calendar> LoadCalendarCollectionFromSdt(GXBaseCollection<SdtWFSDTCalendar> gxcals)
        {
            Collection<Calendar> calendars = new Collection<Calendar>();
            foreach(SdtWFSDTCalendar gxcal in gxcals)
            {
                Calendar calendar = new Calendar(context);
                LoadCalendarFromSdt(gxcal, calendar);
                calendars.Add(calendar);
            }
            return calendars;
        }
        /// <summary>
        /// Attributes are plain name and value pairs with no ids.
        /// </summary>
        private void LoadAttributeFromSdt(SdtWFSDTAttributes_WFSDTAttribute gxatt, Attribute attribute)
        {
            attribute.Load(gxatt.gxTpr_Name, gxatt.gxTpr_Value);
        }
        /// <summary>
        /// Unlike every other loader here, the objects are created with the parameterless Attribute
        /// constructor and get no context.
        /// </summary>
        private Collection<Attribute> LoadAttributeCollectionFromSdt(GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> gxatts)
        {
            Collection<Attribute> attributes = new Collection<Attribute>();
            foreach(SdtWFSDTAttributes_WFSDTAttribute gxatt in gxatts)
            {
                Attribute attribute = new Attribute();
                LoadAttributeFromSdt(gxatt, attribute);
                attributes.Add(attribute);
            }
            return attributes;
        }
        /// <summary>
        /// A Role is loaded with just its id and name.
        /// </summary>
        private void LoadRoleFromSdt(SdtWFSDTRoles_WFSDTRole gxrole, Role role)
        {
            role.Load(gxrole.gxTpr_Id, gxrole.gxTpr_Name);
        }
        /// <summary>
        /// Returns a RoleCollection rather than Collection&lt;Role&gt;. The role listings, activity
        /// roles and child roles all go through here.
        /// </summary>
        private RoleCollection LoadRoleCollectionFromSdt(GXBaseCollection<SdtWFSDTRoles_WFSDTRole> gxroles)
        {
            RoleCollection roles = new RoleCollection();
            foreach (SdtWFSDTRoles_WFSDTRole gxrole in gxroles)
            {
                Role gxx = new Role(context);
                LoadRoleFromSdt(gxrole, gxx);
                roles.Add(gxx);
            }
            return roles;
        }
        /// <summary>
        /// Copies id, name, email, blocked, out-of-office, access level, substitute and
        /// rebuild-required from the user SDT. None of the flags are converted.
        /// </summary>
        private void LoadUserFromSdt(SdtWFSDTUsers_WFSDTUser gxUser, User user)
        {
            user.Load(gxUser.gxTpr_Id, gxUser.gxTpr_Name, gxUser.gxTpr_Email, gxUser.gxTpr_Blocked, gxUser.gxTpr_Outofoffice, gxUser.gxTpr_Accesslevel,
                gxUser.gxTpr_Substitute, gxUser.gxTpr_Rebuildrequired);
        }
        /// <summary>
        /// One User per item, on this context, in input order.
        /// </summary>
        private Collection<User> LoadUserCollectionFromSdt(GXBaseCollection<SdtWFSDTUsers_WFSDTUser> gxUsers)
        {
            Collection<User> users = new Collection<User>();
            foreach (SdtWFSDTUsers_WFSDTUser gxUser in gxUsers)
            {
                User user = new User(context);
                LoadUserFromSdt(gxUser, user);
                users.Add(user);
            }
            return users;
        }

        /// <summary>
        /// Document instances are keyed by id and version. The remaining fields, including checkout
        /// data and digital signature, pass through unchanged.
        /// </summary>
        private void LoadDocumentInstanceFromSdt(SdtWFSDTDocuments_WFSDTDocument gxDoc, DocumentInstance documentInstance)
        {
            documentInstance.Load(gxDoc.gxTpr_Id, gxDoc.gxTpr_Version, gxDoc.gxTpr_Name, gxDoc.gxTpr_State, gxDoc.gxTpr_Author, gxDoc.gxTpr_Created, gxDoc.gxTpr_Updated,
                gxDoc.gxTpr_Typeid, gxDoc.gxTpr_Checkoutresponsable, gxDoc.gxTpr_Checkouttime, gxDoc.gxTpr_Comments, gxDoc.gxTpr_Digitalsignature);
        }
        /// <summary>
        /// Used for document listings, process instance documents and version lists. Each item
        /// gives a new DocumentInstance.
        /// </summary>
        private Collection<DocumentInstance> LoadDocumentInstanceCollectionFromSdt(GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> gxDocs)
        {
            Collection<DocumentInstance> documentInstances = new Collection<DocumentInstance>();
            foreach (SdtWFSDTDocuments_WFSDTDocument gxDoc in gxDocs)
            {
                DocumentInstance documentInstance = new DocumentInstance(context);
                LoadDocumentInstanceFromSdt(gxDoc, documentInstance);
                documentInstances.Add(documentInstance);
            }
            return documentInstances;
        }

        /// <summary>
        /// Copies seventeen fields, from timing and priority to process, task, participant and
        /// subprocess data. NodeInstance and BusinessEventInstance loaders take a smaller subset of
        /// the same SDT.
        /// </summary>
        private void LoadWorkitemFromSdt(SdtWFSDTWorkitems_WFSDTWorkitem gxw, Workitem workitem)
        {
            workitem.Load(gxw.gxTpr_Id, gxw.gxTpr_Created, gxw.gxTpr_Ended, gxw.gxTpr_Warningtime, gxw.gxTpr_Deadlinetime, gxw.gxTpr_Priority, gxw.gxTpr_State,
                gxw.gxTpr_Processdefinitionid, gxw.gxTpr_Processdefinitionname, gxw.gxTpr_Taskid, gxw.gxTpr_Taskname, gxw.gxTpr_Processinstanceid, gxw.gxTpr_Processinstancesubject,
                gxw.gxTpr_Participantid, gxw.gxTpr_Index, gxw.gxTpr_Subprocessid, gxw.gxTpr_Duration);
        }
        /// <summary>
        /// Applies the same "G"/"E" exclusion as the activity loader, using each workitem's
        /// Taskcls. The other items are kept in input order, so a count reported by the procedure
        /// can be larger than the number of items returned.
        /// </summary>
        private Collection<Workitem> LoadWorkitemCollectionFromSdt(GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws)
        {
            Collection<Workitem> workitems = new Collection<Workitem>();
            foreach (SdtWFSDTWorkitems_WFSDTWorkitem gxw in gxws)
            {
				// Exact, case-sensitive match: only the literal strings "G" and "E" are skipped.
				switch(gxw.gxTpr_Taskcls)
				{
					case "G":
						break;
					case "E":
						break;
					default:
						Workitem workitem = new Workitem(context);
						LoadWorkitemFromSdt(gxw, workitem);
						workitems.Add(workitem);
						break;
				}
            }
            return workitems;
        }
        /// <summary>
        /// Takes the subset common to every node: id, created, ended, state and the process and
        /// task identifiers. Warning, deadline, priority, participant and duration are not read.
        /// </summary>
        private void LoadNodeInstanceFromSdt(SdtWFSDTWorkitems_WFSDTWorkitem gxw, NodeInstance nodeInstance)
        {
            nodeInstance.Load(gxw.gxTpr_Id, gxw.gxTpr_Created, gxw.gxTpr_Ended, gxw.gxTpr_State,
                gxw.gxTpr_Processdefinitionid, gxw.gxTpr_Processdefinitionname, gxw.gxTpr_Taskid, gxw.gxTpr_Taskname, gxw.gxTpr_Processinstanceid, gxw.gxTpr_Processinstancesubject);
        }
        /// <summary>
        /// Unlike LoadWorkitemCollectionFromSdt, every row becomes a NodeInstance, so "G" and "E"
        /// rows are included.
        /// </summary>
        private Collection<NodeInstance> LoadNodeInstanceCollectionFromSdt(GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws)
        {
            Collection<NodeInstance> nodeInstances = new Collection<NodeInstance>();
            foreach (SdtWFSDTWorkitems_WFSDTWorkitem gxw in gxws)
            {
                NodeInstance nodeInstance = new NodeInstance(context);
                LoadNodeInstanceFromSdt(gxw, nodeInstance);
                nodeInstances.Add(nodeInstance);
            }
            return nodeInstances;
        }

        /// <summary>
        /// Same ten fields as a NodeInstance, loaded into a BusinessEventInstance.
        /// </summary>
        private void LoadBusinessEventInstanceFromSdt(SdtWFSDTWorkitems_WFSDTWorkitem gxw, BusinessEventInstance businessEventInstance)
        {
            businessEventInstance.Load(gxw.gxTpr_Id, gxw.gxTpr_Created, gxw.gxTpr_Ended, gxw.gxTpr_State,
                gxw.gxTpr_Processdefinitionid, gxw.gxTpr_Processdefinitionname, gxw.gxTpr_Taskid, gxw.gxTpr_Taskname, gxw.gxTpr_Processinstanceid, gxw.gxTpr_Processinstancesubject);
        }
        /// <summary>
        /// No filtering here. ServerListBusinessEventInstances and
        /// ProcessInstanceGetBusinessEventInstances ask the procedure for class "E" before calling
        /// this.
        /// </summary>
        private Collection<BusinessEventInstance> LoadCollectionBusinessEventInstanceFromSdt(GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws)
        {
            Collection<BusinessEventInstance> businessEventInstances = new Collection<BusinessEventInstance>();
            foreach (SdtWFSDTWorkitems_WFSDTWorkitem gxw in gxws)
            {
                BusinessEventInstance businessEventInstance = new BusinessEventInstance(context);
                LoadBusinessEventInstanceFromSdt(gxw, businessEventInstance);
                businessEventInstances.Add(businessEventInstance);
            }
            return businessEventInstances;
        }
        /// <summary>
        /// Keeps only rows whose Active flag is true and ignores Taskcls, so this result can
        /// include "G" or "E" rows that LoadWorkitemCollectionFromSdt would drop.
        /// </summary>
        private Collection<Workitem> LoadActiveWorkitemCollectionFromSdt(GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws)
        {
            Collection<Workitem> workitems = new Collection<Workitem>();
            foreach (SdtWFSDTWorkitems_WFSDTWorkitem gxw in gxws)
            {
                if (gxw.gxTpr_Active)
                {
                    Workitem workitem = new Workitem(context);
                    LoadWorkitemFromSdt(gxw, workitem);
                    workitems.Add(workitem);
                }
            }
            return workitems;
        }

        /// <summary>
        /// Subject is trimmed before loading, so a padded value such as "Order 17   " is stored as
        /// "Order 17". Trim needs a non-null Subject.
        /// </summary>
        private void LoadProcessInstanceFromSdt(SdtWFSDTProcessInstances_WFSDTProcessInstance gxpi, ProcessInstance processInstance)
        {
            processInstance.Load(gxpi.gxTpr_Id, gxpi.gxTpr_Subject.Trim(), gxpi.gxTpr_Created, gxpi.gxTpr_Ended, gxpi.gxTpr_Warningtime, gxpi.gxTpr_Deadlinetime, 
                gxpi.gxTpr_Priority, gxpi.gxTpr_State, gxpi.gxTpr_Processdefinitionid, gxpi.gxTpr_Processdefinitionname, gxpi.gxTpr_Calendar, gxpi.gxTpr_Subprocess, 
                gxpi.gxTpr_Parent, gxpi.gxTpr_Parentworkitem, gxpi.gxTpr_Owner, gxpi.gxTpr_Duration);
        }
        /// <summary>
        /// One ProcessInstance per item, in input order. Used for instance listings and for child
        /// and recursive-child queries.
        /// </summary>
        private Collection<ProcessInstance> LoadProcessInstanceCollectionFromSdt(GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance> gxpis)
        {
            Collection<ProcessInstance> processInstances = new Collection<ProcessInstance>();
            foreach (SdtWFSDTProcessInstances_WFSDTProcessInstance gxpi in gxpis)
            {
                ProcessInstance processInstance = new ProcessInstance(context);
                LoadProcessInstanceFromSdt(gxpi, processInstance);
                processInstances.Add(processInstance);
            }
            return processInstances;
        }

        /// <summary>
        /// The string type becomes a short: exactly "I" gives 1, and every other value gives 0,
        /// including "", "i" or null.
        /// </summary>
        private void LoadOrganizationalUnitDefinitionFromSdt(SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition gxr, OrganizationalUnitDefinition OrganizationalUnitDefinition)
        {
            short OrganizationalUnitDefinitionType = 0;
            if(gxr.gxTpr_Type == "I") OrganizationalUnitDefinitionType = 1;
            OrganizationalUnitDefinition.Load(gxr.gxTpr_Name, gxr.gxTpr_Description, OrganizationalUnitDefinitionType);
        }
        /// <summary>
        /// One OrganizationalUnitDefinition per item, each passed through the "I" to 1 type
        /// mapping.
        /// </summary>
        private Collection<OrganizationalUnitDefinition> LoadOrganizationalUnitDefinitionCollectionFromSdt(GXBaseCollection<SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition> gxrs)
        {
            Collection<OrganizationalUnitDefinition> OrganizationalUnitDefinitions = new Collection<OrganizationalUnitDefinition>();
            foreach (SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition gxr in gxrs)
            {
                OrganizationalUnitDefinition OrganizationalUnitDefinition = new OrganizationalUnitDefinition(context);
                LoadOrganizationalUnitDefinitionFromSdt(gxr, OrganizationalUnitDefinition);
                OrganizationalUnitDefinitions.Add(OrganizationalUnitDefinition);
            }
            return OrganizationalUnitDefinitions;
        }


        /// <summary>
        /// Loads definition name, unit name and description. A unit is identified by both names
        /// together, which is why the filter and the "definition@name" strings always send both.
        /// </summary>
        private void LoadOrganizationalUnitFromSdt(SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit gxou, OrganizationalUnit OrganizationalUnit)
        {
            OrganizationalUnit.Load(gxou.gxTpr_Definitionname, gxou.gxTpr_Name, gxou.gxTpr_Description);
        }
        /// <summary>
        /// One OrganizationalUnit per item, in input order, bound to this context.
        /// </summary>
        private Collection<OrganizationalUnit> LoadOrganizationalUnitCollectionFromSdt(GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit> gxrs)
        {
            Collection<OrganizationalUnit> OrganizationalUnits = new Collection<OrganizationalUnit>();
            foreach (SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit gxr in gxrs)
            {
                OrganizationalUnit OrganizationalUnit = new OrganizationalUnit(context);
                LoadOrganizationalUnitFromSdt(gxr, OrganizationalUnit);
                OrganizationalUnits.Add(OrganizationalUnit);
            }
            return OrganizationalUnits;
        }

        /// <summary>
        /// Keeps only each unit's Name and drops the definition name. Two units with the same name
        /// under different definitions therefore give duplicate strings.
        /// </summary>
        private Collection<string> LoadStringCollectionFromOrganizationalUnitValuesSdt( GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit> gxous)
        {
            Collection<string> OrganizationalUnitValues = new Collection<string>();
            foreach (SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit gxOrganizationalUnit in gxous)
            {
                OrganizationalUnitValues.Add(gxOrganizationalUnit.gxTpr_Name);
            }
            return OrganizationalUnitValues;
        }

        /// <summary>
        /// Goes through ToList, so the 1-based GeneXus collection is read in order. Each boxed
        /// element is unboxed to short by the foreach cast, and an element of any other boxed type
        /// throws InvalidCastException.
        /// </summary>
        private Collection<short> LoadNumericCollectionFromGXCollection(IGxCollection gxcol)
        {
            Collection<short> aux = new Collection<short>();
            foreach (short gxx in ToList(gxcol))
            {
                aux.Add(gxx);
            }
            return aux;
        }
        /// <summary>
        /// String counterpart of the numeric converter. Each element is cast to string, and a null
        /// element is kept as null.
        /// </summary>
        private Collection<string> LoadStringCollectionFromGXcollection(IGxCollection gxcol)
        {
            Collection<string> aux = new Collection<string>();
            foreach (string gxx in ToList(gxcol))
            {
                aux.Add(gxx);
            }
            return aux;
        }

        /// <summary>
        /// Fills an event in two steps. A subtype-specific Load runs first with the extra fields,
        /// then the final Load runs on the same object with the seven common fields. For a
        /// StateChangeEvent, ev.Load gets id, timestamp, type, source, target, arg, user, old state
        /// and new state, and the base Load then sets the seven common fields again. A null evnt
        /// skips every step.
        /// </summary>
        private void LoadEventFromSdt(SdtWFSDTEvents_WFSDTEvent gxevent, Event evnt)
        {
            // Each is-test is independent, with no else, so the object's runtime type decides
            // which subtype Load runs before the common one.
            if(evnt is StateChangeEvent)
            {
                StateChangeEvent ev = (StateChangeEvent)evnt;
                ev.Load(gxevent.gxTpr_Id, gxevent.gxTpr_Timestamp, gxevent.gxTpr_Type, gxevent.gxTpr_Source, gxevent.gxTpr_Target, gxevent.gxTpr_Arg, gxevent.gxTpr_User, gxevent.gxTpr_Oldstate, gxevent.gxTpr_Newstate);
            }
            if(evnt is PriorityChangeEvent)
            {
                PriorityChangeEvent ev = (PriorityChangeEvent)evnt;
                ev.Load(gxevent.gxTpr_Id, gxevent.gxTpr_Timestamp, gxevent.gxTpr_Type, gxevent.gxTpr_Source, gxevent.gxTpr_Target, gxevent.gxTpr_Arg, gxevent.gxTpr_User, gxevent.gxTpr_Oldpriority, gxevent.gxTpr_Newpriority);
            }
            if(evnt is AssignmentChangeEvent)
            {
                AssignmentChangeEvent ev = (AssignmentChangeEvent)evnt;
                ev.Load(gxevent.gxTpr_Id, gxevent.gxTpr_Timestamp, gxevent.gxTpr_Type, gxevent.gxTpr_Source, gxevent.gxTpr_Target, gxevent.gxTpr_Arg, gxevent.gxTpr_User, gxevent.gxTpr_Assignmenttype, gxevent.gxTpr_Oldassignedentity, gxevent.gxTpr_Newassignedentity);
            }
            if(evnt is DataChangeEvent)
            {
                DataChangeEvent ev = (DataChangeEvent)evnt;
                ev.Load(gxevent.gxTpr_Id, gxevent.gxTpr_Timestamp, gxevent.gxTpr_Type, gxevent.gxTpr_Source, gxevent.gxTpr_Target, gxevent.gxTpr_Arg, gxevent.gxTpr_User, gxevent.gxTpr_Data, gxevent.gxTpr_Oldvalue, gxevent.gxTpr_Newvalue);
            }
            if(evnt is ActionPerformedEvent)
            {
                ActionPerformedEvent ev = (ActionPerformedEvent)evnt;
                ev.Load(gxevent.gxTpr_Id, gxevent.gxTpr_Timestamp, gxevent.gxTpr_Type, gxevent.gxTpr_Source, gxevent.gxTpr_Target, gxevent.gxTpr_Arg, gxevent.gxTpr_User, gxevent.gxTpr_Actionperformed, gxevent.gxTpr_Arg);
            }
            // Runs for every non-null event, including plain Event objects, which get only these
            // seven fields.
            if(evnt != null) evnt.Load(gxevent.gxTpr_Id, gxevent.gxTpr_Timestamp, gxevent.gxTpr_Type, gxevent.gxTpr_Source, gxevent.gxTpr_Target, gxevent.gxTpr_Arg, gxevent.gxTpr_User);
        }
        /// <summary>
        /// The SDT type code picks the subclass: 2 StateChangeEvent, 3 PriorityChangeEvent, 4
        /// AssignmentChangeEvent, 5 DataChangeEvent, 40 ActionPerformedEvent. Any other code, for
        /// example 1, gives a plain Event that LoadEventFromSdt fills with the common fields only.
        /// </summary>
        private Collection<Event> LoadEventCollectionFromSdt( GXBaseCollection<SdtWFSDTEvents_WFSDTEvent> gxcol)
        {
            Collection<Event> events = new Collection<Event>();
            foreach (SdtWFSDTEvents_WFSDTEvent gxx in gxcol)
            {
                Event evnt;
                switch(gxx.gxTpr_Type)
                {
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
                    default:
                        evnt = new Event(context);
                        break;
                }
                // evnt is never null here, because every switch branch assigns a new object.
                LoadEventFromSdt(gxx, evnt);
                events.Add(evnt);
            }
            return events;
        }

        /// <summary>
        /// Document types carry id, name, application extension, MIME type and template id.
        /// </summary>
        private void LoadDocumentDefinitionFromSdt(SdtWFSDTDocumentTypes_WFSDTDocumentType gxdoc, DocumentDefinition doc)
        {
            doc.Load(gxdoc.gxTpr_Id, gxdoc.gxTpr_Name, gxdoc.gxTpr_Applicationextension, gxdoc.gxTpr_Mimetype, gxdoc.gxTpr_Templateid);
        }
        /// <summary>
        /// One DocumentDefinition per item. Used by process, activity and repository listings.
        /// </summary>
        private Collection<DocumentDefinition> LoadDocumentDefinitionCollectionFromSdt(GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType> gxdocs)
        {
            Collection<DocumentDefinition> docs = new Collection<DocumentDefinition>();
            foreach (SdtWFSDTDocumentTypes_WFSDTDocumentType gxdoc in gxdocs)
            {
                DocumentDefinition doc = new DocumentDefinition(context);
                LoadDocumentDefinitionFromSdt(gxdoc, doc);
                docs.Add(doc);
            }
            return docs;
        }

        /// <summary>
        /// Menus carry id, name, description and icon.
        /// </summary>
        private void LoadMenuFromSdt(SdtWFSDTMenus_WFSDTMenu gxmenu, Menu menu)
        {
            menu.Load(gxmenu.gxTpr_Id, gxmenu.gxTpr_Name, gxmenu.gxTpr_Description, gxmenu.gxTpr_Icon);
        }
        /// <summary>
        /// One Menu per item, in input order, for BEListMenus.
        /// </summary>
        private Collection<Menu> LoadMenuCollectionFromSdt(GXBaseCollection<SdtWFSDTMenus_WFSDTMenu> gxmenus)
        {
            Collection<Menu> menus = new Collection<Menu>();
            foreach (SdtWFSDTMenus_WFSDTMenu gxmenu in gxmenus)
            {
                Menu menu = new Menu(context);
                LoadMenuFromSdt(gxmenu, menu);
                menus.Add(menu);
            }
            return menus;
        }

        /// <summary>
        /// Only 1 counts as true; 0, 2 or -1 all give false. This matches the == 1 tests used in
        /// the loaders above.
        /// </summary>
        private bool ConvertGXBoolToBool(short gxbool)
        {
            return gxbool == 1;
        }
        /// <summary>
        /// true becomes 1 and false becomes 0, the pair ConvertGXBoolToBool reads back. Used for
        /// every flag sent to a procedure.
        /// </summary>
        private short ConvertBoolToGXBool(bool b)
        {
            if(b) return 1;
            else return 0;
        }
        /// <summary>
        /// Builds the SDT filter the list procedures take. A null filter gives a fresh
        /// SdtWFSDTFilter with its default values. Object criteria contribute their ids only when
        /// non-null, organizational units and application data go into collections, and scalar
        /// criteria are copied as they are.
        /// </summary>
        private SdtWFSDTFilter ConvertFilterToGXFilter(Filter filter)
        {
            // Created even for a null filter, so callers always get a non-null SDT they can pass
            // on or extend, as ServerListBusinessEvents and MenuListMenuComponents do afterwards.
            SdtWFSDTFilter gxFilter = new SdtWFSDTFilter();
            if(filter != null)
            {
                // The Activity sets process definition id, activity id and activity name.
                // ProcessDefinition, checked next, overwrites Processdefinitionid when both are
                // set. Example: an Activity of process 4 plus ProcessDefinition 7 leaves
                // Processdefinitionid 7 with the activity id unchanged.
                if(filter.Activity != null)
                {
                    gxFilter.gxTpr_Activityid = filter.Activity.Id;
                    gxFilter.gxTpr_Processdefinitionid = filter.Activity.ProcessDefinitionId;
                    gxFilter.gxTpr_Activityname = filter.Activity.Name;
                }
                if(filter.ProcessDefinition != null)
                {
                    gxFilter.gxTpr_Processdefinitionid = filter.ProcessDefinition.Id;
                    gxFilter.gxTpr_Processdefinitionname = filter.ProcessDefinition.Name;
                }
                if(filter.ProcessInstance != null) gxFilter.gxTpr_Processinstanceid = filter.ProcessInstance.Id;
                if(filter.DocumentDefinition != null) gxFilter.gxTpr_Documenttypeid = filter.DocumentDefinition.Id;
                // A definition on its own is sent as a unit entry with only Definitionname set.
                if (filter.OrganizationalUnitDefinition != null)
                {
                    SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit gxrst = new SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit();
                    gxrst.gxTpr_Definitionname = filter.OrganizationalUnitDefinition.Name;
                    gxFilter.gxTpr_Organizationalunits.Add(gxrst);
                }
                // A single OrganizationalUnit is sent with both its definition name and its name.
                // It is appended after any definition-only entry, so both entries can be present.
                if (filter.OrganizationalUnit != null)
                {
                    SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit gxrst = new SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit();
                    gxrst.gxTpr_Definitionname = filter.OrganizationalUnit.OrganizationalUnitDefinitionName;
                    gxrst.gxTpr_Name = filter.OrganizationalUnit.Name;
                    gxFilter.gxTpr_Organizationalunits_GXBaseCollection.Add(gxrst);
                }

                // A single application data name and value pair goes first, followed by any pairs
                // from the two lists below. The check is against string.Empty only.
                if (filter.ApplicationDataName != string.Empty)
                {
                    SdtWFSDTAppData_WFSDTAppDataItem gxAppData = new SdtWFSDTAppData_WFSDTAppDataItem();
                    gxAppData.gxTpr_Name = filter.ApplicationDataName;
                    gxAppData.gxTpr_Value = filter.ApplicationDataValue;
                    gxFilter.gxTpr_Applicationdata.Add(gxAppData);
                }
                // Names and values are paired by index up to the shorter list, and surplus entries
                // are ignored. Example: 3 names and 2 values send 2 items, names[0] with values[0]
                // and names[1] with values[1].
                if(filter.ApplicationDataNames != null && filter.ApplicationDataValues != null)
                {
                    for(int i = 0; i < Math.Min(filter.ApplicationDataNames.Count , filter.ApplicationDataValues.Count); i ++)
                    {
                        SdtWFSDTAppData_WFSDTAppDataItem gxAppData = new SdtWFSDTAppData_WFSDTAppDataItem();
                        gxAppData.gxTpr_Name = filter.ApplicationDataNames[i];
                        gxAppData.gxTpr_Value = filter.ApplicationDataValues[i];
                        gxFilter.gxTpr_Applicationdata.Add(gxAppData);
                    }
                }
                #region Organizational Units
                // Each unit in the list adds one more entry after those from
                // OrganizationalUnitDefinition and OrganizationalUnit, so the collection can hold
                // more than one entry for the same unit.
                if (filter.OrganizationalUnits != null)
                {
                    for(int i = 0; i < filter.OrganizationalUnits.Count; i++)
                    {
                        SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit gxrst = new SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit();
                        gxrst.gxTpr_Definitionname = filter.OrganizationalUnits[i].OrganizationalUnitDefinitionName;
                        gxrst.gxTpr_Name = filter.OrganizationalUnits[i].Name;
                        gxFilter.gxTpr_Organizationalunits.Add(gxrst);
                    }
                }

                #endregion

                // Only the role id is sent. The role's other fields are not read.
                if(filter.Role != null) gxFilter.gxTpr_Roleid = filter.Role.Id;
                // The same user id fills both Userid and Author.
                if(filter.User != null)
                {
                    gxFilter.gxTpr_Userid = filter.User.Id;
                    gxFilter.gxTpr_Author = filter.User.Id;
                }
                // These scalar criteria are copied unconditionally, so whatever default values
                // Filter holds are sent as they are.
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
                gxFilter.gxTpr_Start = filter.Start;
                gxFilter.gxTpr_Limit = filter.Limit;
                // Warning is set to "Y" only when WithWarning is true; otherwise the SDT keeps its
                // default. FilterLoad treats exactly "Y" as true when reading it back.
                if(filter.WithWarning) gxFilter.gxTpr_Warning = "Y";
                // Query keeps its default when Search is the empty string.
                if(filter.Search != string.Empty) gxFilter.gxTpr_Query = filter.Search;
            }
            return gxFilter;
        }
        /// <summary>
        /// Maps sort codes to the order names the list procedures take. Codes 1 to 38 alternate:
        /// odd codes are _ASC and even codes _DESC of the same key, for example 9 CREATED_ASC and
        /// 10 CREATED_DESC. Code 39 (OrderNone) gives "", 40 gives ENDED_ASC and 41 gives
        /// ENDED_DESC. Any other value, including 0 and negatives, gives an empty string.
        /// </summary>
        private string ConvertOrderToGXOrder(short order)
        {
            switch(order)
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
                    return "TASK_ASC";
                case 26:
                    return "TASK_DESC";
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
		#endregion // Conversion

        #region Conversion

        /// <summary>
        /// Parses "instanceId@name". The part before the first @ must parse as a long, and the part
        /// after it is the name, so "125@AMOUNT" gives instance 125 and name AMOUNT. Text without @
        /// makes split[1] throw IndexOutOfRangeException, and a non-numeric id makes long.Parse
        /// throw FormatException. Pieces after a second @ are ignored.
        /// </summary>
        internal ApplicationData ConvertApplicationDataFromString(string arg)
        {
			long processInstanceId;
			string name;
            string[] split = arg.Split(new Char[] { '@' });
			processInstanceId = long.Parse(split[0]);
			name = split[1];
            return new ApplicationData(context, processInstanceId, name);
        }

        /// <summary>
        /// Parses "definition@name" into a unit, so "DEPT@SALES" gives definition DEPT and unit
        /// SALES. With no @ the split has one piece and null is returned, which is what an empty
        /// string gives. OMGetOrganizationalUnitByName passes this result straight to its caller.
        /// </summary>
        internal OrganizationalUnit ConvertOrganizationalUnitFromString(string arg)
        {
            string OrganizationalUnitDefinitionName, OrganizationalUnitName;
            string[] split = arg.Split(new Char[] { '@' });
            if (split.Length > 1)
            {
                OrganizationalUnitDefinitionName = split[0];
                OrganizationalUnitName = split[1];
                return new OrganizationalUnit(context, OrganizationalUnitDefinitionName, OrganizationalUnitName);
            }
            else
                return null;
        }

        /// <summary>
        /// Expects the "id@version" form that ConvertDocumentInstanceToString writes, so "42@3"
        /// gives document 42 version 3. A string without @ makes split[1] throw
        /// IndexOutOfRangeException, and non-numeric parts make Parse throw FormatException.
        /// </summary>
        internal DocumentInstance ConvertDocumentInstanceFromString(string arg)
        {
            long documentId = 0;
            int documentVersion = 0;
            string[] split = arg.Split(new Char[] { '@' });
            if (split.Length != 0)
            {
                documentId = long.Parse(split[0]);
                documentVersion = int.Parse(split[1]);
            }
            return new DocumentInstance(context, documentId, documentVersion);
        }

        /// <summary>
        /// Writes the "id@version" key the document procedures take. Example: Id 42 and Version 3
        /// give "42@3". doc must be non-null.
        /// </summary>
        internal string ConvertDocumentInstanceToString(DocumentInstance doc)
        {
            string ret = doc.Id.ToString().Trim() + "@" + doc.Version.ToString().Trim();
            return ret;
        }

        /// <summary>
        /// Parses "processId@activityId" into two shorts, the form the pwfdtprcgetact procedures
        /// return. Example: "4@12" gives process 4, activity 12. A value above 32767 makes
        /// short.Parse throw OverflowException.
        /// </summary>
        internal Activity ConvertActivityFromString(string arg)
        {
            short PrcId, ActId;
            string[] split = arg.Split(new Char[] { '@' });
            PrcId = short.Parse(split[0]);
            ActId = short.Parse(split[1]);
            return new Activity(context, PrcId, ActId);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns the code pwfcheckrights computes for the workitem. The catch block writes the
        /// message to Debug output and returns 0, so a 0 result does not by itself show that the
        /// call succeeded.
        /// </summary>
        internal short ContextCheckRights(Workitem workitem)
        {
            try
            {
                short checkrightsresult;
                new pwfcheckrights(context).execute(workitem.Id, out checkrightsresult);
                return checkrightsresult;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                return 0;
            }
        }

        /// <summary>
        /// session starts empty and is passed by ref, so the procedure can fill it. Commit runs
        /// before the code is returned, so whatever the connect procedure wrote is committed even
        /// when errorcode is nonzero.
        /// </summary>
        internal short ServerConnect(string user, string password, out string session)
        {
            session = string.Empty;
            try
            {
                short errorcode;
                new pwfdtserconnect(context).execute(ref session, user, password, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                // Only the message goes into the new exception; the caught exception is not
                // attached as inner, so its type and stack trace are not carried to the caller.
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the procedure's session check code unchanged. No Commit follows, so this lookup
        /// leaves nothing to commit.
        /// </summary>
        internal short ServerValidateSession(string session)
        {
            try
            {
                short checksession;
                new pwfvalidatesh(context).execute(session, out checksession);
                return checksession;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// user is an out argument filled by pwfcsh together with the check code. When the catch
        /// block throws, no value reaches the caller.
        /// </summary>
        internal short ServerCheckSessionHandle(string session, out string user)
        {
            try
            {
                short checksession;
                new pwfcsh(context).execute(session, out user, out checksession);
                return checksession;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The flag goes over as 1 or 0. The catch block only writes to Debug output, so the caller
        /// gets no sign that the setting failed.
        /// </summary>
        internal void ServerSetAutoCommit(string session, bool autocommit)
        {
            try
            {
                new pwfdtsersetac(context).execute(session, ConvertBoolToGXBool(autocommit));
                Commit();
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
            }
        }
        /// <summary>
        /// Same shape as ServerSetAutoCommit: the flag is sent as 1 or 0, then committed, and a
        /// caught exception is only written to Debug output.
        /// </summary>
        internal void ServerSetAutoRebuildWorklists(string session, bool autorebuild)
        {
            try
            {
                new pwfdtsersetrblwrklst(context).execute(session, ConvertBoolToGXBool(autorebuild));
                Commit();
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
            }
        }
        /// <summary>
        /// pwfgetserverpreferences takes no session argument. The method returns 0 both after
        /// success and after a caught exception; in the second case settings is null, so callers
        /// should test it for null.
        /// </summary>
        internal short ServerGetSettings(string session, out Collection<Setting> settings)
        {
            try
            {
                GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> prefs;
                new pwfgetserverpreferences(context).execute(out prefs);
                settings = LoadSettingCollectionFromSdt(prefs);
                return 0;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                settings = null;
                return 0;
            }
        }
        /// <summary>
        /// Passes the session and group, and returns the procedure's code. After a caught exception
        /// settings is null and the return value is 0.
        /// </summary>
        internal short ServerGetSettingsByGroup(string session, short group, out Collection<Setting> settings)
        {
			try
			{
				short errorcode;
				GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> prefs;
				new pwfgetserverpreferencesbygroup(context).execute(session, group, out prefs, out errorcode);
				settings =  LoadSettingCollectionFromSdt(prefs);
				return errorcode;
			}
			catch (Exception e)
			{
				Debug.Write(e.Message);
				settings = null;
				return 0;
			}
        }
        /// <summary>
        /// setting is set to null first, so it has a defined value if the procedure throws. On
        /// success the Setting holds only the id and the raw value string; its other fields are not
        /// loaded.
        /// </summary>
        internal short ServerGetSettingById(string session, short id, out Setting setting)
        {
            setting = null;
            try
            {
                string value = "";
                new pwfgetserverpreference(context).execute(session, id, out value);
                setting = new Setting(context, id, value);
                return 0;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// Typical list flow: convert the filter and the order, let the procedure fill an SDT
        /// collection, then map it with the matching loader. The procedure's total count is
        /// discarded here. After a caught exception processDefinitions is null and 0 is returned.
        /// </summary>
        internal short ServerListProcessDefinitions(string session, Filter filter, short order, out Collection<ProcessDefinition> processDefinitions)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition> prcs;
                new pwflistprocessdefinitions(context).execute(session, gxfilter, gxorder, out prcs, out count, out errorcode);
                processDefinitions = LoadProcessDefinitionCollectionFromSdt(prcs);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                processDefinitions = null;
                return 0;
            }
        }
        /// <summary>
        /// Unlike ServerListProcessDefinitions, the total count is passed back to the caller. After
        /// a caught exception both the collection and the count are reset, to null and 0.
        /// </summary>
        internal short ServerListProcessInstances(string session, Filter filter, short order, out Collection<ProcessInstance> processInstances, out long count)
        {
            try
            {
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance> processinstancesCol;
                new pwflistprocessinstances(context).execute(session, gxfilter, gxorder, out processinstancesCol, out count, out errorcode);
                processInstances = LoadProcessInstanceCollectionFromSdt(processinstancesCol);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                processInstances = null;
                count = 0;
                return 0;
            }
        }
        /// <summary>
        /// count comes from the procedure, but the loader drops "G" and "E" rows, so count can be
        /// larger than workitems.Count. After a caught exception workitems is null and count is 0.
        /// </summary>
        internal short ServerListWorkitems(string session, Filter filter, short order, out Collection<Workitem> workitems, out long count)
        {
            try
            {
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxwitems;
                new pwflistworkitems(context).execute(session, gxfilter, gxorder, out gxwitems, out count, out errorcode);
                workitems = LoadWorkitemCollectionFromSdt(gxwitems);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                workitems = null;
                count = 0;
                return 0;
            }
        }
        /// <summary>
        /// Same procedure as ServerListWorkitems, but every returned row becomes a NodeInstance, so
        /// the rows that the workitem list drops are kept here.
        /// </summary>
        internal short ServerListNodeInstances(string session, Filter filter, short order, out Collection<NodeInstance> nodes)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws;
                new pwflistworkitems(context).execute(session, gxfilter, gxorder, out gxws, out count, out errorcode);
                nodes = LoadNodeInstanceCollectionFromSdt(gxws);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                nodes = null;
                return 0;
            }
        }
        /// <summary>
        /// Setting Activitycls to "E" after conversion narrows the workitem query.
        /// ConvertFilterToGXFilter never sets that field, so nothing from the caller's filter is
        /// overwritten.
        /// </summary>
        internal short ServerListBusinessEventInstances(string session, Filter filter, short order, out Collection<BusinessEventInstance> businessEventInstances)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                gxfilter.gxTpr_Activitycls = "E";
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxbes;
                new pwflistworkitems(context).execute(session, gxfilter, gxorder, out gxbes, out count, out errorcode);
                businessEventInstances = LoadCollectionBusinessEventInstanceFromSdt(gxbes);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                businessEventInstances = null;
                return 0;
            }
        }
        /// <summary>
        /// Rows with Taskcls "G" or "E" are removed by LoadActivityCollectionFromSdt after the
        /// query. A caught exception gives null and 0.
        /// </summary>
        internal short ServerListActivities(string session, Filter filter, short order, out Collection<Activity> activities)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxacts;
                new pwflistactivities(context).execute(session, gxfilter, gxorder, out gxacts, out count, out errorcode);
                activities =  LoadActivityCollectionFromSdt(gxacts);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                activities = null;
                return 0;
            }
        }
        /// <summary>
        /// Same query as ServerListActivities, but every task row becomes a Node, with no class
        /// filter.
        /// </summary>
        internal short ServerListNodes(string session, Filter filter, short order, out Collection<Node> nodes)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxacts;
                new pwflistactivities(context).execute(session, gxfilter, gxorder, out gxacts, out count, out errorcode);
                nodes = LoadNodeCollectionFromSdt(gxacts);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                nodes = null;
                return 0;
            }
        }
        /// <summary>
        /// Returns applications as Application objects loaded from the SDT. The count from the
        /// procedure is not returned.
        /// </summary>
        internal short ServerListApplications(string session, Filter filter, short order, out Collection<Application> applications)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTApplication> gxacts;
                new pwflistapplications(context).execute(session, gxfilter, gxorder, out gxacts, out count, out errorcode);
                applications =  LoadApplicationCollectionFromSdt(gxacts);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                applications = null;
                return 0;
            }
        }
        /// <summary>
        /// Activitycls is set to "E" on the converted filter before the query, and the loader then
        /// turns every returned row into a BusinessEvent.
        /// </summary>
        internal short ServerListBusinessEvents(string session, Filter filter, short order, out Collection<BusinessEvent> bEvents)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                gxfilter.gxTpr_Activitycls = "E";
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxacts;
                new pwflistactivities(context).execute(session, gxfilter, gxorder, out gxacts, out count, out errorcode);
                bEvents = LoadBusinessEventCollectionFromSdt(gxacts);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                bEvents = null;
                return 0;
            }
        }
        /// <summary>
        /// Lists calendars through pwflistcalendars. A caught exception gives a null collection and
        /// 0.
        /// </summary>
        internal short ServerListCalendars(string session, Filter filter, short order, out Collection<Calendar> calendars)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTCalendar> gxcalcs;
                new pwflistcalendars(context).execute(session, gxfilter, gxorder, out gxcalcs, out count, out errorcode);
                calendars =  LoadCalendarCollectionFromSdt(gxcalcs);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                calendars = null;
                return 0;
            }
        }
        /// <summary>
        /// Same filter, order and user loader as OMListUsers, but through pwflistconnectedusers.
        /// Here a caught exception is only written to Debug output.
        /// </summary>
        internal short ServerListConnectedUsers(string session, Filter filter, short order, out Collection<User> users)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTUsers_WFSDTUser> gxusers;
                new pwflistconnectedusers(context).execute(session, gxfilter, gxorder, out gxusers, out count, out errorcode);
                users =  LoadUserCollectionFromSdt(gxusers);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                users = null;
                return 0;
            }
        }
        /// <summary>
        /// The returned Activity is built from the two ids that pwfgetactivitybyname gives back.
        /// The procedure's error code is returned as is, and a caught exception gives null and 0.
        /// </summary>
        internal short ServerGetActivityByName(string session, string name, out Activity activity)
        {
            try
            {
                short errorCode, proccesId;
                int activityId;
                new pwfgetactivitybyname(context).execute("", name, out activityId, out proccesId, out errorCode);
                activity = new Activity(context, activityId, proccesId);
                return errorCode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                activity = null;
                return 0;
            }
        }
        /// <summary>
        /// Looks the activity up by GUID and builds the Activity from the returned ids in the same
        /// way as ServerGetActivityByName.
        /// </summary>
        internal short ServerGetActivityByGUID(string session, string guid, out Activity activity)
        {
            try
            {
                short errorCode, proccesId;
                int activityId;
                new pwfgetactivitybyguid(context).execute(guid, out activityId, out proccesId, out errorCode);
                activity = new Activity(context, activityId, proccesId);
                return errorCode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                activity = null;
                return 0;
            }
        }
        /// <summary>
        /// The ProcessDefinition handle is built from the id the lookup returns, and errorcode is
        /// passed back for the caller to check.
        /// </summary>
        internal short ServerGetProcessDefinitionByName(string session, string name, out ProcessDefinition processDefinition)
        {
            try
            {
                short errorcode;
                int id;
                new pwfdtsergetprcdefbyname(context).execute(session, name, out id, out errorcode);
                processDefinition = new ProcessDefinition(context, id);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                processDefinition = null;
                return 0;
            }
        }
        /// <summary>
        /// GUID counterpart of ServerGetProcessDefinitionByName, with the same id-only handle and
        /// error handling.
        /// </summary>
        internal short ServerGetProcessDefinitionByGUID(string session, string guid, out ProcessDefinition processDefinition)
        {
            try
            {
                short errorcode;
                int id;
                new pwfdtsergetprcdefbyguid(context).execute(session, guid, out id, out errorcode);
                processDefinition = new ProcessDefinition(context, id);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                processDefinition = null;
                return 0;
            }
        }
        /// <summary>
        /// Finds an instance by subject and wraps the returned long id in a ProcessInstance on this
        /// context.
        /// </summary>
        internal short ServerGetProcessInstanceBySubject(string session, string subject, out ProcessInstance processInstance)
        {
            try
            {
                short errorcode;
                long id;
                new pwfdtsergetprcinstbysub(context).execute(session, subject, out id, out errorcode);
                processInstance = new ProcessInstance(context, id);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                processInstance = null;
                return 0;
            }
        }
        internal short ServerGetCalendarByName(string session, string name, out Calendar calendar)
        {
            try
            {
                short errorcode;
                new pwfdtsergetcalbyname(context).execute(session, name, out errorcode);
                calendar = new Calendar(context, errorcode);
                return 0;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                calendar = null;
                return 0;
            }
        }
        /// <summary>
        /// Throws a server-wide signal, commits, and returns the procedure's code. Unlike most
        /// Server methods, a caught exception is rethrown.
        /// </summary>
        internal short ServerThrowSignal(string session, string signal)
        {
            try
            {
                short errorcode;
                new pwfdtserthrowsignal(context).execute(session, signal, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Unlike most Server list methods, the OM methods rethrow a caught exception as
        /// GXInterop.Exception instead of returning null and 0, so callers get either a collection
        /// or an exception.
        /// </summary>
        internal short OMListUsers(string session, Filter filter, short order, out Collection<User> users)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTUsers_WFSDTUser> gxUsers;
                new pwflistusers(context).execute(session, gxfilter, gxorder, out gxUsers, out count, out errorcode);
                users = LoadUserCollectionFromSdt(gxUsers);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Lists roles with the converted filter and order. The result is a RoleCollection, and the
        /// count is discarded.
        /// </summary>
        internal short OMListRoles(string session, Filter filter, short order, out RoleCollection roles)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTRoles_WFSDTRole> gxroles;
                new pwflistroles(context).execute(session, gxfilter, gxorder, out gxroles, out count, out errorcode);
                roles = LoadRoleCollectionFromSdt(gxroles);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Same shape as OMListRoles but backed by pwflistapplicationroles.
        /// </summary>
        internal short OMListApplicationRoles(string session, Filter filter, short order, out RoleCollection roles)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTRoles_WFSDTRole> gxroles;
                new pwflistapplicationroles(context).execute(session, gxfilter, gxorder, out gxroles, out count, out errorcode);
                roles = LoadRoleCollectionFromSdt(gxroles);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Units are loaded with both their definition name and name.
        /// </summary>
        internal short OMListOrganizationalUnits(string session, Filter filter, short order, out Collection<OrganizationalUnit> OrganizationalUnits)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit> gxrsts;
                new pwflistorganizationalunits(context).execute(session, gxfilter, gxorder, out gxrsts, out count, out errorcode);
                OrganizationalUnits = LoadOrganizationalUnitCollectionFromSdt(gxrsts);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Each definition's type goes through the "I" to 1 mapping in
        /// LoadOrganizationalUnitDefinitionFromSdt.
        /// </summary>
        internal short OMListOrganizationalUnitDefinitions(string session, Filter filter, short order, out Collection<OrganizationalUnitDefinition> OrganizationalUnitDefinitions)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition> gxrsdefs;
                new pwflistorganizationalunitdefinitions(context).execute(session, gxfilter, gxorder, out gxrsdefs, out count, out errorcode);
                OrganizationalUnitDefinitions = LoadOrganizationalUnitDefinitionCollectionFromSdt(gxrsdefs);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The account is created with the flag argument set to 1 through
        /// ConvertBoolToGXBool(true). The User is built from the string s the procedure returns,
        /// after the commit, so user exists even when errorCode reports a problem.
        /// </summary>
        internal short OMAddUser(string session, string id, string name, string email, string password, out User user)
        {
            try
            {
                short errorCode;
                string s;
                new pwfdtomadduser(context).execute(session, id, name, email, ConvertBoolToGXBool(true), password, out s, out errorCode);
                Commit();
                user = new User(context, s);
                return errorCode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Deletes the user by id and commits. The procedure's code is the only result.
        /// </summary>
        internal short OMRemoveUser(string session, string id)
        {
            try
            {
                short errorcode;
                new pwfdtomremuser(context).execute(session, id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Roles are removed by their int id, unlike users, which are keyed by string.
        /// </summary>
        internal short OMRemoveRole(string session, int id)
        {
            try
            {
                short errorcode;
                new pwfdelrole(context).execute(session, id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// role is built from the new id only after the commit.
        /// </summary>
        internal short OMAddRole(string session, string name, out Role role)
        {
            try
            {
                short errorcode;
                int id;
                new pwfdtomaddrole(context).execute(session, name, out id, out errorcode);
                Commit();
                role = new Role(context, id);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The new definition is named by the name string the procedure returns, not by the name
        /// argument.
        /// </summary>
        internal short OMAddOrganizationalUnitDefinition(string session, string name, string description, short type, out OrganizationalUnitDefinition OrganizationalUnitDefinition)
        {
            try
            {
                short errorcode;
                string ouDefinitionName;
                new pwfdtomaddrstdef(context).execute(session, name, description, type, out ouDefinitionName, out errorcode);
                Commit();
                OrganizationalUnitDefinition = new OrganizationalUnitDefinition(context, ouDefinitionName);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Removes a definition by name and commits.
        /// </summary>
        internal short OMRemoveOrganizationalUnitDefinition(string session, string name)
        {
            try
            {
                short errorcode;
                new pwfdelrst(context).execute(session, name, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The OrganizationalUnit is built from the definition and name passed in. The string s
        /// returned by the procedure is not used for it.
        /// </summary>
        internal short OMAddOrganizationalUnit(string session, string definition, string name, string description, out OrganizationalUnit OrganizationalUnit)
        {
            try
            {
                short errorcode;
                string s;
                new pwfdtomaddrst(context).execute(session, definition, name, description, out s, out errorcode);
                Commit();
                OrganizationalUnit = new OrganizationalUnit(context, definition, name);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// A unit is identified by definition and name together, so both are required to remove it.
        /// </summary>
        internal short OMRemoveOrganizationalUnit(string session, string definition, string name)
        {
            try
            {
                short errorcode;
                new pwfdelrstval(context).execute(session, definition, name, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Unlike OMAddUser, the User here is also given the session.
        /// </summary>
        internal short OMGetUserById(string session, string id, out User user)
        {
            try
            {
                short errorcode;
                string userVal;
                new pwfdtomgetusrbyid(context).execute(session, id, out userVal, out errorcode);
                user = new User(context, session, userVal);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Name-based counterpart of OMGetUserById, building the User the same way.
        /// </summary>
        internal short OMGetUserByName(string session, string name, out User user)
        {
            try
            {
                short errorcode;
                string userVal;
                new pwfdtomgetusrbyname(context).execute(session, name, out userVal, out errorcode);
                user = new User(context, session, userVal);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Builds the Role with the session and the id the procedure returns.
        /// </summary>
        internal short OMGetRoleById(string session, int id, out Role role)
        {
            try
            {
                short errorcode;
                int roldid;
                new pwfdtomgetrolbyid(context).execute(session, id, out roldid, out errorcode);
                role = new Role(context, session, roldid);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Same construction as OMGetRoleById, but the role is looked up by name.
        /// </summary>
        internal short OMGetRoleByName(string session, string name, out Role role)
        {
            try
            {
                short errorcode;
                int roldid;
                new pwfdtomgetrolbyname(context).execute(session, name, out roldid, out errorcode);
                role = new Role(context, session, roldid);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Unlike the id and name lookups, this Role is built without the session.
        /// </summary>
        internal short OMGetRoleByGUID(string session, string guid, out Role role)
        {
            try
            {
                short errorcode;
                int roldid;
                new pwfdtomgetrolbyguid(context).execute(session, guid, out roldid, out errorcode);
                role = new Role(context, roldid);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The definition is built from the name the procedure returns.
        /// </summary>
        internal short OMGetOrganizationalUnitDefinitionByName(string session, string name, out OrganizationalUnitDefinition organizationalUnitDefinition)
        {
            try
            {
                short errorcode;
                string rstdefName;
                new pwfdtomgetrstdefbyname(context).execute(session, name, out rstdefName, out errorcode);
                organizationalUnitDefinition = new OrganizationalUnitDefinition(context, rstdefName);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The unit comes back as a "definition@name" string. If it has no @,
        /// ConvertOrganizationalUnitFromString gives null, so organizationalUnit can be null even
        /// when no exception occurs.
        /// </summary>
        internal short OMGetOrganizationalUnitByName(string session, string definition, string name, out OrganizationalUnit organizationalUnit)
        {
            try
            {
                short errorcode;
                string gxou;
                new pwfdtomgetrstbyname(context).execute(session, definition, name, out gxou, out errorcode);
                organizationalUnit = ConvertOrganizationalUnitFromString(gxou);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        #endregion
        #region ProcessDefinitionMethods
        /// <summary>
        /// Fills the passed ProcessDefinition in place from the SDT; only process.Id is read
        /// beforehand.
        /// </summary>
        internal short ProcessDefinitionLoad(ProcessDefinition process)
        {
            try
            {
                short errorcode;
                SdtWFSDTProcessDefinitions_WFSDTProcessDefinition gxprc;
				new pwfgetprocessdefinition(context).execute("", process.Id, out gxprc, out errorcode);
				LoadProcessDefinitionFromSdt(gxprc, process);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the process definition's attributes as context-free Attribute objects. errorcode
        /// is not passed back to the caller.
        /// </summary>
        internal Collection<Attribute> ProcessDefinitionGetAttributes(ProcessDefinition process)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> gxatts;
                new pwfgetprocessdefinitionattributes(context).execute("", process.Id, out gxatts, out errorcode);
                Collection<Attribute> attributes = LoadAttributeCollectionFromSdt(gxatts);
                return attributes;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Passes an empty class argument where ProcessDefinitionGetBusinessEvents passes "E". The
        /// activity loader then drops any "G" or "E" rows that come back.
        /// </summary>
        internal Collection<Activity> ProcessDefinitionGetActivities(ProcessDefinition process)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxacts;
                new pwfgetprocessdefinitionactivities(context).execute("", process.Id, "", out gxacts, out errorcode);
                Collection<Activity> activities = LoadActivityCollectionFromSdt(gxacts);
                return activities;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Same procedure and arguments as ProcessDefinitionGetActivities, but every row becomes a
        /// Node, with no class filter.
        /// </summary>
        internal Collection<Node> ProcessDefinitionGetNodes(ProcessDefinition process)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxnodes;
                new pwfgetprocessdefinitionactivities(context).execute("", process.Id, "", out gxnodes, out errorcode);
                Collection<Node> nodes = LoadNodeCollectionFromSdt(gxnodes);
                return nodes;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Asks for class "E" and loads every returned row as a BusinessEvent.
        /// </summary>
        internal Collection<BusinessEvent> ProcessDefinitionGetBusinessEvents(ProcessDefinition process)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxbusinessevents;
                new pwfgetprocessdefinitionactivities(context).execute("", process.Id, "E", out gxbusinessevents, out errorcode);
                Collection<BusinessEvent> businessevents = LoadBusinessEventCollectionFromSdt(gxbusinessevents);
                return businessevents;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Passes the target state string through unchanged and commits. Any checking of the state
        /// is done by the procedure.
        /// </summary>
        internal short ProcessDefinitionChangeState(ProcessDefinition process, string state)
        {
            try
            {
                short errorcode;
                new pwfdtprcchgstate(context).execute(process.Id, state, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The new instance id is wrapped in a ProcessInstance after the commit. Only the id is set
        /// on it.
        /// </summary>
        internal short ProcessDefinitionCreateInstance(ProcessDefinition processDefinition, out ProcessInstance processInstance)
        {
            try
            {
                short errorcode;
                long id;
                new pwfdtprccreateinstance(context).execute(processDefinition.Id, out id, out errorcode);
                Commit();
                processInstance = new ProcessInstance(context, id);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Enables the definition by id and commits.
        /// </summary>
        internal short ProcessDefinitionEnable(ProcessDefinition process)
        {
            try
            {
                short errorcode;
                new pwfdtprcenable(context).execute(process.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Counterpart of ProcessDefinitionEnable with the same commit-then-return order.
        /// </summary>
        internal short ProcessDefinitionDisable(ProcessDefinition process)
        {
            try
            {
                short errorcode;
                new pwfdtprcdisable(context).execute(process.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// The activity comes back as a "process@activity" string and is parsed by
        /// ConvertActivityFromString, which throws when the string has no @ or holds values outside
        /// the short range.
        /// </summary>
        internal short ProcessDefinitionGetActivityById(ProcessDefinition process, short id, out Activity activity)
        {
            try
            {
                short errorcode;
                string gxact;
                new pwfdtprcgetactbyid(context).execute(process.Id, id, out gxact, out errorcode);
                activity = ConvertActivityFromString(gxact);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Name-based lookup that returns the same string form and is parsed the same way.
        /// </summary>
        internal short ProcessDefinitionGetActivityByName(ProcessDefinition process, string name, out Activity activity)
        {
            try
            {
                short errorcode;
                string gxact;
                new pwfdtprcgetactbyname(context).execute(process.Id, name, out gxact, out errorcode);
                activity = ConvertActivityFromString(gxact);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Same procedure and arguments as ProcessDefinitionGetAttributes, so the two return the
        /// same data.
        /// </summary>
        internal Collection<Attribute> ProcessDefinitionGetExtendedAttributes(ProcessDefinition process)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> gxatts;
                new pwfgetprocessdefinitionattributes(context).execute("", process.Id, out gxatts, out errorcode);
                Collection<Attribute> atts = LoadAttributeCollectionFromSdt(gxatts);
                return atts;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The filter is built here with only Processdefinitionid set, so document types are listed
        /// for this process alone.
        /// </summary>
        internal Collection<DocumentDefinition> ProcessDefinitionGetDocumentDefinitions(ProcessDefinition process)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType> gxdocs;
                SdtWFSDTFilter gxfilter = new SdtWFSDTFilter();
                gxfilter.gxTpr_Processdefinitionid = process.Id;
                new pwflistdocumenttypes(context).execute("", gxfilter, out gxdocs, out errorcode);
                Collection<DocumentDefinition> docs = LoadDocumentDefinitionCollectionFromSdt(gxdocs);
                return docs;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Loads definitions through LoadApplicationDataDefinitionCollectionFromSdt, so each
        /// constant flag is true only when stored as 1.
        /// </summary>
        internal Collection<ApplicationDataDefinition> ProcessDefinitionGetApplicationDataDefinitions(ProcessDefinition process)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem> gxappdata;
                SdtWFSDTFilter gxfilter = new SdtWFSDTFilter();
                new pwfgetapplicationdatadefinitions(context).execute("", process.Id, out gxappdata, out errorcode);
                Collection<ApplicationDataDefinition> appdata = LoadApplicationDataDefinitionCollectionFromSdt(gxappdata);
                return appdata;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        #endregion
        #region ApplicationMethods
        /// <summary>
        /// Fills the Application in place, looked up by its GUID. The procedure's code is not
        /// returned.
        /// </summary>
        internal void ApplicationLoad(Application application)
        {
            try
            {
                short errorcode;
                SdtWFSDTApplication appSdt;
                new pwfgetapplication(context).execute("", application.GUID, out appSdt, out errorcode);
                LoadApplicationFromSdt(appSdt, application);
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Every parameter is stamped with application.GUID by the loader.
        /// </summary>
        internal Collection<ApplicationParameter> ApplicationGetParameters(Application application)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTApplication_Parameter> gxparms;
                SdtWFSDTFilter gxfilter = new SdtWFSDTFilter();
                new pwfgetapplicationparameters(context).execute("", application.GUID, out gxparms, out errorcode);
                Collection<ApplicationParameter> parms = LoadApplicationParameterCollectionFromSdt(application, gxparms);
                return parms;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Keys the query by the application's process id, activity id and GUID; the same three
        /// keys are stamped on each mapping.
        /// </summary>
        internal Collection<ApplicationParameterMapping> ActivityApplicationGetParameterMappings(ActivityApplication application)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTActivityApplication_Parameter> gxmaps;
                new pwfgetactivityapplicationparametermappings(context).execute("", application.ProcessDefinitionId, application.ActivityId, application.GUID, out gxmaps, out errorcode);
                Collection<ApplicationParameterMapping> maps = LoadApplicationParameterMappingCollectionFromSdt(application, gxmaps);
                return maps;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Also sends the application version, which the loader records on each mapping together
        /// with the field's own version.
        /// </summary>
        internal Collection<DynamicFormFieldMapping> ActivityApplicationGetDynamicFieldMappings(ActivityApplication application)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTActivityApplication_Field> gxmaps;
                new pwfgetactivitydynamicapplicationfieldmappings(context).execute("", application.ProcessDefinitionId, application.ActivityId, application.GUID, application.Version, out gxmaps, out errorcode);
                Collection<DynamicFormFieldMapping> maps = LoadDynamicFormFieldMappingCollectionFromSdt(application, gxmaps);
                return maps;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        #endregion

        #region NodeMethods
        /// <summary>
        /// Reads ProcessDefinitionId and Id from activity, then overwrites the object's fields from
        /// the SDT.
        /// </summary>
        internal void ActivityLoad(Activity activity)
        {
            try
            {
                short errorcode;
                SdtWFSDTTasks_WFSDTTask gxact;
                new pwfgetactivity(context).execute("", activity.ProcessDefinitionId, activity.Id, out gxact, out errorcode);
                LoadActivityFromSdt(gxact, activity);
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Roles assigned to the activity, keyed by process id and activity id.
        /// </summary>
        internal RoleCollection ActivityGetRoles(Activity activity)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTRoles_WFSDTRole> gxroles;
                new pwfgetactivityroles(context).execute("", activity.ProcessDefinitionId, activity.Id, out gxroles, out errorcode);
                RoleCollection roles = LoadRoleCollectionFromSdt(gxroles);
                return roles;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Activity-level attributes as context-free Attribute objects.
        /// </summary>
        internal Collection<Attribute> ActivityGetExtendedAttributes(Activity activity)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> gxatts;
                new pwfgetactivityattributes(context).execute("", activity.ProcessDefinitionId, activity.Id, out gxatts, out errorcode);
                Collection<Attribute> atts = LoadAttributeCollectionFromSdt(gxatts);
                return atts;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The filter carries both the process id and the activity id, which narrows the document
        /// types to this activity.
        /// </summary>
        internal Collection<DocumentDefinition> ActivityGetDocumentDefinitions(Activity activity)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType> gxdocs;
                SdtWFSDTFilter gxfilter = new SdtWFSDTFilter();
                gxfilter.gxTpr_Processdefinitionid = activity.ProcessDefinitionId;
                gxfilter.gxTpr_Activityid = activity.Id;
                new pwflistdocumenttypes(context).execute("", gxfilter, out gxdocs, out errorcode);
                Collection<DocumentDefinition> docs = LoadDocumentDefinitionCollectionFromSdt(gxdocs);
                return docs;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// required is sent as 1 or 0. The allowed action codes come back as a short collection and
        /// are read through ToList into a Collection&lt;short&gt;.
        /// </summary>
        internal short ActivityGetDocumentDefinitionAllowedActions(Activity activity, DocumentDefinition document, bool required, out Collection<short> actions)
        {
            try
            {
                short errorcode;
                GxSimpleCollection<short> gxfeactions;
                SdtWFSDTFilter gxfilter = new SdtWFSDTFilter();
                new pwflistdocumentallowedactions(context).execute("", activity.ProcessDefinitionId, activity.Id, document.Id, required ? (short)1 : (short)0, out gxfeactions, out errorcode);
                actions = LoadNumericCollectionFromGXCollection(gxfeactions);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Passes 0 for both the activity id and the required flag, and otherwise takes the same
        /// path as the activity version.
        /// </summary>
        internal short ProcessDefinitionGetDocumentDefinitionAllowedActions(ProcessDefinition process, DocumentDefinition document, out Collection<short> actions)
        {
            try
            {
                short errorcode;
                GxSimpleCollection<short> gxfeactions;
                SdtWFSDTFilter gxfilter = new SdtWFSDTFilter();
                new pwflistdocumentallowedactions(context).execute("", process.Id, (short)0, document.Id, (short)0, out gxfeactions, out errorcode);
                actions = LoadNumericCollectionFromGXCollection(gxfeactions);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// value is filled by the procedure; the property name is passed through without checking.
        /// </summary>
        internal short ActivityGetPropertyValue(Activity activity, string propertyName, out string value)
        {
            try
            {
                short errorcode;
                new pwfgetpropertyvalue(context).execute(activity.ProcessDefinitionId, activity.Id, propertyName, out value, out errorcode);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Business events attached to the activity, keyed by process id and activity id.
        /// </summary>
        internal Collection<BusinessEvent> ActivityGetAttachedBusinessEvents(Activity activity)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxbusinessevents;
                new pwfgetactivityattachedbusinessevents(context).execute("", activity.ProcessDefinitionId, activity.Id, out gxbusinessevents, out errorcode);
                Collection<BusinessEvent> businessevents = LoadBusinessEventCollectionFromSdt(gxbusinessevents);
                return businessevents;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Adds the role to the activity and commits.
        /// </summary>
        internal short ActivityAddRole(Activity activity, Role role)
        {
            try
            {
                short errorcode;
                new pwfactivityassignrole(context).execute(activity.ProcessDefinitionId, activity.Id, role.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Mirror of ActivityAddRole using the unassign procedure.
        /// </summary>
        internal short ActivityRemoveRole(Activity activity, Role role)
        {
            try
            {
                short errorcode;
                new pwfactivityunassignrole(context).execute(activity.ProcessDefinitionId, activity.Id, role.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// All applications of the activity, mapped one to one.
        /// </summary>
        internal Collection<ActivityApplication> ActivityGetApplications(Activity activity)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTActivityApplication> gxapps;
                new pwfgetactivityapplications(context).execute("", activity.ProcessDefinitionId, activity.Id, out gxapps, out errorcode);
                Collection<ActivityApplication> app = LoadActivityApplicationCollectionFromSdt(gxapps);
                return app;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// app is created on the activity's GXContext before the call and then filled from the SDT,
        /// while the procedure itself runs on this object's context. If the procedure throws, app
        /// is never returned.
        /// </summary>
        internal short ActivityGetApplication(Activity activity, string platform, string type, out ActivityApplication app)
        {
            try
            {
                app = new ActivityApplication(activity.GXContext);
                short errorcode;
                SdtWFSDTActivityApplication gxapp;
                new pwfgetactivityapplication(context).execute("", activity.ProcessDefinitionId, activity.Id, platform, type, out gxapp, out errorcode);
                LoadActivityApplicationFromSdt(gxapp, app);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Same as ActivityGetApplication but selects the application by name instead of by
        /// platform and type.
        /// </summary>
        internal short ActivityGetApplicationByName(Activity activity, string name, out ActivityApplication app)
        {
            try
            {
                app = new ActivityApplication(activity.GXContext);
                short errorcode;
                SdtWFSDTActivityApplication gxapp;
                new pwfgetactivityapplicationbyname(context).execute("", activity.ProcessDefinitionId, activity.Id, name, out gxapp, out errorcode);
                LoadActivityApplicationFromSdt(gxapp, app);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Uses the same procedure as ActivityLoad but fills only the common node fields.
        /// </summary>
        internal void NodeLoad(Node node)
        {
            try
            {
                short errorcode;
                SdtWFSDTTasks_WFSDTTask gxnode;
                new pwfgetactivity(context).execute("", node.ProcessDefinitionId, node.Id, out gxnode, out errorcode);
                LoadNodeFromSdt(gxnode, node);
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// routeType is forwarded unchanged, and every successor becomes a Node.
        /// </summary>
        internal Collection<Node> NodeGetSuccessors(Node node, string routeType)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxnodes;
                new pwfgetsuccessiveactivities(context).execute("", node.ProcessDefinitionId, node.Id, routeType, out gxnodes, out errorcode);
                Collection<Node> nodes = LoadNodeCollectionFromSdt(gxnodes);
                return nodes;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Predecessor counterpart of NodeGetSuccessors, with the same arguments.
        /// </summary>
        internal Collection<Node> NodeGetPredecessors(Node node, string routeType)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxnodes;
                new pwfgetpredecessoractivities(context).execute("", node.ProcessDefinitionId, node.Id, routeType, out gxnodes, out errorcode);
                Collection<Node> nodes = LoadNodeCollectionFromSdt(gxnodes);
                return nodes;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Same successor query as NodeGetSuccessors, but loaded as activities, so "G" and "E"
        /// successors are dropped.
        /// </summary>
        internal Collection<Activity> NodeGetSuccessiveActivities(Node node, string routeType)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTTasks_WFSDTTask> gxnodes;
                new pwfgetsuccessiveactivities(context).execute("", node.ProcessDefinitionId, node.Id, routeType, out gxnodes, out errorcode);
                Collection<Activity> nodes = LoadActivityCollectionFromSdt(gxnodes);
                return nodes;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Fills the NodeInstance from the workitem SDT and returns the procedure's code.
        /// </summary>
        internal short NodeInstanceLoad(NodeInstance node)
        {
            try
            {
                short errorcode;
                SdtWFSDTWorkitems_WFSDTWorkitem gxnode;
                new pwfgetworkitem(context).execute("", node.Id, out gxnode, out errorcode);
                LoadNodeInstanceFromSdt(gxnode, node);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Successors of a node instance come from pwfgetsuccessorworkitems keyed by the instance
        /// id, and every row becomes a NodeInstance.
        /// </summary>
        internal Collection<NodeInstance> NodeInstanceGetSuccessors(NodeInstance node, string routeType)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxnodes;
                new pwfgetsuccessorworkitems(context).execute("", node.Id, out gxnodes, out errorcode);
                Collection<NodeInstance> nodes = LoadNodeInstanceCollectionFromSdt(gxnodes);
                return nodes;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Predecessor counterpart keyed the same way.
        /// </summary>
        internal Collection<NodeInstance> NodeInstanceGetPredecessors(NodeInstance node, string routeType)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxnodes;
                new pwfgetpredecessorworkitems(context).execute("", node.Id, out gxnodes, out errorcode);
                Collection<NodeInstance> nodes = LoadNodeInstanceCollectionFromSdt(gxnodes);
                return nodes;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Fills the BusinessEvent in place from the task SDT, using the same lookup as
        /// ActivityLoad.
        /// </summary>
        internal void BusinessEventLoad(BusinessEvent businessEvent)
        {
            try
            {
                short errorcode;
                SdtWFSDTTasks_WFSDTTask gxbusinessevent;
                new pwfgetactivity(context).execute("", businessEvent.ProcessDefinitionId, businessEvent.Id, out gxbusinessevent, out errorcode);
                LoadBusinessEventFromSdt(gxbusinessevent, businessEvent);
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        #endregion

        #region LMMethods
        internal short LMListNominatedUsers(string session, Filter filter, short order, out Collection<string> users, out long count)
        {
            count = 0;
            users = null;
            return 0;
        }
        /// <summary>
        /// Returns the procedure's code. No Commit follows.
        /// </summary>
        internal short LMNominateUser(string session, string user)
        {
            try
            {
                short errorcode;
                new pwfnominateuser().execute(session, user, out errorcode);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        #endregion

        #region GatewayMethods
        /// <summary>
        /// Fills the Gateway in place, including its gateway type.
        /// </summary>
        internal void GatewayLoad(Gateway gateway)
        {
            try
            {
                short errorcode;
                SdtWFSDTTasks_WFSDTTask gxgateway;
                new pwfgetactivity(context).execute("", gateway.ProcessDefinitionId, gateway.Id, out gxgateway, out errorcode);
                LoadGatewayFromSdt(gxgateway, gateway);
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        #endregion 
        #region RoleMethods
        /// <summary>
        /// Returns the role name read by id. A catch rethrows the message.
        /// </summary>
        internal string RoleGetName(Role role)
        {
            try
            {
                string roleName;
                new pwfdtrolgetname(context).execute(role.Id, out roleName);
                return roleName;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Reads the role's GUID by id.
        /// </summary>
        internal string RoleGetGUID(Role role)
        {
            try
            {
                string roleGUID;
                new pwfdtrolgetguid(context).execute(role.Id, out roleGUID);
                return roleGUID;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the procedure's bool as is.
        /// </summary>
        internal bool RoleHasParent(Role role)
        {
            try
            {
                bool hasParent;
                new pwfdtrolhasparent(context).execute(role.Id, out hasParent);
                return hasParent;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the procedure's bool as is.
        /// </summary>
        internal bool RoleHasChildren(Role role)
        {
            try
            {
                bool hasChildren;
                new pwfdtrolhaschildren(context).execute(role.Id, out hasChildren);
                return hasChildren;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the parent role id as an int.
        /// </summary>
        internal int RoleGetParent(Role role)
        {
            try
            {
                int roleParent;
                new pwfdtrolgetparent(context).execute(role.Id, out roleParent);
                return roleParent;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Child roles keyed by role id, as a RoleCollection.
        /// </summary>
        internal RoleCollection RoleGetChildren(Role role)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTRoles_WFSDTRole> gxroles;
                new pwflistchildroles(context).execute("", role.Id, out gxroles, out errorcode);
                RoleCollection roles = LoadRoleCollectionFromSdt(gxroles);
                return roles;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Uses a fixed NAME_ASC order, a filter holding only the role id, and the role's own
        /// Session.
        /// </summary>
        internal Collection<User> RoleGetUsers(Role role)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = new SdtWFSDTFilter();
                gxfilter.gxTpr_Roleid = role.Id;
                string gxorder = "NAME_ASC";
                GXBaseCollection<SdtWFSDTUsers_WFSDTUser> gxusers;
                new pwflistusers(context).execute(role.Session, gxfilter, gxorder, out gxusers, out count, out errorcode);
                Collection<User> users = LoadUserCollectionFromSdt(gxusers);
                return users;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Links child under role and commits.
        /// </summary>
        internal short RoleAddChild(Role role, Role child)
        {
            try
            {
                short errorcode;
                new pwfdtroladdchild(context).execute(role.Id, child.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Unlinks child from role and commits.
        /// </summary>
        internal short RoleRemoveChild(Role role, Role child)
        {
            try
            {
                short errorcode;
                new pwfdtrolremchild(context).execute(role.Id, child.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Adds the user to the role, keyed by role id and user id, and commits.
        /// </summary>
        internal short RoleAddUser(Role role, User user)
        {
            try
            {
                short errorcode;
                new pwfdtroladduser(context).execute(role.Id, user.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Mirror of RoleAddUser.
        /// </summary>
        internal short RoleRemoveUser(Role role, User user)
        {
            try
            {
                short errorcode;
                new pwfdtrolremuser(context).execute(role.Id, user.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Fills the User in place by id and returns the procedure's code.
        /// </summary>
        internal short UserLoad(User user)
        {
            try
            {
                short errorcode;
                SdtWFSDTUsers_WFSDTUser gxUser;
                new pwfgetuser(context).execute("", user.Id, out gxUser, out errorcode);
                LoadUserFromSdt(gxUser, user);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Property names are matched exactly and case-sensitively. An unknown name runs no
        /// procedure but still reaches Commit. value is cast to the type each procedure takes, so
        /// "Blocked" with a string value throws InvalidCastException, and "Name" with a non-string
        /// does too.
        /// </summary>
        internal void UserSetProperty(User user, string name, object value)
        {
            try
            {
                switch(name)
                {
                    case "Name":
                        new pwfdtusrsetname(context).execute(user.Id, (string)value);
                        break;
                    case "Email":
                        new pwfdtusrsetemail(context).execute(user.Id, (string)value);
                        break;
                    case "Password":
                        new pwfdtusrsetpassword(context).execute(user.Id, (string)value);
                        break;
                    case "Blocked":
                        new pwfdtusrsetblocked(context).execute(user.Id, ConvertBoolToGXBool((bool)value));
                        break;
                    case "OutOfOffice":
                        new pwfdtusrsetoutoffice(context).execute(user.Id, ConvertBoolToGXBool((bool)value));
                        break;
                }
                Commit();
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Uses the user's Session, not the user id. Rows with Taskcls "G" or "E" are dropped, so
        /// count can be larger than workitems.Count.
        /// </summary>
        internal short UserGetWorklist(User user, Filter filter, short order, out Collection<Workitem> workitems, out long count)
        {
            try
            {
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxwitems;
                new pwfgetworklist(context).execute(user.Session, gxfilter, gxorder, out gxwitems, out count, out errorcode);
                workitems = LoadWorkitemCollectionFromSdt(gxwitems);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the string the procedure reads for the user id.
        /// </summary>
        internal string UserGetPassword(User user)
        {
            try
            {
                string password;
                new pwfdtusrgetpassword(context).execute(user.Id, out password);
                return password;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the workload value as a long.
        /// </summary>
        internal long UserGetWorkload(User user)
        {
            try
            {
                long workload;
                new pwfdtusrgetwload(context).execute(user.Id, out workload);
                return workload;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns the procedure's bool for the user id.
        /// </summary>
        internal bool UserGetConnected(User user)
        {
            try
            {
                bool connected;
                new pwfdtusrisconnected(context).execute(user.Id, out connected);
                return connected;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Fixed NAME_ASC order and a filter holding only the user id. The user's Session goes as
        /// the session.
        /// </summary>
        internal RoleCollection UserGetRoles(User user)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = new SdtWFSDTFilter();
                gxfilter.gxTpr_Userid = user.Id;
                GXBaseCollection<SdtWFSDTRoles_WFSDTRole> gxroles;
                new pwflistroles(context).execute(user.Session, gxfilter, "NAME_ASC", out gxroles, out count, out errorcode);
                RoleCollection roles = LoadRoleCollectionFromSdt(gxroles);
                return roles;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Fixed NAME_ASC order, with only the user id in the filter.
        /// </summary>
        internal Collection<OrganizationalUnit> UserGetOrganizationalUnits(User user)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = new SdtWFSDTFilter();
                gxfilter.gxTpr_Userid = user.Id;
                GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit> gxrsts;
                new pwflistorganizationalunits(context).execute("", gxfilter, "NAME_ASC", out gxrsts, out count, out errorcode);
                Collection<OrganizationalUnit> ous = LoadOrganizationalUnitCollectionFromSdt(gxrsts);
                return ous;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// The unit is passed as its definition name and name, and the roles come back as a
        /// RoleCollection.
        /// </summary>
        internal short UserGetOrganizationalUnitRoles(User user, OrganizationalUnit organizationalunit, out RoleCollection roles)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTRoles_WFSDTRole> gxroles;
                new pwflistusrrstroles(context).execute("", user.Id, organizationalunit.OrganizationalUnitDefinitionName, organizationalunit.Name, out gxroles, out errorcode);
                roles = LoadRoleCollectionFromSdt(gxroles);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Passes the user id where the other list calls pass a session. The procedure returns no
        /// count.
        /// </summary>
        internal short UserListCreatableProcessDefinitions(User user, Filter filter, short order, out Collection<ProcessDefinition> processDefinitions)
        {
            try
            {
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition> gxprcs;
                new pwflistusercreatableprocessdefinitions(context).execute(user.Id, gxfilter, gxorder, out gxprcs, out errorcode);
                processDefinitions = LoadProcessDefinitionCollectionFromSdt(gxprcs);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Adds the role to the user and commits.
        /// </summary>
        internal short UserAddRole(User user, Role role)
        {
            try
            {
                short errorcode;
                new pwfdtusraddrol(context).execute(user.Id, role.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Removes the role from the user and commits.
        /// </summary>
        internal short UserRemoveRole(User user, Role role)
        {
            try
            {
                short errorcode;
                new pwfdtusrremrol(context).execute(user.Id, role.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// The unit is sent as "definition@name" with both parts trimmed, so " DEPT " and "SALES "
        /// give "DEPT@SALES". A null role sends role id 0.
        /// </summary>
        internal short UserAddRoleToOrganizationalUnit(User user, OrganizationalUnit OrganizationalUnit, Role role)
        {
            try
            {
                short errorcode;
                string ousVal = OrganizationalUnit.OrganizationalUnitDefinitionName.Trim()+"@"+OrganizationalUnit.Name.Trim();
                int roleid = role != null ? role.Id : 0;
                new pwfdtusraddrst(context).execute(user.Id, ousVal, roleid, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Same procedure and the same arguments as UserAddRoleToOrganizationalUnit.
        /// </summary>
        internal short UserAddOrganizationalUnit(User user, OrganizationalUnit OrganizationalUnit, Role role)
        {
            try
            {
                short errorcode;
                string ousVal = OrganizationalUnit.OrganizationalUnitDefinitionName.Trim() + "@" + OrganizationalUnit.Name.Trim();
                int roleid = role != null ? role.Id : 0;
                new pwfdtusraddrst(context).execute(user.Id, ousVal, roleid, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Removal counterpart, using the same trimmed "definition@name" string and the same id 0
        /// for a null role.
        /// </summary>
        internal short UserRemoveOrganizationalUnit(User user, OrganizationalUnit OrganizationalUnit, Role role)
        {
            try
            {
                short errorcode;
                string ousVal = OrganizationalUnit.OrganizationalUnitDefinitionName.Trim() + "@" + OrganizationalUnit.Name.Trim();
                int roleid = role != null ? role.Id : 0;
                new pwfdtusrremrst(context).execute(user.Id, ousVal, roleid, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Rebuilds the user's worklist and commits.
        /// </summary>
        internal short UserRebuildWorklist(User user)
        {
            try
            {
                short errorcode;
                new pwfdtusrrebuild(context).execute(user.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Blocks the user by id and commits.
        /// </summary>
        internal short UserBlock(User user)
        {
            try
            {
                short errorcode;
                new pwfdtusrblock(context).execute(user.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Unblocks the user by id and commits.
        /// </summary>
        internal short UserUnblock(User user)
        {
            try
            {
                short errorcode;
				new pwfdtusrunblock(context).execute(user.Id, out errorcode);
                Commit();
                return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
		/// <summary>
		/// Resets the password by user id, commits, and returns the code.
		/// </summary>
		internal short UserResetPassword(User user)
		{
            try
            {
				short errorcode;
				new pwfdtusrreset(context).execute(user.Id, out errorcode);
                Commit();
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
            
		}
		/// <summary>
		/// Same shape as UserResetPassword, using the by-email procedure.
		/// </summary>
		internal short UserResetPasswordByEmail(User user)
		{
            try
            {
				short errorcode;
				new pwfdtusrresetbyemail(context).execute(user.Id, out errorcode);
                Commit();
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
            
		}
		/// <summary>
		/// Both passwords are passed through, and the procedure returns the result code.
		/// </summary>
		internal short UserChangePassword(User user, string currentPwd, string newPwd )
		{
            try
            {
				short errorcode;
				new pwfdtusrchgpwd(context).execute(user.Id, currentPwd, newPwd,  out errorcode);
                Commit();
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
            
		}
        /// <summary>
        /// Fills an out-of-office SDT and commits. substitute must not be null, because its Id is
        /// read. Substitution is turned on only when that Id is non-null and not blank after
        /// trimming, and then it names the personal substitute. An Id of "   " gives
        /// Activesubstitution 0.
        /// </summary>
        internal short UserSetOutOfOffice(User user, DateTime startDate, DateTime returnDate, string message, User substitute)
        {
            try
            {
                short errorcode;
				SdtWFSDTOOAData oooData = new SdtWFSDTOOAData();
				oooData.gxTpr_User = user.Id;
				oooData.gxTpr_Startdate = startDate;
				oooData.gxTpr_Returndate = returnDate;
				oooData.gxTpr_Message = message;
				if (substitute.Id != null && ! substitute.Id.Trim().Equals(""))
				{
					oooData.gxTpr_Activesubstitution = 1;
					oooData.gxTpr_Personalsubstitute = substitute.Id;
				}
				else
				{
					oooData.gxTpr_Activesubstitution = 0;
				}
				new pwfoorprc(context).execute("", oooData, out errorcode);
                Commit();
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Returns 0 whenever the procedure completes, since it gives back no code.
        /// </summary>
        internal short UserDisableOutOfOffice(User user)
        {
            try
            {
                new pwfuoorprc(context).execute(user.Id);
				Commit();
				return 0;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Looks the preferences up by user.Name. The catch block writes to Debug output and
        /// returns null.
        /// </summary>
        internal Collection<Setting> UserGetSettings(User user)
        {
            try
            {
                GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> settings;
                new pwfgetuserpreferences(context).execute(user.Name, "", out settings);
                return LoadSettingCollectionFromSdt(settings);
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                return null;
            }
        }
        /// <summary>
        /// Saves under the user's Session. No Commit follows, unlike most writes here.
        /// </summary>
        internal void UserSetSettingValue(User user, short settingId, string value)
        {
            try
            {
                new pwfsaveusrpref(context).execute(user.Session, settingId, value);
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// value goes by ref, starting as "". The Setting holds only the id and value, and 0 is
        /// returned in both paths.
        /// </summary>
        internal short UserGetSettingById(User user, short id, out Setting setting)
        {
            setting = null;
            try
            {
                string value = "";
                new pwfgetuserpreference(context).execute(user.Id, id, ref value);
                setting = new Setting(context, id, value);
                return 0;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// Loads by definition name, and the type goes through the "I" to 1 mapping.
        /// </summary>
        internal void OrganizationalUnitDefinitionLoad(OrganizationalUnitDefinition ouDefinition)
        {
            try
            {
                short errorcode;
                SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition gxrdef;
                new pwfgetorganizationalunitdefinition(context).execute("", ouDefinition.Name, out gxrdef, out errorcode);
                LoadOrganizationalUnitDefinitionFromSdt(gxrdef, ouDefinition);
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// errorcode stays 0 because the procedure returns none. No Commit follows.
        /// </summary>
        internal short OrganizationalUnitDefinitionSetDescription(OrganizationalUnitDefinition ou, string dsc)
        {
            try
            {
                short errorcode = 0;
                new pwfdtrstdefsetdsc(context).execute(ou.Name, dsc);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// propagable is sent as 1 or 0, and the procedure's code is returned. No Commit follows.
        /// </summary>
        internal short OrganizationalUnitDefinitionSetPropagable(OrganizationalUnitDefinition ou, bool propagable)
        {
			try
			{
				short errorcode = 0;
                new pwfdtrstdefsettype(context).execute(ou.Name, (short)(propagable ? 1 : 0), out errorcode);
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Fills the unit in place, keyed by its definition name and name.
        /// </summary>
        internal short OrganizationalUnitLoad(OrganizationalUnit ou)
        {
            try
            {
                short errorcode;

                SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit gxou;
                new pwfgetrestriction(context).execute("", ou.OrganizationalUnitDefinitionName, ou.Name, out gxou, out errorcode);
				LoadOrganizationalUnitFromSdt(gxou, ou);
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Builds a unit SDT holding only the two names, to key the user query.
        /// </summary>
        internal Collection<User> OrganizationalUnitGetUsers(OrganizationalUnit ou)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTUsers_WFSDTUser> gxusers;
                SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit gxrst = new SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit();
                gxrst.gxTpr_Definitionname = ou.OrganizationalUnitDefinitionName;
                gxrst.gxTpr_Name = ou.Name;
                new pwflistorganizationalunitusers(context).execute("", gxrst, out gxusers, out errorcode);
                Collection<User> users = LoadUserCollectionFromSdt(gxusers);
                return users;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns 0 because the procedure gives no code. No Commit follows.
        /// </summary>
        internal short OrganizationalUnitSetDescription(OrganizationalUnit ou, string dsc)
        {
            try
            {
                short errorcode = 0;
                new pwfdtrstsetdsc(context).execute(ou.OrganizationalUnitDefinitionName, ou.Name, dsc);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Fills the ProcessInstance in place by id. The subject is trimmed by the loader.
        /// </summary>
        internal short ProcessInstanceLoad(ProcessInstance processInstance)
        {
            try
            {
                short errorcode;
                SdtWFSDTProcessInstances_WFSDTProcessInstance gxprc;
                new pwfgetprocessinstance(context).execute("", processInstance.Id, out gxprc, out errorcode);
                LoadProcessInstanceFromSdt(gxprc, processInstance);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Names are matched exactly, and an unknown name still commits. Casts must match the exact
        /// boxed type: "Priority" needs a boxed short, so passing the int 3 throws
        /// InvalidCastException while (short)3 works. "Calendar" expects a Calendar object, and
        /// only its Id is sent.
        /// </summary>
        internal void ProcessInstanceSetProperty(ProcessInstance pi, string name, object value)
        {
            try
            {
                switch (name)
                {
                    case "Subject":
                        new pwfdtpisetsubject(context).execute(pi.Id, (string)value);
                        break;
                    case "Priority":
                        new pwfdtpisetpty(context).execute(pi.Id, (short)value);
                        break;
                    case "Comments":
                        new pwfdtpisetcomm(context).execute(pi.Id, (string)value);
                        break;
                    case "WarningTime":
                        new pwfdtpisetwrntime(context).execute(pi.Id, (DateTime)value);
                        break;
                    case "DeadlineTime":
                        new pwfdtpisetdlntime(context).execute(pi.Id, (DateTime)value);
                        break;
                    case "Owner":
                        new pwfdtpisetcreator(context).execute(pi.Id, (string)value);
                        break;
                    case "Calendar":
                        new pwfdtpisetcal(context).execute(pi.Id, ((Calendar)value).Id);
                        break;
                }
                Commit();
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Lists the instance's application data, loaded without the constant fields.
        /// </summary>
        internal Collection<ApplicationData> ProcessInstanceGetApplicationData(ProcessInstance pi)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem> gxappdata;
                new pwflistprocessinstanceapplicationdata(context).execute("", pi.Id, out gxappdata, out errorcode);
                Collection<ApplicationData> appdata = LoadApplicationDataCollectionFromSdt(gxappdata);
                return appdata;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// On errorcode 0 the name is trimmed and upper-cased, so " amount" becomes "AMOUNT". Any
        /// other code gives an ApplicationData with instance 0 and an empty name. appDataVal is
        /// read but not kept.
        /// </summary>
        internal short ProcessInstanceGetApplicationDataByName(ProcessInstance processInstance, string name, out ApplicationData appData)
        {
            try
            {
                short errorcode;
                string appDataVal;
                new pwfdtpigetappdatabyname(context).execute(processInstance.Id, name, out appDataVal, out errorcode);
                if (errorcode == 0)
                    appData = new ApplicationData(context,processInstance.Id, name.Trim().ToUpper());
                else
                    appData = new ApplicationData(context,0, "");
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Lists the documents attached to the instance.
        /// </summary>
        internal Collection<DocumentInstance> ProcessInstanceGetDocumentInstances(ProcessInstance pi)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> gxdocs;
                new pwflistprocessinstancedocuments(context).execute("", pi.Id, out gxdocs, out errorcode);
                Collection<DocumentInstance> docs = LoadDocumentInstanceCollectionFromSdt(gxdocs);
                return docs;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the comment text for the instance id.
        /// </summary>
        internal string ProcessInstanceGetComments(ProcessInstance pi)
        {
            try
            {
                string comments;
                new pwfdtpigetcomm(context).execute(pi.Id, out comments);
                return comments;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Direct children only; the recursive variant follows.
        /// </summary>
        internal Collection<ProcessInstance> ProcessInstanceGetChildren(ProcessInstance pi)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance> gxpis;
                new pwfgetprocessinstancechildren(context).execute("", pi.Id, out gxpis, out errorcode);
                Collection<ProcessInstance> pis = LoadProcessInstanceCollectionFromSdt(gxpis);
                return pis;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Same mapping as ProcessInstanceGetChildren over the recursive procedure's rows.
        /// </summary>
        internal Collection<ProcessInstance> ProcessInstanceGetRecursiveChildren(ProcessInstance pi)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance> gxpis;
                new pwfgetprocessinstancerecursivechildren(context).execute("", pi.Id, out gxpis, out errorcode);
                Collection<ProcessInstance> pis = LoadProcessInstanceCollectionFromSdt(gxpis);
                return pis;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Class argument "". The loader then drops "G" and "E" rows.
        /// </summary>
        internal Collection<Workitem> ProcessInstanceGetWorkitems(ProcessInstance pi)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws;
                new pwflistprocessinstanceworkitems(context).execute("", pi.Id, "", out gxws, out errorcode);
                Collection<Workitem> ws = LoadWorkitemCollectionFromSdt(gxws);
                return ws;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Same query as ProcessInstanceGetWorkitems, but every row becomes a NodeInstance.
        /// </summary>
        internal Collection<NodeInstance> ProcessInstanceGetNodeInstances(ProcessInstance pi)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws;
                new pwflistprocessinstanceworkitems(context).execute("", pi.Id, "", out gxws, out errorcode);
                Collection<NodeInstance> nodes = LoadNodeInstanceCollectionFromSdt(gxws);
                return nodes;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Asks for class "E" and loads every row as a BusinessEventInstance.
        /// </summary>
        internal Collection<BusinessEventInstance> ProcessInstanceGetBusinessEventInstances(ProcessInstance pi)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws;
                new pwflistprocessinstanceworkitems(context).execute("", pi.Id, "E", out gxws, out errorcode);
                Collection<BusinessEventInstance> bEventInstances = LoadCollectionBusinessEventInstanceFromSdt(gxws);
                return bEventInstances;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Same query again, keeping only rows whose Active flag is true, whatever their task
        /// class.
        /// </summary>
        internal Collection<Workitem> ProcessInstanceGetActiveWorkitems(ProcessInstance pi)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws;
                new pwflistprocessinstanceworkitems(context).execute("", pi.Id, "", out gxws, out errorcode);
                Collection<Workitem> ws = LoadActiveWorkitemCollectionFromSdt(gxws);
                return ws;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Recursive workitems, filtered by the same "G"/"E" rule as the other workitem lists.
        /// </summary>
        internal Collection<Workitem> ProcessInstanceGetRecursiveWorkitems(ProcessInstance pi)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> gxws;
                new pwflistprocessinstancerecursiveworkitems(context).execute("", pi.Id, out gxws, out errorcode);
                Collection<Workitem> ws = LoadWorkitemCollectionFromSdt(gxws);
                return ws;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Participants of the instance as User objects.
        /// </summary>
        internal Collection<User> ProcessInstanceGetParticipants(ProcessInstance pi)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTUsers_WFSDTUser> gxusers;
                new pwfgetprocessinstanceparticipants(context).execute("", pi.Id, out gxusers, out errorcode);
                Collection<User> users = LoadUserCollectionFromSdt(gxusers);
                return users;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The count from the procedure is discarded.
        /// </summary>
        internal Collection<OrganizationalUnit> ProcessInstanceGetOrganizationalUnits(ProcessInstance pi)
        {
            try
            {
                long count;
                short errorcode;
                GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit> gxrsts;
                new pwflistprocessinstanceorganizationalunits(context).execute("", pi.Id, out gxrsts, out count, out errorcode);
                Collection<OrganizationalUnit> rsts = LoadOrganizationalUnitCollectionFromSdt(gxrsts);
                return rsts;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Starts the instance, commits, and returns the code.
        /// </summary>
        internal short ProcessInstanceStart(ProcessInstance processInstance)
        {
            try
            {
                short errorcode;
                new pwfdtpistart(context).execute(processInstance.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The start activity is sent as "processId@activityId", so process 4, activity 12 gives
        /// "4@12".
        /// </summary>
        internal short ProcessInstanceStartFrom(ProcessInstance processInstance, Activity activity)
        {
            try
            {
                short errorcode;
                string startActivityVal = activity.ProcessDefinitionId.ToString().Trim() + "@" + activity.Id.ToString().Trim();
                new pwfdtpistartfrom(context).execute(processInstance.Id, startActivityVal, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Suspends the instance and commits.
        /// </summary>
        internal short ProcessInstanceSuspend(ProcessInstance processInstance)
        {
            try
            {
                short errorcode;
                new pwfdtpisuspend(context).execute(processInstance.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Resumes the instance and commits.
        /// </summary>
        internal short ProcessInstanceResume(ProcessInstance processInstance)
        {
            try
            {
                short errorcode;
                new pwfdtpiresume(context).execute(processInstance.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Aborts the instance and commits.
        /// </summary>
        internal short ProcessInstanceAbort(ProcessInstance processInstance)
        {
            try
            {
                short errorcode;
                new pwfdtpiabort(context).execute(processInstance.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Uses the same "process@activity" encoding as ProcessInstanceStartFrom.
        /// </summary>
        internal short ProcessInstanceReactivate(ProcessInstance processInstance, Activity activity)
        {
            try
            {
                short errorcode;
                string startActivityVal = activity.ProcessDefinitionId.ToString().Trim() + "@" + activity.Id.ToString().Trim();
                new pwfdtpireactivate(context).execute(processInstance.Id, startActivityVal, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The state string is passed through unchanged, then committed.
        /// </summary>
        internal short ProcessInstanceChangeState(ProcessInstance processInstance, string state)
        {
            try
            {
                short errorcode;
                new pwfdtpichgstate(context).execute(processInstance.Id, state, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Migrates the instance and commits.
        /// </summary>
        internal short ProcessInstanceMigrateToActiveVersion(ProcessInstance processInstance)
        {
            try
            {
                short errorcode;
                new pwfmigratetoactiveversion(context).execute("", processInstance.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Sends the activity as "process@activity" and wraps the returned id in a Workitem after
        /// the commit.
        /// </summary>
        internal short ProcessInstanceCreateWorkitem(ProcessInstance processInstance, Activity activity, out Workitem workitem)
        {
            try
            {
                short errorcode;
                long id;
                string actVal = activity.ProcessDefinitionId.ToString().Trim() + "@" + activity.Id.ToString().Trim();
                new pwfdtpicreateworkitem(context).execute(processInstance.Id, actVal, out id, out errorcode);
                Commit();
                workitem = new Workitem(context, id);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
		/// <summary>
		/// Lookup only, with no Commit. The Workitem holds just the returned id.
		/// </summary>
		internal short ProcessInstanceGetWorkitemByActivity(ProcessInstance processInstance, Activity activity, out Workitem workitem)
		{
            try
            {
				short errorcode;
				long id;
				string actVal = activity.ProcessDefinitionId.ToString().Trim() + "@" + activity.Id.ToString().Trim();
				new pwfdtpigetworkitem(context).execute(processInstance.Id, actVal, out id, out errorcode);
				workitem = new Workitem(context, id);
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
		}
        /// <summary>
        /// Sends the activity as "process@activity" together with the user id, then commits.
        /// </summary>
        internal short ProcessInstancePreassignWorkitem(ProcessInstance processInstance, Activity activity, User user)
        {
            try
            {
                short errorcode;
                string actVal = activity.ProcessDefinitionId.ToString().Trim() + "@" + activity.Id.ToString().Trim();
                new pwfdtpiassworkitem(context).execute(processInstance.Id, actVal, user.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// The unit goes as "definition@name" with trimmed parts, and rebuild as 1 or 0.
        /// </summary>
        internal short ProcessInstanceAddOrganizationalUnit(ProcessInstance processInstance, OrganizationalUnit OrganizationalUnit, bool rebuild)
        {
            try
            {
                short errorcode;
                string actVal = OrganizationalUnit.OrganizationalUnitDefinitionName.ToString().Trim() + "@" + OrganizationalUnit.Name.ToString().Trim();
                new pwfdtpiaddrst(context).execute(processInstance.Id, actVal, ConvertBoolToGXBool(rebuild), out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// Removal counterpart, using the same unit string and the same rebuild flag.
        /// </summary>
        internal short ProcessInstanceRemoveOrganizationalUnit(ProcessInstance processInstance, OrganizationalUnit OrganizationalUnit, bool rebuild)
        {
            try
            {
                short errorcode;
                string actVal = OrganizationalUnit.OrganizationalUnitDefinitionName.ToString().Trim() + "@" + OrganizationalUnit.Name.ToString().Trim();
                new pwfdtpiremrst(context).execute(processInstance.Id, actVal, ConvertBoolToGXBool(rebuild), out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The procedure returns no code, so 0 is returned after the commit.
        /// </summary>
        internal short ProcessInstanceRebuildWorklist(ProcessInstance processInstance)
        {
            try
            {
                new pwfupdwrklstprcinst(context).execute(processInstance.Id);
                Commit();
                return 0;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Throws a signal scoped to the instance, then commits.
        /// </summary>
        internal short ProcessInstanceThrowSignal(ProcessInstance processInstance, string signal)
        {
            try
            {
                short errorcode;
                new pwfdtpithrowsignal(context).execute(processInstance.Id, signal, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Instance attributes as context-free Attribute objects.
        /// </summary>
        internal Collection<Attribute> ProcessInstanceGetExtendedAttributes(ProcessInstance processInstance)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> gxatts;
                new pwfgetprocessinstanceattributes(context).execute("", processInstance.Id, out gxatts, out errorcode);
                Collection<Attribute> atts = LoadAttributeCollectionFromSdt(gxatts);
                return atts;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The Attribute is created without a context and filled from the SDT.
        /// </summary>
        internal short ProcessInstanceGetAttributeByName(ProcessInstance processInstance, string name, out Attribute attribute)
        {
            try
            {
                short errorcode;
                SdtWFSDTAttributes_WFSDTAttribute gxatt;
                new pwfprocessinstancegetattributebyname(context).execute(processInstance.Id, name, out gxatt, out errorcode);
                attribute = new Attribute();
                LoadAttributeFromSdt(gxatt, attribute);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Only Name and Value are copied into the SDT before the call.
        /// </summary>
        internal short ProcessInstanceAddAttribute(ProcessInstance processInstance, Attribute attribute)
        {
            try
            {
                short errorcode = 0;
                SdtWFSDTAttributes_WFSDTAttribute gxatt = new SdtWFSDTAttributes_WFSDTAttribute();
                gxatt.gxTpr_Name = attribute.Name;
                gxatt.gxTpr_Value = attribute.Value;
                new pwfprocessinstanceaddattribute(context).execute("", processInstance.Id, gxatt, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Removal uses the same name and value SDT as the add call.
        /// </summary>
        internal short ProcessInstanceRemoveAttribute(ProcessInstance processInstance, Attribute attribute)
        {
            try
            {
                short errorcode = 0;
                SdtWFSDTAttributes_WFSDTAttribute gxatt = new SdtWFSDTAttributes_WFSDTAttribute();
                gxatt.gxTpr_Name = attribute.Name;
                gxatt.gxTpr_Value = attribute.Value;
                new pwfprocessinstanceremoveattribute(context).execute("", processInstance.Id, gxatt, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Fills the Workitem in place with all seventeen fields.
        /// </summary>
        internal short WorkitemLoad(Workitem workitem)
        {
            try
            {
                short errorcode;
                SdtWFSDTWorkitems_WFSDTWorkitem gxw;
                new pwfgetworkitem(context).execute("", workitem.Id, out gxw, out errorcode);
                LoadWorkitemFromSdt(gxw, workitem);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        /// <summary>
        /// The accepted names are "Priority", "Comments", "Warning" and "Deadline", which differ
        /// from the "WarningTime" and "DeadlineTime" that ProcessInstanceSetProperty takes. An
        /// unknown name still commits, and "Priority" needs a boxed short.
        /// </summary>
        internal void WorkitemSetProperty(Workitem workitem, string name, object value)
        {
            try
            {
                switch (name)
                {
                    case "Priority":
                        new pwfdtwisetpty(context).execute(workitem.Id, (short)value);
                        break;
                    case "Comments":
                        new pwfdtwisetcomm(context).execute(workitem.Id, (string)value);
                        break;
                    case "Warning":
                        new pwfdtwisetwrntime(context).execute(workitem.Id, (DateTime)value);
                        break;
                    case "Deadline":
                        new pwfdtwisetdlntime(context).execute(workitem.Id, (DateTime)value);
                        break;
                }
                Commit();
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the comment text for the workitem.
        /// </summary>
        internal string WorkitemGetComments(Workitem workitem)
        {
            try
            {
                string comments;
                new pwfdtwigetcomm(context).execute(workitem.Id, out comments);
                return comments;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Candidates as fully loaded User objects.
        /// </summary>
        internal short WorkitemGetParticipantCandidates(Workitem workitem, out Collection<User> users)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTUsers_WFSDTUser> gxusers;
                new pwfgetworkitemparticipantcandidates(context).execute("", workitem.Id, out gxusers, out errorcode);
                users = LoadUserCollectionFromSdt(gxusers);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Only each collaborator's user id is kept; the users' other fields are not loaded.
        /// </summary>
        internal short WorkitemGetCollaborators(Workitem workitem, out Collection<User> users)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTCollaborator> gxcols;
                new pwfgetworkitemcollaborators(context).execute("", workitem.Id, out gxcols, out errorcode);
                users = new Collection<User>();
                foreach(SdtWFSDTCollaborator gxx in gxcols)
                {
                    User user = new User(context,  gxx.gxTpr_Userid);
                    users.Add(user);
                }
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The filter holds only the workitem id, and the order is empty.
        /// </summary>
        internal short WorkitemGetDocumentInstances(Workitem workitem, out Collection<DocumentInstance> documentInstances)
        {
            try
            {
                short errorcode;
                long count;
                SdtWFSDTFilter gxfilter = new SdtWFSDTFilter();
                gxfilter.gxTpr_Workitemid = workitem.Id;
                GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> gxdocs;
                new pwflistdocuments(context).execute("", gxfilter, "", out gxdocs, out count, out errorcode);
                documentInstances =  LoadDocumentInstanceCollectionFromSdt(gxdocs);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }

        internal Activity WorkitemGetPreviousActivity(Workitem workitem)
        {
            try
            {
                short errorcode;
                new pwfdtwigetpreviousactivity(context).execute(workitem.Id, out errorcode);
                return new Activity(context, workitem.ProcessDefinitionId, errorcode);
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        internal Workitem WorkitemGetPrevious(Workitem workitem)
        {
            try
            {
                long errorcode;
                new pwfdtwigetprevious(context).execute(workitem.Id, out errorcode);
                return new Workitem(context, errorcode);
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Completes the workitem and commits.
        /// </summary>
        internal short WorkitemComplete(Workitem workitem)
        {
            try
            {
                short errorcode;
                new pwfdtwicomplete(context).execute(workitem.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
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
                short errorcode;
                new pwfdtwiassign(context).execute(workitem.Id, user.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Unassigns the workitem and commits.
        /// </summary>
        internal short WorkitemUnassign(Workitem workitem)
        {
            try
            {
                short errorcode;
                new pwfdtwiunassign(context).execute(workitem.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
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
                short errorcode;
                new pwfdtwiassignrole(context).execute(workitem.Id, role.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Passes both the source and target user ids, then commits.
        /// </summary>
        internal short WorkitemReassign(Workitem workitem, User source, User target)
        {
            try
            {
                short errorcode;
                new pwfdtwireassign(context).execute(workitem.Id, source.Id, target.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The state string is passed through unchanged, then committed.
        /// </summary>
        internal short WorkitemChangeState(Workitem workitem, string state)
        {
            try
            {
                short errorcode;
                new pwfdtwichgstate(context).execute(workitem.Id, state, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Sends the activity as "process@activity", so process 4, activity 12 gives "4@12".
        /// </summary>
        internal short WorkitemSelectOptional(Workitem workitem, Activity activity)
        {
            try
            {
                short errorcode;
                string val = activity.ProcessDefinitionId.ToString() + "@" + activity.Id.ToString();
                new pwfdtwiselopt(context).execute(workitem.Id, val, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The new workitem id is wrapped in a Workitem after the commit.
        /// </summary>
        internal short WorkitemDelegate(Workitem workitem, User user, out Workitem newWorkitem)
        {
            try
            {
                short errorcode;
                long id;
                new pwfdtwidelegateuser(context).execute(workitem.Id, user.Id, out id, out errorcode);
                Commit();
                newWorkitem = new Workitem(context, id);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Same shape as WorkitemDelegate, using the collaborate procedure.
        /// </summary>
        internal short WorkitemCollaborate(Workitem workitem, User user, out Workitem newWorkitem)
        {
            try
            {
                short errorcode;
                long id;
                new pwfdtwicollaborate(context).execute(workitem.Id, user.Id, out id, out errorcode);
                Commit();
                newWorkitem = new Workitem(context, id);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Delegates to a role id and returns the new workitem.
        /// </summary>
        internal short WorkitemDelegateToRole(Workitem workitem, Role role, out Workitem newWorkitem)
        {
            try
            {
                short errorcode;
                long id;
                new pwfdtwidelegaterole(context).execute(workitem.Id, role.Id, out id, out errorcode);
                Commit();
                newWorkitem = new Workitem(context, id);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Skips the workitem and commits.
        /// </summary>
        internal short WorkitemSkip(Workitem workitem)
        {
            try
            {
                short errorcode;
                new pwfdtwiskip(context).execute(workitem.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Undoes the workitem and commits.
        /// </summary>
        internal short WorkitemUndo(Workitem workitem)
        {
            try
            {
                short errorcode;
                new pwfdtwiundo(context).execute(workitem.Id, out errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The procedure gives no code, so nothing is returned. The commit still follows.
        /// </summary>
        internal void WorkitemPostConditionFailed(Workitem workitem, string message)
        {
            try
            {
                new pwfdtwipostcondfailed(context).execute(workitem.Id, message);
                Commit();
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Passes the error string through, then commits.
        /// </summary>
        internal short WorkitemThrowError(Workitem workitem, string strError)
        {
            try
            {
				short errorcode;
				new pwfdtwithrowerror(context).execute(workitem.Id, strError, out errorcode);
                Commit();
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// The procedure's bool becomes 1 or 0 in required. The method returns 0 whenever the call
        /// completes.
        /// </summary>
        internal short WorkitemIsDocumentActionRequired(Workitem workitem, DocumentDefinition document, short action, out short required)
        {
            try
            {
                short errorcode=0;
                bool val;
                new pwfinternalpendingdocumentactions(context).execute(workitem.Id, document.Id, action, out val);
                required = (val)?(short)1:(short)0;
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The user id is passed first, and authorized is filled directly. The return value is 0
        /// when the call completes.
        /// </summary>
        internal short WorkitemIsDocumentActionAuthorized(Workitem workitem, User user, DocumentDefinition document, short action, out bool authorized)
        {
            try
            {
                short errorcode=0;
                new pwfinternalauthorizedocumentaction(context).execute(user.Id,workitem.Id, document.Id, action, out authorized);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Workitem attributes as context-free Attribute objects.
        /// </summary>
        internal Collection<Attribute> WorkitemGetExtendedAttributes(Workitem workitem)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> gxatts;
                new pwfgetworkitemattributes(context).execute("", workitem.Id, out gxatts, out errorcode);
                Collection<Attribute> atts = LoadAttributeCollectionFromSdt(gxatts);
                return atts;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Same pattern as ProcessInstanceGetAttributeByName, keyed by workitem id.
        /// </summary>
        internal short WorkitemGetAttributeByName(Workitem workitem, string name, out Attribute attribute)
        {
			try
			{
				short errorcode;
				SdtWFSDTAttributes_WFSDTAttribute gxatt;
				new pwfworkitemgetattributebyname(context).execute(workitem.Id, name, out gxatt, out errorcode);
				attribute = new Attribute();
				LoadAttributeFromSdt(gxatt, attribute);
				return errorcode;
			}
			catch (Exception e)
			{
                throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Copies the name and value into an SDT, then commits.
        /// </summary>
        internal short WorkitemAddAttribute(Workitem workitem, Attribute attribute)
        {
			try
			{
				short errorcode = 0;
				SdtWFSDTAttributes_WFSDTAttribute gxatt = new SdtWFSDTAttributes_WFSDTAttribute();
				gxatt.gxTpr_Name = attribute.Name;
				gxatt.gxTpr_Value = attribute.Value;
				new pwfworkitemaddattribute(context).execute("", workitem.Id, gxatt, out errorcode);
				Commit();
				return errorcode;
			}
			catch (Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Removal counterpart of WorkitemAddAttribute.
        /// </summary>
        internal short WorkitemRemoveAttribute(Workitem workitem, Attribute attribute)
        {
			try
			{
				short errorcode = 0;
				SdtWFSDTAttributes_WFSDTAttribute gxatt = new SdtWFSDTAttributes_WFSDTAttribute();
				gxatt.gxTpr_Name = attribute.Name;
				gxatt.gxTpr_Value = attribute.Value;
				new pwfworkitemremoveattribute(context).execute("", workitem.Id, gxatt, out errorcode);
				Commit();
				return errorcode;
			}
			catch (Exception e)
			{
                throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Keyed by process definition id and name, and filled in place.
        /// </summary>
        internal void ApplicationDataDefinitionLoad(ApplicationDataDefinition appData)
        {
            try
            {
                short errorcode;
                SdtWFSDTAppData_WFSDTAppDataItem gxappdatadef;
                new pwfgetapplicationdatadefinition(context).execute("", appData.ProcessDefinitionId, appData.Name, out gxappdatadef, out errorcode);
                LoadApplicationDataDefinitionFromSdt(gxappdatadef, appData);
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Keyed by process instance id and name, and filled in place.
        /// </summary>
        internal void ApplicationDataLoad(ApplicationData appData)
        {
            try
            {
                short errorcode;
                SdtWFSDTAppData_WFSDTAppDataItem gxappdata;
                new pwfgetapplicationdata(context).execute("", appData.ProcessInstanceId, appData.Name, out gxappdata, out errorcode);
                LoadApplicationDataFromSdt(gxappdata, appData);
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// value and errorcode go by ref, starting as "" and 0, so they keep those values if the
        /// procedure leaves them unchanged. A caught exception gives an empty string and 0.
        /// </summary>
        internal short ApplicationDataGetCharacterValue(long processInstanceId, string name, out string value)
        {
            try
            {
                value = "";
                short errorcode = 0;
                new pwfgetchar(context).execute(processInstanceId, name, ref value, ref errorcode);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                value = string.Empty;
                return 0;
            }
        }
        /// <summary>
        /// A caught exception is written to Debug output and 0 is returned.
        /// </summary>
        internal short ApplicationDataSetCharacterValue(long processInstanceId, string name, string value)
        {
            try
            {
                short errorcode = 0;
                new pwfsetchar(context).execute(processInstanceId, name, value, ref errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// processInstanceId and name are passed by ref, so the procedure may change these local
        /// copies, but the caller's arguments are unaffected because they are by-value parameters
        /// here.
        /// </summary>
        internal short ApplicationDataGetNumericValue(long processInstanceId, string name, out decimal value)
        {
            value = 0;
            try
            {
                short errorcode = 0;
                new pwfgetnum(context).execute(ref processInstanceId, ref name, ref value, ref errorcode);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// Numeric write, committed. A caught exception returns 0.
        /// </summary>
        internal short ApplicationDataSetNumericValue(long processInstanceId, string name, decimal value)
        {
            try
            {
                short errorcode = 0;
                new pwfsetnum(context).execute(processInstanceId, name,value, ref errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// value starts as DateTime.MinValue and stays so if nothing is read. Id and name go by ref
        /// as in the numeric getter.
        /// </summary>
        internal short ApplicationDataGetDateTimeValue(long processInstanceId, string name, out DateTime value)
        {
            value = DateTime.MinValue;
            try
            {
                short errorcode = 0;
                new pwfgetdtime(context).execute(ref processInstanceId, ref name, ref value, ref errorcode);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// Date-time write, committed.
        /// </summary>
        internal short ApplicationDataSetDateTimeValue(long processInstanceId, string name, DateTime value)
        {
            try
            {
                short errorcode = 0;
                new pwfsetdtime(context).execute(processInstanceId, name, value, ref errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// Date getter with the same MinValue default and by-ref arguments.
        /// </summary>
        internal short ApplicationDataGetDateValue(long processInstanceId, string name, out DateTime value)
        {
            value = DateTime.MinValue;
            try
            {
                short errorcode = 0;
                new pwfgetdate(context).execute(ref processInstanceId, ref name, ref value, ref errorcode);
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// Date write, committed.
        /// </summary>
        internal short ApplicationDataSetDateValue(long processInstanceId, string name, DateTime value)
        {
            try
            {
                short errorcode = 0;
                new pwfsetdate(context).execute(processInstanceId, name, value, ref errorcode);
                Commit();
                return errorcode;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// The key is "instance@name" with trimmed parts, so 125 and " AMOUNT " give "125@AMOUNT".
        /// A caught exception returns -1, unlike the other ApplicationData methods here, which
        /// return 0.
        /// </summary>
        internal short ApplicationDataGetValue(long processInstanceId, string name, short index, out string value)
        {
            try
            {
                string id = processInstanceId.ToString().Trim() + "@" + name.Trim();
                new pwfdtadgetvaluebyindex(context).execute(id, index, out value);
                return 0;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                value = string.Empty;
                return -1;
            }
        }
        /// <summary>
        /// Writes by index under the same "instance@name" key, commits, and returns 0.
        /// </summary>
        internal short ApplicationDataSetValue(long processInstanceId, string name, short index, string value)
        {
            try
            {
                string id = processInstanceId.ToString().Trim() + "@" + name.Trim();
                new pwfdtadsetvaluebyindex(context).execute(id, index, value);
                Commit();
                return 0;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// Appends a value and commits.
        /// </summary>
        internal short ApplicationDataAddValue(long processInstanceId, string name, string value)
        {
            try
            {
                string id = processInstanceId.ToString().Trim() + "@" + name.Trim();
                new pwfdtadaddvalue(context).execute(id, value);
                Commit();
                return 0;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// Removes the entry at index and commits.
        /// </summary>
        internal short ApplicationDataRemove(long processInstanceId, string name, short index)
        {
            try
            {
                string id = processInstanceId.ToString().Trim() + "@" + name.Trim();
                new pwfdtadremove(context).execute(id, index);
                Commit();
                return 0;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// Clears the data item and commits.
        /// </summary>
        internal short ApplicationDataClear(long processInstanceId, string name)
        {
            try
            {
                string id = processInstanceId.ToString().Trim() + "@" + name.Trim();
                new pwfdtadclear(context).execute(id);
                Commit();
                return 0;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                return 0;
            }
        }
        /// <summary>
        /// A caught exception gives an empty type and 0.
        /// </summary>
        internal short ApplicationDataGetType(long processInstanceId, string name, out string type)
        {
            try
            {
                string id = processInstanceId.ToString().Trim() + "@" + name.Trim();
                new pwfdtadgettype(context).execute(id, out type);
                return 0;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                type = string.Empty;
                return 0;
            }
        }
        /// <summary>
        /// A caught exception gives length 0.
        /// </summary>
        internal short ApplicationDataGetLength(long processInstanceId, string name, out short length)
        {
            try
            {
                string id = processInstanceId.ToString().Trim() + "@" + name.Trim();
                new pwfdtadgetlength(context).execute(id, out length);
                return 0;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                length = 0;
                return 0;
            }
        }
        /// <summary>
        /// A caught exception gives count 0.
        /// </summary>
        internal short ApplicationDataGetCount(long processInstanceId, string name, out short count)
        {
            try
            {
                string id = processInstanceId.ToString().Trim() + "@" + name.Trim();
                new pwfdtadgetcount(context).execute(id, out count);
                return 0;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                count = 0;
                return 0;
            }
        }
        internal short ApplicationDataGetDimension(long processInstanceId, string name, out short dimension)
        {
            try
            {
                string id = processInstanceId.ToString().Trim() + "@" + name.Trim();
                new pwfdtadgetlength(context).execute(id, out dimension);
                return 0;
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                dimension = 0;
                return 0;
            }
        }
        /// <summary>
        /// Fills the passed Event in place, so only subtype fields matching the object's runtime
        /// type are set.
        /// </summary>
        internal void EventLoad(Event evnt)
        {
            try
            {
                short errorcode;
                SdtWFSDTEvents_WFSDTEvent gxevent;
                new pwfgeteventbyid(context).execute("", evnt.Id, out gxevent, out errorcode);
                LoadEventFromSdt(gxevent, evnt);
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Serialises the converted filter as XML under the names "WFSDTFilter" and "GXflow".
        /// FilterLoad reads the same names back.
        /// </summary>
        public string FilterSave(Filter filter)
        {
            return ConvertFilterToGXFilter(filter).ToXml("WFSDTFilter", "GXflow");
        }
        /// <summary>
        /// Restores only what the SDT holds. Activity is rebuilt only when both ids are positive,
        /// and a positive process id also sets ProcessDefinition. Unit fields come from the scalar
        /// Organizationalunitdefinitionname and Organizationalunitname, not from the
        /// Organizationalunits collection. Search is set only when Query is non-empty, so an
        /// earlier Search value stays otherwise.
        /// </summary>
        public void FilterLoad(Filter filter, string xml)
        {
            SdtWFSDTFilter gxFilter = new SdtWFSDTFilter(context);
            gxFilter.FromXml(xml, "WFSDTFilter", "GXflow");
            // Example: Activityid 12 with Processdefinitionid 4 sets Activity(4, 12), and the next
            // line also sets ProcessDefinition 4.
            if (gxFilter.gxTpr_Activityid > 0 && gxFilter.gxTpr_Processdefinitionid > 0) filter.Activity = new Activity(context, gxFilter.gxTpr_Processdefinitionid, gxFilter.gxTpr_Activityid);
            if (gxFilter.gxTpr_Processdefinitionid > 0) filter.ProcessDefinition = new ProcessDefinition(context, gxFilter.gxTpr_Processdefinitionid);
            if (gxFilter.gxTpr_Documenttypeid > 0) filter.DocumentDefinition = new DocumentDefinition(context, gxFilter.gxTpr_Documenttypeid);
            if (gxFilter.gxTpr_Processinstanceid > 0) filter.ProcessInstance = new ProcessInstance(context, gxFilter.gxTpr_Processinstanceid);
            if (gxFilter.gxTpr_Organizationalunitdefinitionname != "" && gxFilter.gxTpr_Organizationalunitname != "") filter.OrganizationalUnit = new OrganizationalUnit(context, gxFilter.gxTpr_Organizationalunitdefinitionname, gxFilter.gxTpr_Organizationalunitname);
            if (gxFilter.gxTpr_Organizationalunitdefinitionname != "") filter.OrganizationalUnitDefinition = new OrganizationalUnitDefinition(context, gxFilter.gxTpr_Organizationalunitdefinitionname);
            if (gxFilter.gxTpr_Roleid > 0) filter.Role = new Role(context, gxFilter.gxTpr_Roleid);
            if (gxFilter.gxTpr_Userid != "") filter.User = new User(context, gxFilter.gxTpr_Userid);
            filter.State = gxFilter.gxTpr_State;
            filter.Priority = gxFilter.gxTpr_Priority;
            filter.Subject = gxFilter.gxTpr_Subject;
            filter.Name = gxFilter.gxTpr_Name;
            filter.EventType = gxFilter.gxTpr_Eventtype;
            filter.From = gxFilter.gxTpr_From;
            filter.To = gxFilter.gxTpr_To;
            filter.CreatedFrom = gxFilter.gxTpr_Createdfrom;
            filter.CreatedTo = gxFilter.gxTpr_Createdto;
            filter.EndedFrom = gxFilter.gxTpr_Endedfrom;
            filter.EndedTo = gxFilter.gxTpr_Endedto;
            // Only exactly "Y" gives true.
            if (gxFilter.gxTpr_Warning == "Y") filter.WithWarning = true;
            else filter.WithWarning = false;
            if (gxFilter.gxTpr_Query != "") filter.Search = gxFilter.gxTpr_Query;
        }
        /// <summary>
        /// Each event's subclass is chosen from its type code by LoadEventCollectionFromSdt.
        /// </summary>
        internal short ERListEvents(string session, Filter filter, short order, out Collection<Event> events)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTEvents_WFSDTEvent> gxevents;
                new pwflistevents(context).execute(session, gxfilter, gxorder, out gxevents, out count, out errorcode);
                events = LoadEventCollectionFromSdt(gxevents);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The short flag becomes true only for 1. A caught exception gives false.
        /// </summary>
        internal void ERGetEnableEvents(string session, out bool enable)
        {
            try
            {
                short gxbool;
                new pwfdtergetenbevn(context).execute(session, out gxbool);
                enable = ConvertGXBoolToBool(gxbool);
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
                enable = false;
            }
        }
        /// <summary>
        /// The flag is sent as 1 or 0. No Commit follows.
        /// </summary>
        internal void ERSetEnableEvents(string session, bool enable)
        {
            try
            {
                new pwfdtersetenbevn(context).execute(session, ConvertBoolToGXBool(enable));
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
            }
        }
        internal short DRListDocumentDefinitions(string session, Filter filter, short order, out Collection<DocumentDefinition> documents)
        {
            try
            {
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType> gxdocs;
                new pwflistdocumenttypes(context).execute(session, gxfilter, out gxdocs, out errorcode);
                documents = LoadDocumentDefinitionCollectionFromSdt(gxdocs);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Lists document instances with the converted filter and order.
        /// </summary>
        internal short DRListDocumentInstances(string session, Filter filter, short order, out Collection<DocumentInstance> documentInstances)
        {
            try
            {
                long count;
                short errorcode;
                SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                string gxorder = ConvertOrderToGXOrder(order);
                GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> gxdocs;
                new pwflistdocuments(context).execute(session, gxfilter, gxorder, out gxdocs, out count, out errorcode);
                documentInstances = LoadDocumentInstanceCollectionFromSdt(gxdocs);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The flag is sent as 1 or 0 and committed. A caught exception is only written to Debug
        /// output.
        /// </summary>
        internal void DRSetEnableDocuments(string session, bool enable)
        {
            try
            {
                new pwfdtdrsetenbdocs(context).execute(session, ConvertBoolToGXBool(enable));
                Commit();
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
            }
        }
        /// <summary>
        /// Wraps the returned id in a DocumentDefinition.
        /// </summary>
        internal short DRGetDocumentDefinitionById(string session, long id, out DocumentDefinition document)
        {
            try
            {
                short errorcode;
                long documentid;
                new pwfdtdrgetdocdefbyid(context).execute(session, id, out documentid, out errorcode);
                document = new DocumentDefinition(context, documentid);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Name-based lookup, wrapped the same way.
        /// </summary>
        internal short DRGetDocumentDefinitionByName(string session, string name, out DocumentDefinition document)
        {
            try
            {
                short errorcode;
                long id;
                new pwfdtdrgetdocdefbyname(context).execute(session, name, out id, out errorcode);
                document = new DocumentDefinition(context, id);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The instance comes back as "id@version" and is parsed by
        /// ConvertDocumentInstanceFromString.
        /// </summary>
        internal short DRGetDocumentInstanceById(string session, long id, int version, out DocumentInstance documentInstance)
        {
            try
            {
                short errorcode;
                string doc;
                new pwfdtdrgetdocinstbyid(context).execute(session, id, version, out doc, out errorcode);
                documentInstance = ConvertDocumentInstanceFromString(doc);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Fills the DocumentDefinition in place by id.
        /// </summary>
        internal void DocumentDefinitionLoad(DocumentDefinition document)
        {
            try
            {
                short errorcode;
                SdtWFSDTDocumentTypes_WFSDTDocumentType gxdoc;
                new pwfgetdocumenttype(context).execute("", document.Id, out gxdoc, out errorcode);
                LoadDocumentDefinitionFromSdt(gxdoc, document);
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The new instance comes back as "id@version" and is parsed after the commit.
        /// </summary>
        internal short DocumentDefinitionCreateInstance(DocumentDefinition document, Workitem workitem, string name, out DocumentInstance documentInstance)
        {
            try
            {
                short errorcode;
                string value;
                new pwfdtdoccreateinstance(context).execute(document.Id, workitem.Id, name, out value, out errorcode);
                Commit();
                documentInstance = ConvertDocumentInstanceFromString(value);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Same as DocumentDefinitionCreateInstance, plus the source file path.
        /// </summary>
        internal short DocumentDefinitionCreateInstanceFromFile(DocumentDefinition document, Workitem workitem, string name, string file, out DocumentInstance documentInstance)
        {
            try
            {
                short errorcode;
                string value;
                new pwfdtdoccreateinstancefromfile(context).execute(document.Id, workitem.Id, name, file, out value, out errorcode);
                Commit();
                documentInstance = ConvertDocumentInstanceFromString(value);
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Keyed by id and version.
        /// </summary>
        internal void DocumentInstanceLoad(DocumentInstance document)
        {
            try
            {
                short errorcode;
                SdtWFSDTDocuments_WFSDTDocument gxdoc;
                new pwfgetdocument(context).execute("", document.Id, document.Version, out gxdoc, out errorcode);
                LoadDocumentInstanceFromSdt(gxdoc, document);
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The rename is keyed by id and version, then committed.
        /// </summary>
        internal short DocumentInstanceRename(DocumentInstance documentInstance, string name)
        {
            try
            {
				short errorcode;
				string gxdoc = ConvertDocumentInstanceToString(documentInstance);
				new pwfrenamedocument(context).execute("", documentInstance.Id, documentInstance.Version, name, out errorcode);
                Commit();
				return errorcode;
			}
			catch(Exception e)
			{
                throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// A null workitem is sent as id 0, and file is filled by the procedure.
        /// </summary>
        internal short DocumentInstanceRead(DocumentInstance documentInstance, User user, Workitem workitem, string targetDirectory, out string file)
        {
            try
            {
				short errorcode;
				string gxdoc = ConvertDocumentInstanceToString(documentInstance);
				new pwfdtdiread(context).execute(gxdoc, user.Id, (workitem == null ?  0: workitem.Id), targetDirectory, out file, out errorcode);
                Commit();
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// The document goes as "id@version". A null workitem is sent as 0.
        /// </summary>
        internal short DocumentInstanceCheckIn(DocumentInstance documentInstance, User user, Workitem workitem, string file)
        {
            try
            {
				short errorcode;
				string gxdoc = ConvertDocumentInstanceToString(documentInstance);
				new pwfdtdicheckin(context).execute(gxdoc, user.Id, (workitem == null ? 0: workitem.Id), file, out errorcode);
                Commit();
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Adds the signature and certificate strings to the check-in arguments.
        /// </summary>
        internal short DocumentInstanceCheckInWithSignature(DocumentInstance documentInstance, User user, Workitem workitem, string file, string signature, string certificate)
        {
            try
            {
				short errorcode;
				string gxdoc = ConvertDocumentInstanceToString(documentInstance);
				new pwfdtdicheckinwsign(context).execute(gxdoc, user.Id, (workitem == null ? 0 : workitem.Id), file, signature, certificate, out errorcode);
                Commit();
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Same key and null-workitem rule as DocumentInstanceRead.
        /// </summary>
        internal short DocumentInstanceCheckOut(DocumentInstance documentInstance, User user, Workitem workitem, string targetDirectory, out string file)
        {
            try
            {
				short errorcode;
				string gxdoc = ConvertDocumentInstanceToString(documentInstance);
				new pwfdtdicheckout(context).execute(gxdoc, user.Id, (workitem == null? 0: workitem.Id), targetDirectory, out file, out errorcode);
                Commit();
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Keyed by "id@version" and user id.
        /// </summary>
        internal short DocumentInstanceUndoCheckOut(DocumentInstance documentInstance, User user)
        {
			try
			{
				short errorcode;
				string gxdoc = ConvertDocumentInstanceToString(documentInstance);
				new pwfdtdiundocheckout(context).execute(gxdoc, user.Id, out errorcode);
                Commit();
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Shares the document with another instance by id.
        /// </summary>
        internal short DocumentInstanceShare(DocumentInstance documentInstance, ProcessInstance processInstance)
        {
			try
			{
				short errorcode;
				string gxdoc = ConvertDocumentInstanceToString(documentInstance);
				new pwfdtdishare(context).execute(gxdoc, processInstance.Id, out errorcode);
                Commit();
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Passes 0 in the second position, plus the id and version.
        /// </summary>
        internal short DocumentInstanceRemove(DocumentInstance documentInstance, User user)
        {
			try
			{
				short errorcode = 0;
                new pwfinternaldeletedocument(context).execute(user.Id, 0, documentInstance.Id, documentInstance.Version, out errorcode);
                Commit();
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// All versions of the document id.
        /// </summary>
        internal Collection<DocumentInstance> DocumentInstanceGetVersions(DocumentInstance documentInstance)
        {
            try
            {
                short errorcode;
                GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> gxdocs;
                new pwflistdocumentversions(context).execute("", documentInstance.Id, out gxdocs, out errorcode);
                Collection<DocumentInstance> docs = LoadDocumentInstanceCollectionFromSdt(gxdocs);
                return docs;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Keyed by id and version.
        /// </summary>
        internal Collection<Attribute> DocumentInstanceGetExtendedAttributes(DocumentInstance documentInstance)
        {
			try
			{
				short errorcode;
				GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> gxatts;
				new pwfgetdocumentinstanceextendedattributes(context).execute("", documentInstance.Id, documentInstance.Version, out gxatts, out errorcode);
                Collection<Attribute> atts = LoadAttributeCollectionFromSdt(gxatts);
                return atts;
            }
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Name and value copied into an SDT, then committed.
        /// </summary>
        internal short DocumentInstanceAddAttribute(DocumentInstance documentInstance, Attribute attribute)
        {
			try
			{
				short errorcode = 0;
				SdtWFSDTAttributes_WFSDTAttribute gxatt = new SdtWFSDTAttributes_WFSDTAttribute();
				gxatt.gxTpr_Name = attribute.Name;
				gxatt.gxTpr_Value = attribute.Value;
                new pwfdocumentinstanceaddattribute(context).execute("", documentInstance.Id, documentInstance.Version, gxatt, out errorcode);
				Commit();
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Removal counterpart of DocumentInstanceAddAttribute.
        /// </summary>
        internal short DocumentInstanceRemoveAttribute(DocumentInstance documentInstance, Attribute attribute)
        {
			try
			{
				short errorcode = 0;
				SdtWFSDTAttributes_WFSDTAttribute gxatt = new SdtWFSDTAttributes_WFSDTAttribute();
				gxatt.gxTpr_Name = attribute.Name;
				gxatt.gxTpr_Value = attribute.Value;
				new pwfdocumentinstanceremoveattribute(context).execute("", documentInstance.Id, documentInstance.Version, gxatt, out errorcode);
				Commit();
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Fills the calendar in place by id.
        /// </summary>
        internal void CalendarLoad(Calendar calendar)
        {
            try
            {
                SdtWFSDTCalendar gxcalendar;
                new pwfloadcalendar(context).execute(calendar.Id, out gxcalendar);
                LoadCalendarFromSdt(gxcalendar, calendar);
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the procedure's bool for the date.
        /// </summary>
        internal bool CalendarIsHoliday(Calendar calendar, DateTime date)
        {
            try
            {
                bool holiday;
                new pwfdtcalisholiday(context).execute(calendar.Id, date, out holiday);
                return holiday;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the procedure's bool for the date.
        /// </summary>
        internal bool CalendarIsWeekend(Calendar calendar, DateTime date)
        {
            try
            {
                bool weekend;
                new pwfdtcalisweekend(context).execute(calendar.Id, date, out weekend);
                return weekend;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the procedure's bool for the date.
        /// </summary>
        internal bool CalendarIsWorkday(Calendar calendar, DateTime date)
        {
            try
            {
                bool workday;
                new pwfdtcalisworkday(context).execute(calendar.Id, date, out workday);
                return workday;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// month and year are passed as shorts, and the date comes from the procedure.
        /// </summary>
        internal DateTime CalendarFirstWorkdayInMonth(Calendar calendar, short month, short year)
        {
            try
            {
                DateTime date;
                new pwfdtcalfirstworkdayinmonth(context).execute(calendar.Id, month, year, out date);
                return date;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Mirror of CalendarFirstWorkdayInMonth.
        /// </summary>
        internal DateTime CalendarLastWorkdayInMonth(Calendar calendar, short month, short year)
        {
            try
            {
                DateTime date;
                new pwfdtcallastworkdayinmonth(context).execute(calendar.Id, month, year, out date);
                return date;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the next workday the procedure computes.
        /// </summary>
        internal DateTime CalendarNextWorkday(Calendar calendar, DateTime date)
        {
            try
            {
                DateTime nextworkday;
                new pwfdtcalnextworkday(context).execute(calendar.Id, date, out nextworkday);
                return nextworkday;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the duration as a long.
        /// </summary>
        internal long CalendarWorkdayDuration(Calendar calendar, DateTime date)
        {
            try
            {
                long duration;
                new pwfdtcalworkdayduration(context).execute(calendar.Id, date, out duration);
                return duration;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Returns the count as a short.
        /// </summary>
        internal short CalendarWorkdaysBetweenDates(Calendar calendar, DateTime start, DateTime end)
        {
            try
            {
                short days;
                new pwfdtcalworkdaysbetweendates(context).execute(calendar.Id, start, end, out days);
                return days;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Passes the date and a day count.
        /// </summary>
        internal DateTime CalendarWorkday(Calendar calendar, DateTime date, short days)
        {
            try
            {
                DateTime workday;
                new pwfdtcalworkday(context).execute(calendar.Id, date, days, out workday);
                return workday;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// Passes a start date and a number of seconds.
        /// </summary>
        internal DateTime CalendarWorktime(Calendar calendar, DateTime start, long seconds)
        {
            try
            {
                DateTime worktime;
                new pwfdtcalworktime(context).execute(calendar.Id, start, seconds, out worktime);
                return worktime;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// No Commit follows. A caught exception is only written to Debug output.
        /// </summary>
        internal void SettingSetValue(string session, short id, string value)
        {
            try
            {
                new pwfsaveserpref(context).execute(session, id, value);
            }
            catch (Exception e)
            {
                Debug.Write(e.Message);
            }
        }
        /// <summary>
        /// Lists menus; the count from the procedure is discarded.
        /// </summary>
        internal short BEListMenus(string session, Filter filter, short order, out Collection<Menu> menus)
        {
			try
			{
				short errorcode;
				long count;
				string gxorder = ConvertOrderToGXOrder(order);
				SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                GXBaseCollection<SdtWFSDTMenus_WFSDTMenu> gxmenus;
                new pwflistmenus(context).execute(session, gxfilter, gxorder, out gxmenus, out count, out errorcode);
                menus = LoadMenuCollectionFromSdt(gxmenus);
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Lists components with the converted filter and order.
        /// </summary>
        internal short BEListComponents(string session, Filter filter, short order, out Collection<Component> components)
        {
			try
			{
				short errorcode;
				long count;
				string gxorder = ConvertOrderToGXOrder(order);
				SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                GXBaseCollection<SdtWFSDTComponents_WFSDTComponent> gxcomponents;
                new pwflistcomponents(context).execute(session, gxfilter, gxorder, out gxcomponents, out count, out errorcode);
                components = LoadComponentsFromSdt(gxcomponents);
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Lists actions with the converted filter and order.
        /// </summary>
        internal short BEListActions(string session, Filter filter, short order, out Collection<Action> actions)
        {
			try
			{
				short errorcode;
				long count;
				string gxorder = ConvertOrderToGXOrder(order);
				SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
                GXBaseCollection<SdtWFSDTAction> gxactions;
                new pwflistactions(context).execute(session, gxfilter, gxorder, out gxactions, out count, out errorcode);
                actions = LoadActionsFromSdt(gxactions);
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Builds and fills a new Component, then hands it out.
        /// </summary>
        internal short BEGetComponentById(string session, string id, out Component comp)
        {
            try
            {
                short errorcode;
                SdtWFSDTComponents_WFSDTComponent gxcomponent;
                new pwfgetcomponent(context).execute(session, id, out gxcomponent, out errorcode);
                Component component = new Component(context);
                LoadComponentFromSdt(gxcomponent, component);
                comp = component;
                return errorcode;
            }
            catch (Exception e)
            {
                throw new GXInterop.Exception(e.Message);
            }
        }
        /// <summary>
        /// The menu id is set on the converted filter and the session is empty.
        /// </summary>
        internal short MenuListMenuComponents(Menu menu, Filter filter, short order, out Collection<Component> comps)
        {
			try
			{
				short errorcode;
				long count;
				string gxorder = ConvertOrderToGXOrder(order);
				SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
				gxfilter.gxTpr_Menu = menu.Id;
                GXBaseCollection<SdtWFSDTComponents_WFSDTComponent> gxcomponents;
                new pwflistmenucomponents(context).execute("", gxfilter, gxorder, out gxcomponents, out count, out errorcode);
                comps = LoadComponentsFromSdt(gxcomponents);
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// The component id goes into Clientapp on the converted filter.
        /// </summary>
        internal short ComponentListComponentActions(Component component, Filter filter, short order, out Collection<Action> actions)
        {
			try
			{
				short errorcode;
				long count;
				string gxorder = ConvertOrderToGXOrder(order);
				SdtWFSDTFilter gxfilter = ConvertFilterToGXFilter(filter);
				gxfilter.gxTpr_Clientapp = component.Id;
                GXBaseCollection<SdtWFSDTAction> gxactions;
                new pwflistcomponentactions(context).execute("", gxfilter, gxorder, out gxactions, out count, out errorcode);
                actions = LoadActionsFromSdt(gxactions);
				return errorcode;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        /// <summary>
        /// Returns the message text for the code and language.
        /// </summary>
        internal string ErrorGetMessage(short code, string language)
        {
			try
			{
				string msg;
				new pwfgeterrmsg(context).execute(code, language, out msg);
				return msg;
			}
			catch(Exception e)
			{
				throw new GXInterop.Exception(e.Message);
			}
        }
        #endregion

        /// <summary>
        /// Nested in GXInterop, so inside GXInterop the unqualified name Exception, including in
        /// every catch clause and in the inner parameter here, refers to this type rather than
        /// System.Exception.
        /// </summary>
        public class Exception : System.ApplicationException
        {
            public Exception()
            {
            }
            public Exception(string message) : base(message)
            {
            }
            public Exception(string message, Exception inner) : base(message, inner)
            {
            }
        }
    }
}
