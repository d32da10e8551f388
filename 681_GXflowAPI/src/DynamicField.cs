/*
 * Identifies a dynamic field by GUID and version. Version and name are read through the
 * lazy-loading base. The internal Load sets all three fields and then calls base.Load.
 */
using System;

namespace GXflow.API{
	public class DynamicField: LazyLoading{

	#region attributes
		string _guid;
		int _version;
		string _name;
	#endregion

	#region properties

		public DynamicField(GeneXus.Application.IGxContext context) : base(context){
		}

		internal DynamicField(GeneXus.Application.IGxContext context, string guid, int version) : base(context){
			_guid = guid;
			_version = version;
		}

		/// <summary>
		/// The GUID is returned directly, without triggering a load.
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

		/// <summary>
		/// Takes the version as a short and widens it into the int field.
		/// </summary>
		internal void Load(string guid, short version, string name){

			_guid = guid;
			_version = version;
			_name = name;
			base.Load();
		}
	#endregion

	}
}
