/*
 * Wraps workflow application metadata, and the link between a process activity and an application,
 * as lazily loaded objects. Both are keyed by GUID, and the link also uses a process definition id
 * and an activity id. Scalar getters call LoadIfNeeded before returning a field. List getters
 * fetch through GXInterop on first read and keep the collection. The internal Load overloads let
 * callers fill every field at once. The Application override of Load asks
 * GXInterop.ApplicationLoad to populate the instance instead.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GXflow.Programs;

namespace GXflow.API
{
	/// <summary>
	/// GUID is the one property read without calling LoadIfNeeded. It is set by the internal
	/// constructor or by the internal Load.
	/// </summary>
	public class Application : LazyLoading
	{
		private string _guid;
		private string _name;
		private string _fullName;
		private string _fileName;
		private bool _isRule;
		private string _type;
		/// <summary>
		/// Filled on the first read of Parameters and reused afterwards. No Load path clears it.
		/// </summary>
		private Collection<ApplicationParameter> _parameters;

		public Application()
		{
		}

		public Application( IGxContext context) : base( context)
		{
		}

		internal Application( IGxContext context, string guid) : base( context)
		{
			_guid = guid;
		}

		public string GUID
		{
			get
			{
				return _guid;
			}
		}

		public string Name
		{
			get 
			{
				LoadIfNeeded();
				return _name;
			}
		}

		public string FullyQualifiedName
		{
			get 
			{
				LoadIfNeeded();
				return _fullName;
			}
		}

		public string FileName
		{
			get 
			{
				LoadIfNeeded();
				return _fileName;
			}
		}

		public bool isRule
		{
			get 
			{
				LoadIfNeeded();
				return _isRule;
			}
		}

		public string Type
		{
			get 
			{
				LoadIfNeeded();
				return _type;
			}
		}

		public List<ApplicationParameter> Parameters
		{
			get {
				if ( _parameters == null ) {
					_parameters = GXInterop.ApplicationGetParameters( this);
				}
				return _parameters.ToList();
			}
		}

		/// <summary>
		/// Sets every field from values already at hand and calls base.Load(), not the override
		/// below. No GXInterop.ApplicationLoad call is made on this path.
		/// </summary>
		internal void Load( string guid, string name, string fullName, string fileName, bool isRule, string type)
		{
			_guid = guid;
			_name = name;
			_fullName = fullName;
			_fileName = fileName;
			_isRule = isRule;
			_type = type;
			base.Load();
		}

		/// <summary>
		/// Lazy-load hook: GXInterop.ApplicationLoad fills this instance, then the base
		/// implementation's result is returned.
		/// </summary>
		internal override bool Load()
		{
			GXInterop.ApplicationLoad( this);
			return base.Load();
		}
	}

	/// <summary>
	/// Links an activity of a process definition to an application. The key is the process
	/// definition id, the activity id and the application GUID. Activity and Application are built
	/// from those key values on first access and then reused.
	/// </summary>
	public class ActivityApplication : LazyLoading
	{
		private int _processDefinitionId;
		private short _activityId;
		private string _platform;
		private string _action;
		private string _guid;
		private Application _application;
		private Activity _activity;
		/// <summary>
		/// Both mapping collections come from GXInterop on first read and are kept, so later reads
		/// return the same data.
		/// </summary>
		private Collection<ApplicationParameterMapping> _parameters;
		private Collection<DynamicFormFieldMapping> _dynamicFields;
		private int _version;

		public ActivityApplication()
		{
		}

		public ActivityApplication( IGxContext context) : base( context)
		{
		}

		internal ActivityApplication( IGxContext context, int processDefinitionId, short activityId, string guid) : base( context)
		{
			_processDefinitionId = processDefinitionId;
			_activityId = activityId;
			_guid = guid;
		}

		public string GUID
		{
			get
			{
				return _guid;
			}
		}

		internal int ProcessDefinitionId
		{
			get
			{
				return _processDefinitionId;
			}
		}

		internal short ActivityId
		{
			get
			{
				return _activityId;
			}
		}

		public Activity Activity
		{
			get
			{
				if ( _activity == null) {
					_activity = new Activity( GXContext, _processDefinitionId, _activityId);
				}
				return _activity;
			}
		}

		public Application Application
		{
			get
			{
				if ( _application == null) {
					// Built from the stored GUID alone; its other fields go through its own lazy
					// loading.
					_application = new Application( GXContext, _guid);
				}
				return _application;
			}
		}

		public int Version
		{
			get
			{
				LoadIfNeeded();
				return _version;
			}
		}

		public string Platform
		{
			get
			{
				LoadIfNeeded();
				return _platform;
			}
		}

		public string Action
		{
			get
			{
				LoadIfNeeded();
				return _action;
			}
		}

		public List<ApplicationParameterMapping> ParameterMappings
		{
			get {
				if ( _parameters == null) {
					_parameters = GXInterop.ActivityApplicationGetParameterMappings( this);
				}
				return _parameters.ToList();
			}
		}

		public List<DynamicFormFieldMapping> DynamicFieldMappings
		{
			get {
				if ( _dynamicFields == null) {
					_dynamicFields = GXInterop.ActivityApplicationGetDynamicFieldMappings( this);
				}
				return _dynamicFields.ToList();
			}
		}

		/// <summary>
		/// Assigns every field from values supplied by the caller, then calls base.Load(). This
		/// class defines no Load override of its own.
		/// </summary>
		internal void Load( int processDefinitionId, short activityId, string guid, string platform, string action, int version)
		{
			_processDefinitionId = processDefinitionId;
			_activityId = activityId;
			_guid = guid;
			_platform = platform;
			_action = action;
			_version = version;
			base.Load();
		}
	}
}
