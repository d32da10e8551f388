/*
 * Identifies a dynamic form by GUID and version, with name and version read through the
 * lazy-loading base. The internal Load sets all three fields and then calls base.Load.
 */
using System;

namespace GXflow.API{
	public class DynamicForm: LazyLoading{
	#region attributes
		string _guid;
		int _version;
		string _name;
	#endregion
	#region properties

		public DynamicForm(GeneXus.Application.IGxContext context) : base(context){
		}

		internal DynamicForm(GeneXus.Application.IGxContext context, string guid, int version) : base(context){
			_guid = guid;
			_version = version;
		}


		/// <summary>
		/// The GUID is returned directly, without triggering a load, unlike Version and Name.
		/// </summary>
		public string GUID{
			get{
				return _guid;
			}
		}

		public int Version{
			get{
				LoadIfNeeded();
				return _version;
			}
		}

		public string Name{
			get{
				LoadIfNeeded();
				return _name;
			}
		}
	#endregion
	#region methods

		internal void Load(string guid, int version, string name){

			_guid = guid;
			_version = version;
			_name = name;
			base.Load();
		}
	#endregion

	}
}
