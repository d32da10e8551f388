using System;
using GeneXus.Application;
using GXflow.Programs;

namespace GXflow.API
{
	/// <summary>
	/// Identifies a dynamic form by GUID and version. GUID is read directly, while Version and Name
	/// call LoadIfNeeded first. The internal Load assigns all three fields and then calls
	/// base.Load().
	/// </summary>
	public class DynamicForm : LazyLoading
	{
		private string _guid;
		private int _version;
		private string _name;
		
		public DynamicForm( IGxContext context) : base( context)
		{
		}

		internal DynamicForm( IGxContext context, string guid, int version) : base( context)
		{
			_guid = guid;
			_version = version;
		}

		public string GUID
		{
			get 
			{
				return _guid;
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

		public string Name
		{
			get 
			{
				LoadIfNeeded();
				return _name;
			}
		}

		internal void Load( string guid, int version, string name)
		{
			_guid = guid;
			_version = version;
			_name = name;
			base.Load();
		}
	}
}
