/*
 * Wraps workflow-engine records (activities, applications, application data, business events,
 * events, back-end sessions) as objects whose state is fetched through GXInterop only when first
 * needed. Each object is built from its identifying keys, such as a process definition id plus
 * node id, an application GUID or a process instance id, and scalar properties call LoadIfNeeded,
 * which leads to the class's parameterless Load override asking GXInterop to fill the object. The
 * internal Load overloads with many arguments copy record values into the fields. Collection
 * properties are fetched once, cached in a Collection, and handed out as a new List each time.
 * Calls that change or query the engine keep the returned code in _error as an Error, and
 * GXInterop exceptions are written to debug output and rethrown as System.Exception with the same
 * message.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using GeneXus.Application;
namespace GXflow.API {
	#region Base Classes
	/// <summary>
	/// Plain holder for an action's id, name and description; the getters do not call LoadIfNeeded,
	/// so the values stay null until the internal Load sets them.
	/// </summary>
	public class Action : LazyLoading {
		string _id;
		string _name;
		string _description;
		public Action (){
		}
		public Action (IGxContext context)
			: base(context) {
		}
		public string Id
		{
			get { return _id; }
		}
		public string Name
		{
			get { return _name; }
		}
		public string Description
		{
			get { return _description; }
		}
		/// <summary>
		/// Only copies the three values; it does not mark the object as loaded.
		/// </summary>
		internal void Load(string id, string name, string description)
		{
			_id = id;
			_name = name;
			_description = description;
		}
	}

	/// <summary>
	/// Event that adds an action-performed code and a context object to the base event data, both
	/// filled on first property read.
	/// </summary>
	public class ActionPerformedEvent : Event {
		private short _actionPerformed;
		private Object _context;
		public ActionPerformedEvent (){
		}
		public ActionPerformedEvent (IGxContext context)
			: base(context) {
		}
		internal ActionPerformedEvent (IGxContext context, long id)
			: base(context, id) {
		}

		public short ActionPerformed{
			get { LoadIfNeeded(); return _actionPerformed; }
		}
		public Object Context{
			get { LoadIfNeeded(); return _context; }
		}

		/// <summary>
		/// Asks GXInterop to fill this event, then returns whatever the base Load returns.
		/// </summary>
		internal override bool Load(){
			GXInterop.EventLoad(this);
			return base.Load();
		}

		/// <summary>
		/// Hides the base Load(long) with new: the base call stores the id first, which gives the
		/// interop call its key, and _loaded is then set so later property reads do not load again.
		/// </summary>
		public new void Load(long id){
			base.Load(id);
			GXInterop.EventLoad(this);
			_loaded=true;
		}
		/// <summary>
		/// Base fields are set first; the context string is wrapped in an Object built with this
		/// context, 1 and that string.
		/// </summary>
		internal void Load(long id, DateTime timestamp, short type, string source, short targetType, string argument, string userId, short actionPerformed, string context){
			base.Load(id, timestamp, type, source, targetType, argument, userId);
			_actionPerformed=actionPerformed;
			_context = new Object(GXContext, 1, context);
		}
	}

	/// <summary>
	/// Activity node of a process definition. Flag and application properties load the record on
	/// demand, while the collection properties fetch their lists from GXInterop once and cache
	/// them.
	/// </summary>
	public class Activity : Node {
		private short _class;
		private bool _initial;
		private bool _final;
		private bool _canDelegate;
		private bool _canCollaborate;
		private bool _workWithDocuments;
		private bool _adhoc;
		private bool _selectableForAdhoc;
		private int _subprocessId;
		private ProcessDefinition _subprocess;
		private string _application;
		private string _previewApplication;
		private string _queryApplication;
		private RoleCollection _roles;
		private Collection<ActivityApplication> _applications;
		private Collection<BusinessEvent> _bEvents;
		private Collection<BusinessEvent> _bTimers;
		private Collection<Activity> _successiveActivities;
		private Collection<Activity> _successiveOptionalActivities;
		private Collection<Attribute> _extendedAttributes;
		private Collection<DocumentDefinition> _documentDefinitions;

		public Activity (){
		}
		public Activity (IGxContext context): base(context) {
		}
		internal Activity (IGxContext context, int processDefinitionId, short id): base(context, processDefinitionId, id) {
		}
		internal Activity (IGxContext context, int processDefinitionId, short id, string name): base(context, processDefinitionId, id, name) {
		}

		public short Class{
			get { LoadIfNeeded(); return _class;}
		}

		public bool isInitial{
			get { LoadIfNeeded(); return _initial;}
		}

		public bool isFinal{
			get { LoadIfNeeded(); return _final;}
		}

		public bool canDelegate{
			get { LoadIfNeeded(); return _canDelegate;}
		}

		public bool canCollaborate{
			get { LoadIfNeeded(); return _canCollaborate;}
		}

		public bool canWorkWithDocuments{
			get { LoadIfNeeded(); return _workWithDocuments;}
		}

		public bool isAdhoc{
			get { LoadIfNeeded(); return _adhoc;}
		}

		public bool isSelectableForAdhoc{
			get { LoadIfNeeded(); return _selectableForAdhoc;}
		}

		public ProcessDefinition Subprocess{
			// Built once, after loading, from the subprocess id that Load stored, and cached; the
			// wrapper is created whatever that id is.
			get { LoadIfNeeded(); if (_subprocess == null) _subprocess = new ProcessDefinition(GXContext, _subprocessId); return _subprocess;}	
		}

		public String Application{
			get { LoadIfNeeded(); return _application;}
		}

		public List<ActivityApplication> Applications{
			// Fetched once and cached; ToList returns a new List on every read, so callers that
			// change it do not change the cache.
			get { LoadIfNeeded(); if (_applications==null) _applications = GXInterop.ActivityGetApplications(this); return _applications.ToList();}
		}

		public String PreviewApplication{
			get { LoadIfNeeded(); return _previewApplication;}
		}

		public String QueryApplication{
			get { LoadIfNeeded(); return _queryApplication;}
		}

		public List<Role> Roles{
			get { LoadIfNeeded(); if (_roles==null) _roles = GXInterop.ActivityGetRoles(this); return _roles.ToList();}
		}

		public List<Activity> SuccessiveActivities{
			// Does not call LoadIfNeeded: the lookup needs only the keys given to the constructor.
			// It differs from SuccessiveOptionalActivities only by the selector, "" here and "O"
			// there.
			get { if (_successiveActivities==null) _successiveActivities = GXInterop.NodeGetSuccessiveActivities(this, ""); return _successiveActivities.ToList();}
		}

		public List<Activity> SuccessiveOptionalActivities{
			get { if (_successiveOptionalActivities==null) _successiveOptionalActivities = GXInterop.NodeGetSuccessiveActivities(this, "O"); return _successiveOptionalActivities.ToList();}
		}

		public List<Attribute> ExtendedAttributes{
			get { if (_extendedAttributes==null) _extendedAttributes = GXInterop.ActivityGetExtendedAttributes(this); return _extendedAttributes.ToList();}
		}

		public List<DocumentDefinition> DocumentDefinitions{
			get { if (_documentDefinitions==null) _documentDefinitions = GXInterop.ActivityGetDocumentDefinitions(this); return _documentDefinitions.ToList();}
		}

		public List<BusinessEvent> AttachedBusinessEvents{
			get { if (_bEvents==null) _bEvents = GXInterop.ActivityGetAttachedBusinessEvents(this); return _bEvents.ToList();}
		}

		/// <summary>
		/// Derived from AttachedBusinessEvents the first time it is read and kept; later reads
		/// reuse the filtered collection.
		/// </summary>
		public List<BusinessEvent> AttachedTimers{
			get {
				if (_bTimers==null){
					_bTimers = new Collection<BusinessEvent>();
					// Keeps events whose Trigger is exactly "TI"; BusinessEvent.Load trims the
					// trigger, so a padded "TI " still matches. Reading Trigger loads each event
					// if needed.
					foreach (BusinessEvent r in this.AttachedBusinessEvents) if (r.Trigger.Equals("TI")) _bTimers.Add(r);
				}
				return _bTimers.ToList();}
		}

		/// <summary>
		/// Returns this same object typed as its base Node.
		/// </summary>
		public Node Node {
			get { return this; }
		}

		/// <summary>
		/// Trim is called on application, previewApp and queryApp, so none of them may be null. cls
		/// goes both to the base Load and to _class. This overload does not mark the object as
		/// loaded itself.
		/// </summary>
		internal void Load(int processDefinitionId, short id, string name, short cls, 
			bool initial, bool final, int subprocessId, string application, string previewApp, string queryApp,
			bool canCollaborate, bool canDelegate, bool workWithdocuments, bool adhoc, bool selectableForAdhoc, string guid){
			base.Load(processDefinitionId, id, name, cls, guid);
			_initial=initial;
			_final=final;
			_application = application.Trim();
			_previewApplication = previewApp.Trim();
			_queryApplication = queryApp.Trim();
			_subprocessId = subprocessId;
			_canCollaborate = canCollaborate;
			_canDelegate = canDelegate;
			_workWithDocuments = workWithdocuments;
			_adhoc = adhoc;
			_selectableForAdhoc = selectableForAdhoc;
			_class = cls;
		}

		/// <summary>
		/// Asks GXInterop to fill the activity fields, then finishes through the base Load.
		/// </summary>
		internal override bool Load(){
			GXInterop.ActivityLoad(this);
			return base.Load();
		}
		
		/// <summary>
		/// Uses the same interop call as GetDocumentDefinitionRequiredActions, with false where
		/// that one passes true; the code is kept in _error and the out collection is returned as a
		/// new List.
		/// </summary>
		public List<short> GetDocumentDefinitionAllowedActions(DocumentDefinition document){
			Collection<short> ret;
			short errCod = GXInterop.ActivityGetDocumentDefinitionAllowedActions(this, document, false, out ret);
			_error = new Error(GXContext, errCod);
			return ret.ToList();
		}
		
		public List<short> GetDocumentDefinitionRequiredActions(DocumentDefinition document){
			Collection<short> ret;
			short errCod = GXInterop.ActivityGetDocumentDefinitionAllowedActions(this, document, true, out ret);
			_error = new Error(GXContext, errCod);
			return ret.ToList();
		}

		public String GetPropertyValue(String propertyName){
			String ret;
			short errCod = GXInterop.ActivityGetPropertyValue(this, propertyName, out ret);
			_error = new Error(GXContext, errCod);
			return ret;
		}

		/// <summary>
		/// The role change is followed by Invalidate and only then is the result code kept in
		/// _error. If GXInterop throws, neither step runs and the caller gets a System.Exception
		/// carrying only the message.
		/// </summary>
		public void AssignRole(Role role){
			try{
				short errCod = GXInterop.ActivityAddRole(this, role);
				Invalidate();
				_error = new Error(GXContext, errCod);
			}
			catch (GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}
		}
		
		/// <summary>
		/// Same order as AssignRole: remove, Invalidate, then record the code; an interop exception
		/// skips both and is rethrown with its message.
		/// </summary>
		public void UnassignRole(Role role){
			try{
				short errCod = GXInterop.ActivityRemoveRole(this, role);
				Invalidate();
				_error = new Error(GXContext, errCod);
			}
			catch (GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}
		}

		/// <summary>
		/// The result code from the lookup by platform and type goes to _error, and the out value
		/// is returned as produced.
		/// </summary>
		public ActivityApplication GetApplicationByPlatformAndAction(String platform, String type){
			ActivityApplication ret;
			short errCod = GXInterop.ActivityGetApplication(this, platform, type, out ret);
			_error = new Error(GXContext, errCod);
			return ret;
		}

		public ActivityApplication GetApplicationByName(String name){
			ActivityApplication ret;
			short errCod = GXInterop.ActivityGetApplicationByName(this, name, out ret);
			_error = new Error(GXContext, errCod);
			return ret;
		}
	}

	/// <summary>
	/// Ties an activity, by process definition id and activity id, to an application by GUID, with
	/// platform, action and version read on demand.
	/// </summary>
	public class ActivityApplication : LazyLoading {
		private int _processDefinitionId;
		private short _activityId;
		private string _platform;
		private string _action;
		private string _guid;
		private Application _application;
		private Activity _activity;
		private Collection<ApplicationParameterMapping> _parameters;
		private Collection<DynamicFormFieldMapping> _dynamicFields;
		private int _version;

		public ActivityApplication (){
		}
		public ActivityApplication (IGxContext context)
			: base(context) {
		}
		internal ActivityApplication (IGxContext context, int processDefinitionId, short activityId, string guid)
				: base(context) {
			_processDefinitionId = processDefinitionId;
			_activityId = activityId;
			_guid = guid;
		}

		public string GUID{
			get { return _guid;}
		}

		internal int ProcessDefinitionId {
			get { return _processDefinitionId;}
		}

		internal short ActivityId {
			get { return _activityId;}
		}

		/// <summary>
		/// Built from the stored keys on first use and cached; the Activity loads its own data
		/// later.
		/// </summary>
		public Activity Activity{
			get { if (_activity==null) _activity = new Activity(GXContext, _processDefinitionId, _activityId); return _activity;}
		}

		public Application Application{
			get { if (_application==null) _application = new Application(GXContext, _guid); return _application;}
		}

		public int Version{
			get { LoadIfNeeded(); return _version;}
		}

		public string Platform{
			get { LoadIfNeeded(); return _platform;}
		}

		public string Action{
			get { LoadIfNeeded(); return _action;}
		}

		public List<ApplicationParameterMapping> ParameterMappings {
			get { if (_parameters==null) _parameters = GXInterop.ActivityApplicationGetParameterMappings(this); return _parameters.ToList();}
		}

		public List<DynamicFormFieldMapping> DynamicFieldMappings {
			get { if (_dynamicFields==null) _dynamicFields = GXInterop.ActivityApplicationGetDynamicFieldMappings(this); return _dynamicFields.ToList();}
		}

		/// <summary>
		/// Copies all values, then calls the parameterless Load, which this class does not
		/// override, so no GXInterop load call runs here.
		/// </summary>
		internal void Load(int processDefinitionId, short activityId, string guid, string platform, string action, int version){
			_processDefinitionId = processDefinitionId;
			_activityId = activityId;
			_guid = guid;
			_platform = platform;
			_action = action;
			_version =version;
			Load();
		}
	}

	/// <summary>
	/// Application identified by GUID; the descriptive fields come from GXInterop on first read.
	/// </summary>
	public class Application : LazyLoading {
		private string _guid;
		private string _name;
		private string _fullName;
		private string _fileName;
		private bool _isRule;
		private string _type;
		private Collection<ApplicationParameter> _parameters;

		public Application(){
		}

		public Application (IGxContext context)
			: base(context) {
		}

		internal Application (IGxContext context, string guid)
				: base(context) {
			_guid = guid;
		}

		public string GUID {
			get { return _guid;}
		}

		public string Name {
			get { LoadIfNeeded(); return _name;}
		}

		public string FullyQualifiedName {
			get { LoadIfNeeded(); return _fullName;}
		}

		public string FileName{
			get { LoadIfNeeded(); return _fileName;}
		}
		
		public bool isRule{
			get { LoadIfNeeded(); return _isRule;}
		}

		public string Type{
			get { LoadIfNeeded(); return _type;}
		}

		public List<ApplicationParameter> Parameters {
			get { if (_parameters==null) _parameters = GXInterop.ApplicationGetParameters(this); return _parameters.ToList();}			
		}

		/// <summary>
		/// Ends with base.Load() instead of Load(): the override below would call
		/// GXInterop.ApplicationLoad again for data that was just copied in.
		/// </summary>
		internal void Load(string guid, string name, string fullName, string fileName, bool isRule, string type){
			_guid = guid;
			_name = name;
			_fullName = fullName;
			_fileName = fileName;
			_isRule = isRule;
			_type = type;
			base.Load();
		}

		/// <summary>
		/// Asks GXInterop to fill this application, then completes through the base Load.
		/// </summary>
		internal override bool Load(){
			GXInterop.ApplicationLoad(this);
			return base.Load();
		}
	}

	/// <summary>
	/// Named data item of one process instance. Its value properties go to GXInterop on every
	/// access, while type, length and dimension are loaded once.
	/// </summary>
	public class ApplicationData : LazyLoading {
		private int _processDefinitionId;
		private ProcessInstance _processInstance;
		private long _processInstanceId;
		private string _name;
		private string _type;
		private short _length;
		private short _dimension;
		private short _count;
		private ApplicationDataDefinition _appDefinition;

		public ApplicationData (){
		}
		public ApplicationData (IGxContext context)
			: base(context) {
		}
		internal ApplicationData (IGxContext context, long processInstanceId, string name)
				: base(context) {
			_processInstanceId = processInstanceId;
			// Upper-cased so that, for example, "amount" and "AMOUNT" give the same key in every
			// interop call.
			_name = name.ToUpper();
		}

		public long ProcessInstanceId {
			get { return _processInstanceId;}
		}

		/// <summary>
		/// LoadIfNeeded comes first only for consistency with the other getters; the instance id is
		/// already set by the constructor.
		/// </summary>
		public ProcessInstance ProcessInstance {
			get { LoadIfNeeded(); if (_processInstance==null) _processInstance = new ProcessInstance(GXContext, _processInstanceId); return _processInstance;}
		}

		/// <summary>
		/// The process definition id is set only by Load, so loading must happen before the
		/// definition is built from it and the name.
		/// </summary>
		public ApplicationDataDefinition ApplicationDataDefinition{
			get { LoadIfNeeded(); if (_appDefinition==null) _appDefinition = new ApplicationDataDefinition(GXContext, _processDefinitionId, _name); return _appDefinition;}
		}

		/// <summary>
		/// The getter ignores the interop result code; the setter keeps it in _error. Neither is
		/// cached, so each read goes to the engine.
		/// </summary>
		public string CharacterValue{
			get {String ret; GXInterop.ApplicationDataGetCharacterValue(_processInstanceId, _name, out ret); return ret;}
			set {short errCod = GXInterop.ApplicationDataSetCharacterValue(_processInstanceId, _name, value); _error = new Error(GXContext, errCod);}
		}

		public decimal NumericValue{
			get {decimal ret; GXInterop.ApplicationDataGetNumericValue(_processInstanceId, _name, out ret); return ret;}
			set { short errCod = GXInterop.ApplicationDataSetNumericValue(_processInstanceId, _name, value); _error = new Error(GXContext, errCod); }
		}
		
		/// <summary>
		/// Stored as a number: true writes 1 and false writes 0. Reading gives true only for
		/// exactly 1, so a stored 2 reads as false.
		/// </summary>
		public bool BooleanValue{
			get { return this.NumericValue==1;}
			set { this.NumericValue=value?1:0;}
		}

		public DateTime DateTimeValue{
			get {DateTime ret; GXInterop.ApplicationDataGetDateTimeValue(_processInstanceId, _name, out ret); return ret;}
			set {short errCod = GXInterop.ApplicationDataSetDateTimeValue(_processInstanceId, _name, value); _error = new Error(GXContext, errCod);}
		}
		
		public DateTime DateValue{
			get {DateTime ret; GXInterop.ApplicationDataGetDateValue(_processInstanceId, _name, out ret); return ret;}
			set {short errCod = GXInterop.ApplicationDataSetDateValue(_processInstanceId, _name, value); _error = new Error(GXContext, errCod);}
		}

		/// <summary>
		/// Reads and writes through the same character calls as CharacterValue.
		/// </summary>
		public string Value{
			get {String ret; GXInterop.ApplicationDataGetCharacterValue(_processInstanceId, _name, out ret); return ret;}
			set {short errCod = GXInterop.ApplicationDataSetCharacterValue(_processInstanceId, _name, value); _error = new Error(GXContext, errCod);}
		}


		/// <summary>
		/// Reads the element at index for this instance and name; the interop result code is not
		/// kept.
		/// </summary>
		public string GetValue(short index){
			string ret; 
			GXInterop.ApplicationDataGetValue(_processInstanceId, _name, index, out ret);
			return ret;
		}

		/// <summary>
		/// Same value as GetValue(index), handed back through the out parameter.
		/// </summary>
		public void GetValue(short index, out String value){
			value = GetValue(index);
		}

		/// <summary>
		/// Unlike Add, Remove and Clear, this keeps the real result code from GXInterop.
		/// </summary>
		public void SetValue(short index, string value){
			short errCod = GXInterop.ApplicationDataSetValue(_processInstanceId, _name, index, value);
			_error = new Error(GXContext, errCod);
		}

		/// <summary>
		/// _error is always set to code 0 after the call, whatever GXInterop did.
		/// </summary>
		public void Add(string value){
			GXInterop.ApplicationDataAddValue(_processInstanceId, _name, value);
			_error = new Error(GXContext, 0);
		}

		public void Remove(short index){
			GXInterop.ApplicationDataRemove(_processInstanceId, _name, index);
			_error = new Error(GXContext, 0);
		}

		public void Clear(){
			GXInterop.ApplicationDataClear(_processInstanceId, _name);
			_error = new Error(GXContext, 0);
		}

		public String Name{
			get { return _name;}
		}

		public short Length{
			get {LoadIfNeeded(); return _length;}
		}

		public String Type{
			get {LoadIfNeeded(); return _type;}
		}

		/// <summary>
		/// Asked from GXInterop on every read; _count only holds the latest answer.
		/// </summary>
		public short Count{
			get { GXInterop.ApplicationDataGetCount(_processInstanceId, _name, out _count); return _count;}
		}

		public short Dimension{
			get { LoadIfNeeded(); return _dimension;}
		}
		
		/// <summary>
		/// The name is stored as given, not upper-cased as in the constructor; base.Load() keeps
		/// the GXInterop load from running again.
		/// </summary>
		internal void Load(int processDefinitionId, long processInstanceId, string name, string type, short length, short dimension){
			_processDefinitionId = processDefinitionId;
			_processInstanceId = processInstanceId;
			_name = name;
			_type = type;
			_length = length;
			_dimension = dimension;
			base.Load();
		}

		/// <summary>
		/// Asks GXInterop to fill type, length, dimension and the process definition id.
		/// </summary>
		internal override bool Load(){
			GXInterop.ApplicationDataLoad(this);
			return base.Load();
		}
	}

	/// <summary>
	/// Definition of a named data item in a process definition, including whether it is a constant
	/// and its constant value.
	/// </summary>
	public class ApplicationDataDefinition : LazyLoading {
		private ProcessDefinition _processDefinition;
		private int _processDefinitionId;
		private String _name;
		private string _type;
		private short _length;
		private short _dimension;
		private bool _isConstant;
		private string _constantValue;
		
		public ApplicationDataDefinition (){
		}
		public ApplicationDataDefinition (IGxContext context)
			: base(context) {
		}
		internal ApplicationDataDefinition (IGxContext context, int  processDefinitionId, string name)
				: base(context) {
			_processDefinitionId = processDefinitionId;
			// Upper-cased like the key of ApplicationData, so both classes build the same name
			// from the same input.
			_name = name.ToUpper();
		}

		public int ProcessDefinitionId {
			get { return _processDefinitionId;}
		}

		/// <summary>
		/// Built on first use from the process definition id and cached.
		/// </summary>
		public ProcessDefinition ProcessDefinition{
			get { LoadIfNeeded(); if (_processDefinition==null) _processDefinition = new ProcessDefinition(GXContext, _processDefinitionId); return _processDefinition;}
		}

		public String Name{
			get { return _name;}
		}

		public short Length{
			get {LoadIfNeeded(); return _length;}
		}
	
		public String Type{
			get {LoadIfNeeded(); return _type;}
		}

		public short Dimension{
			get { LoadIfNeeded(); return _dimension;}
		}

		public Boolean isConstant{
			get { LoadIfNeeded(); return _isConstant;}
		}

		public String ConstantValue {
			get { LoadIfNeeded(); return _constantValue;}
		}
		
		/// <summary>
		/// Copies the record values and ends with base.Load() so the override's GXInterop call is
		/// not repeated.
		/// </summary>
		internal void Load(int processDefinitionId, string name, string type, short length, short dimension, bool isConstant, string constantValue){
			_processDefinitionId = processDefinitionId;
			_name = name;
			_type = type;
			_length = length;
			_dimension = dimension;
			_isConstant = isConstant;
			_constantValue = constantValue;
			base.Load();
		}

		internal override bool Load(){
			GXInterop.ApplicationDataDefinitionLoad(this);
			return base.Load();
		}
	}

	/// <summary>
	/// Parameter of an application, keyed by application GUID and parameter index. There is no
	/// parameterless constructor, so a context is always given.
	/// </summary>
	public class ApplicationParameter : LazyLoading {
		private string _guid;
		private short _index;
		private string _name;
		private string _type;
		private string _inout;

		public ApplicationParameter (IGxContext context)
			: base(context) {
		}

		internal ApplicationParameter (IGxContext context, string guid, short index)
				: base(context) {
			_guid= guid;
			_index = index;
		}

		/// <summary>
		/// Calls LoadIfNeeded although the keyed constructor already stores the GUID; Index, by
		/// contrast, returns the stored value directly.
		/// </summary>
		public string GUID {
			get { LoadIfNeeded(); return _guid;}
		}

		public short Index {
			get { return _index;}
		}

		public string Name {
			get { LoadIfNeeded(); return _name;}
		}

		public string Type{
			get { LoadIfNeeded(); return _type;}
		}

		public string InOut{
			get { LoadIfNeeded(); return _inout;}
		}
		
		/// <summary>
		/// Ends with the parameterless Load this class does not override, so no GXInterop load call
		/// runs here.
		/// </summary>
		internal void Load(string guid, short index, string name, string type, string inout){
			_guid = guid;
			_index = index;
			_name = name;
			_type = type;
			_inout = inout;
			Load();
		}
	}
	
	/// <summary>
	/// Maps one parameter, by index, of an application used by an activity to the name of a data
	/// definition in the same process definition.
	/// </summary>
	public class ApplicationParameterMapping : LazyLoading {
		private int _processDefinitionId;
		private short _activityId;
		private string _guid;
		private short _index;
		private Activity _activity;
		private Application _application;
		private ApplicationParameter _parameter;
		private ApplicationDataDefinition _appData;
		private String _appDataName;

		public ApplicationParameterMapping (IGxContext context)
			: base(context) {
		}

		internal ApplicationParameterMapping (IGxContext context, int processDefinitionId, short activityId, string guid, short index, string appDataName)
				: base(context) {
			_processDefinitionId = processDefinitionId;
			_activityId = activityId;
			_guid = guid;
			_index = index;
			_appDataName = appDataName;
		}

		/// <summary>
		/// Each related object is built on first use from the stored keys and cached; none of these
		/// getters load the mapping itself.
		/// </summary>
		public Application Application{
			get { if (_application==null) _application = new Application(GXContext, _guid); return _application;}
		}

		public ApplicationDataDefinition ApplicationDataDefinition{
			get { if (_appData==null) _appData = new ApplicationDataDefinition(GXContext, _processDefinitionId, _appDataName); return _appData;}
		}
		
		public Activity Activity{
			get { if (_activity==null) _activity = new Activity(GXContext, _processDefinitionId, _activityId); return _activity;}
		}

		internal int ProcessDefinitionId {
			get { return _processDefinitionId;}
		}

		internal short ActivityId {
			get { return _activityId;}
		}

		/// <summary>
		/// The parameter is found by the same GUID and index this mapping was created with.
		/// </summary>
		public ApplicationParameter Parameter{
			get { if (_parameter==null) _parameter = new ApplicationParameter(GXContext, _guid, _index); return _parameter;}
		}
		
		internal void Load(int processDefinitionId, short activityId, string guid, short index, string appDataName){
			_processDefinitionId = processDefinitionId;
			_activityId = activityId;
			_guid = guid;
			_index = index;
			_appDataName = appDataName;
			Load();
		}
	}

	/// <summary>
	/// Event describing a change of assignment, with old and new user or role decoded from the
	/// assignment type.
	/// </summary>
	public class AssignmentChangeEvent : Event {
		private short _assignmentType;
		private User _oldUser;
		private Role _oldRole;
		private User _newUser;
		private Role _newRole;

		public AssignmentChangeEvent (){
		}
		public AssignmentChangeEvent (IGxContext context)
			: base(context) {
		}
		internal AssignmentChangeEvent (IGxContext context, long id)
			: base(context, id) {
		}

		public short AssignmentType {
			get { LoadIfNeeded(); return _assignmentType;}
		}

		public User  OldUser{
			get { LoadIfNeeded(); return _oldUser;}
		}

		public User NewUser{
			get { LoadIfNeeded(); return _newUser;}
		}

		public Role OldRole {
			get { LoadIfNeeded(); return _oldRole;}
		}

		public Role NewRole {
			get { LoadIfNeeded(); return _newRole;}
		}
		
		/// <summary>
		/// Unlike the other event, this does not call the base Load: after GXInterop fills the
		/// event it sets _loaded and returns true.
		/// </summary>
		internal override bool Load(){
			GXInterop.EventLoad(this);
			return _loaded = true;
		}

		/// <summary>
		/// Stores the id through the base first so the interop call has its key, then marks the
		/// event as loaded.
		/// </summary>
		public new void Load(long id){
			base.Load(id);
			GXInterop.EventLoad(this);
			_loaded=true;
		}
		
		/// <summary>
		/// The old entity is a user for types below 4 and a role for 4 to 6; types 7 and above have
		/// none. A new user is set for types 1, 4 and 7 and a new role for 2, 5 and 8. Example:
		/// type 5 gives old role short.Parse(oldEntity) and new role short.Parse(newEntity).
		/// short.Parse throws on non-numeric text.
		/// </summary>
		internal void Load(long id, DateTime timestamp, short type, string source, short targetType, string argument, string userId, short assignmentType, string oldEntity, string newEntity){
			base.Load(id, timestamp, type, source, targetType, argument, userId);
			_assignmentType=assignmentType;
			if (assignmentType<4) _oldUser = new User(GXContext, oldEntity);
			else if (assignmentType<7) _oldRole = new Role(GXContext, short.Parse(oldEntity));
			if (assignmentType==1 || assignmentType==4 || assignmentType==7) _newUser = new User(GXContext, newEntity);
			if (assignmentType==2 || assignmentType==5 || assignmentType==8) _newRole = new Role(GXContext, short.Parse(newEntity));
		}
	}

	/// <summary>
	/// Plain name and value pair with no loading; the context constructor ignores its argument.
	/// </summary>
	public class Attribute {
		String _name;
		String _value;
		
		public Attribute(){
		}
		
		public Attribute (IGxContext context){
		}
		
		internal Attribute (String name, String value){
			_name = name;
			_value = value;
		}
		
		public String Name{
			get { return _name;}
			set {_name=value;}
		}
		
		public String Value{
			get {return _value;}
			set {_value=value;}
		}
	
		internal void Load(String name, String value){
			_name=name;
			_value=value;
		}
	}

	/// <summary>
	/// Session-bound queries for menus, components and actions; every call passes this session's
	/// SessionId to GXInterop.
	/// </summary>
	public class Backend : Session {
		public Backend(){
		}
		
		public Backend (IGxContext context):base(context){
		}
		
		internal Backend (IGxContext context, string session)
				: base(context, session) {
		}
		
		/// <summary>
		/// Same as ListMenusOrderBy with GXInterop.OrderNone as the order.
		/// </summary>
		public List<Menu> ListMenus(Filter filter){
			return ListMenusOrderBy(filter, GXInterop.OrderNone);
		}

		/// <summary>
		/// Keeps the result code in _error and returns the out collection as a new List; interop
		/// exceptions are logged to debug output and rethrown as System.Exception.
		/// </summary>
		public List<Menu> ListMenusOrderBy(Filter filter, Int16 order){
			try{
				Collection<Menu> ret;
				short errCod = GXInterop.BEListMenus(this.SessionId, filter, order, out ret);
				_error = new Error(GXContext, errCod);
				return ret.ToList();
			}
			catch (GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}
		}
		public List<Component> ListComponents(Filter filter){
			return ListComponentsOrderBy(filter,GXInterop.OrderNone);
		}

		public List<Component> ListComponentsOrderBy(Filter filter, Int16 order){
			try{
				Collection<Component> ret;
				short errCod = GXInterop.BEListComponents(this.SessionId, filter, order, out ret);
				_error = new Error(GXContext, errCod);
				return ret.ToList();
			}
			catch (GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}
		}
		
		/// <summary>
		/// Looks up one component by id for this session; the result code goes to _error and the
		/// component is returned as produced.
		/// </summary>
		public Component GetComponentById(string id){
			try{
				Component ret;
				short errCod = GXInterop.BEGetComponentById(this.SessionId, id, out ret);
				_error = new Error(GXContext, errCod);
				return ret;
			}
			catch (GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}
		}

		/// <summary>
		/// Same as ListActionsOrderBy with GXInterop.OrderNone as the order.
		/// </summary>
		public List<Action> ListActions(Filter filter){
			return ListActionsOrderBy(filter, GXInterop.OrderNone);
		}

		public List<Action> ListActionsOrderBy(Filter filter, Int16 order){
			try{
				Collection<Action> ret;
				short errCod = GXInterop.BEListActions(this.SessionId, filter, order, out ret);
				_error = new Error(GXContext, errCod);
				return ret.ToList();
			}
			catch (GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}
		}
	}

	/// <summary>
	/// Business event node with type, trigger, target activity, interrupt flag and timer type,
	/// filled on first read.
	/// </summary>
	public class BusinessEvent : Node {
		private String _type;
		private String _trigger;
		private short _targetId;
		private Activity _target;
		private short _interrupts;
		private String _timerType;
		private Collection<Activity> _successiveActivities;
		
		public BusinessEvent (){
		}
		public BusinessEvent (IGxContext context):base(context){
		}
		internal BusinessEvent (IGxContext context, int processDefinitionId, short id): base(context, processDefinitionId, id) {
		}
		
		/// <summary>
		/// Fetched once through the same node call that Activity uses, with an empty selector, and
		/// cached.
		/// </summary>
		public List<Activity> SuccessiveActivities{
			get { if (_successiveActivities==null) _successiveActivities = GXInterop.NodeGetSuccessiveActivities(this, ""); return _successiveActivities.ToList();}
		}

		public string Type {
			get { LoadIfNeeded(); return _type;}
		}
		
		public string Trigger {
			get { LoadIfNeeded(); return _trigger;}
		}

		/// <summary>
		/// Built from the target id on first read even when Attached is false, so check Attached
		/// before using it.
		/// </summary>
		public Activity Target {
			get { LoadIfNeeded(); if (_target==null) _target = new Activity(GXContext, this.ProcessDefinitionId, _targetId); return _target;}
		}

		/// <summary>
		/// Attached means a target id above zero; 0 or a negative id reads as not attached.
		/// </summary>
		public bool Attached {
			get { LoadIfNeeded(); return _targetId>(short)0;}
		}

		public bool InterruptsActivity{
			get { LoadIfNeeded(); return _interrupts>(short)0;}
		}

		public string TimerType{
			get { LoadIfNeeded(); return _timerType;}
		}
		
		public Node Node {
			get { return this; }
		}
		
		/// <summary>
		/// eventTrigger and timerType are trimmed, so neither may be null; eventType is kept as
		/// given.
		/// </summary>
		internal void Load(int processDefinitionId, short id, String name, short cls, String guid, String eventType, String eventTrigger, short eventTarget, short interrupts, String timerType){
			base.Load(processDefinitionId, id, name, cls, guid);
			_type = eventType;
			_trigger = eventTrigger.Trim();
			_targetId = eventTarget;
			_interrupts = interrupts;
			_timerType = timerType.Trim();
		}
	
		/// <summary>
		/// Asks GXInterop to fill this event, then finishes through the base Load.
		/// </summary>
		internal override bool Load(){
			GXInterop.BusinessEventLoad(this);
			return base.Load();
		}
	}

	/// <summary>
	/// Instance of a business event in a running process, reached through the NodeInstance keys.
	/// </summary>
	public class BusinessEventInstance : NodeInstance {
		
		private BusinessEvent _bEvent;
		
		public BusinessEventInstance(){
		}
		
		public BusinessEventInstance(IGxContext context):base(context){
		}

		internal BusinessEventInstance (IGxContext context, long id)
			: base(context, id) {
		}
		
		/// <summary>
		/// LoadIfNeeded first so ProcessDefinitionId and NodeId are filled before the event is
		/// built and cached.
		/// </summary>
		public BusinessEvent BusinessEvent {
			get { LoadIfNeeded(); if (_bEvent==null) _bEvent = new BusinessEvent(GXContext, this.ProcessDefinitionId, this.NodeId); return _bEvent;}
		}

		/// <summary>
		/// Returns the node id directly, without loading first.
		/// </summary>
		public short BusinessEventId {
			get {return this.NodeId;}
		}

		public NodeInstance NodeInstance {
			get {return this;}
		}
	}
	#endregion
}
