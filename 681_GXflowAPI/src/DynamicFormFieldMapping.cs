/*
 * Holds only keys: a process definition id, an activity id, a form GUID and version, a field GUID
 * and version, and an application data name. The related Activity, DynamicForm, DynamicField and
 * ApplicationDataDefinition wrappers are built from these keys on first access and then cached.
 * None of the getters go through LoadIfNeeded.
 */
namespace GXflow.API{
	public class DynamicFormFieldMapping: LazyLoading{
	#region attributes
		int _processDefinitionId;
		short _activityId;
		string _appGUID;
		string _fieldGUID;
		Activity _activity;
		DynamicForm _dynamicForm;
		int _appVersion;
		int _fieldVersion;
		string _appDataName;
		DynamicField _dynamicField;
		ApplicationDataDefinition _appData;
	#endregion
	#region properties
		public DynamicFormFieldMapping(GeneXus.Application.IGxContext context) : base(context){
		}

		internal DynamicFormFieldMapping(GeneXus.Application.IGxContext context, 
			int processDefinitionId, short activityId, string appGUID, int appVersion, 
			string fieldGUID, int fieldVersion, string appDataName) : base(context){
			_processDefinitionId = processDefinitionId;
			_activityId = activityId;
			_appGUID = appGUID;
			_appVersion = appVersion;
			_fieldGUID = fieldGUID;
			_fieldVersion = fieldVersion;
			_appDataName = appDataName;
		}

		public DynamicForm DynamicForm{
			get{
				// Built once from the stored form GUID and version, and later reads return the
				// same object.
				if(_dynamicForm == null)_dynamicForm = new DynamicForm(GXContext, _appGUID, _appVersion);
				return _dynamicForm;
			}
		}

		public ApplicationDataDefinition ApplicationDataDefinition{
			get{
				// Keyed by the process definition id together with the data name, so the same name
				// under another process definition gives a different wrapper.
				if(_appData == null)_appData = new ApplicationDataDefinition(GXContext, _processDefinitionId, _appDataName);
				return _appData;
			}
		}

		public Activity Activity{
			get{
				if(_activity == null)_activity= new Activity(GXContext, _processDefinitionId, _activityId);
				return _activity;
			}
		}

		internal int ProcessDefinitionId{
			get{
				return _processDefinitionId;
			}
		}

		internal short ActivityId{
			get{
				return _activityId;
			}
		}

		public DynamicField DynamicField{
			get{
				if(_dynamicField == null)_dynamicField = new DynamicField(GXContext, _fieldGUID, _fieldVersion);
				return _dynamicField;
			}
		}
	#endregion
	#region methods

		/// <summary>
		/// Replaces the stored keys but leaves alone any wrappers the getters have already cached.
		/// Those wrappers keep the keys they were created with.
		/// </summary>
		internal void Load(int processDefinitionId,
			short activityId, 
			string appGUID, 
			int appVersion, 
			string fieldGUID, 
			int fieldVersion,
			string appDataName){
			_processDefinitionId = processDefinitionId;
			_activityId = activityId;
			_appGUID = appGUID;
			_appVersion = appVersion;
			_fieldGUID = fieldGUID;
			_fieldVersion = fieldVersion;
			_appDataName = appDataName;
			base.Load();
		}
	#endregion
	}
}
