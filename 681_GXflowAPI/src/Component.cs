/*
 * Holds a component's id, name and description, which are set only through the internal Load, and
 * lists the component's actions through GXInterop. ListActions is ListActionsOrderBy called with
 * GXInterop.OrderNone, and the interop result code is stored as the instance's error.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;

namespace GXflow.API{
	public class Component: LazyLoading{

	#region attributes
		string _id;
		string _name;
		string _description;
	#endregion

	#region properties

		public Component() : base(){
		}

		public Component(GeneXus.Application.IGxContext context) : base(context){
		}

		public string Id{
			get{
				return _id;
			}
		}

		public string Name{
			get{
				return _name;
			}
		}

		public string Description{
			get{
				return _description;
			}
		}
	#endregion
	#region methods

		public List<Action> ListActions(Filter  filter){
			return ListActionsOrderBy(
			filter, 
			GXInterop.OrderNone);
		}

		public List<Action> ListActionsOrderBy(Filter  filter, short order){
                try{
				Collection<Action> collOut;
				short code = GXInterop.ComponentListComponentActions(this, filter, order, out collOut);
				_error = new Error(GXContext,code);
				return collOut.ToList();
			}
			catch(GXInterop.Exception e){
				Debug.Write(e.Message);
				throw new System.Exception(e.Message);
			}

		}

		internal void Load(
			string id,
			string name,
			string description
			){
			_id = id;
			_name = name;
			_description = description;
		}
	#endregion

	}


}
