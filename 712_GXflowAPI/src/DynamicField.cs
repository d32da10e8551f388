/*
 * Identifies a dynamic field by GUID and version. Version and Name call LoadIfNeeded first. The
 * internal Load sets all three fields and then calls base.Load(), and no Load override is defined
 * here.
 */
using System;
using GeneXus.Application;
using GXflow.Programs;

namespace GXflow.API
{
	public class DynamicField : LazyLoading
	{
		private string _guid;
		private int _version;
		private string _name;
		
		public DynamicField( IGxContext context) : base( context)
		{
		}

		internal DynamicField( IGxContext context, string guid, int version) : base( context)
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

		internal void Load( string guid, short version, string name)
		{
			_guid = guid;
			_version = version;
			_name = name;
			base.Load();
		}
	}
}
