/*
 * Describes a restriction definition, mapped onto an organizational unit definition by name, with
 * a description, a type and a list of values. Description and Type are lazily loaded through
 * GXInterop.RestrictionDefinitionLoad. The value list is read and changed through GXInterop, and
 * AddValue and RemoveValue store the returned status in _error.
 */
using System;
using System.Collections.Generic;
using GeneXus.Application;
using GXflow.Programs;

namespace GXflow.API
{
	public class RestrictionDefinition : LazyLoading
	{
		private string _name;
		private string _description;
		private short _type;
		private Collection<string> _values;

		public RestrictionDefinition()
		{
		}

		public RestrictionDefinition( IGxContext context) : base( context)
		{
		}

		internal RestrictionDefinition( IGxContext context, string name) : base( context)
		{
			_name = name;
		}

		/// <summary>
		/// Only the name is copied from the organizational unit definition.
		/// </summary>
		internal RestrictionDefinition( OrganizationalUnitDefinition ou) : base( ou.GXContext)
		{
			_name = ou.Name;
		}

		public string Name
		{
			get
			{
				return _name;
			}
		}

		public string Description
		{
			get
			{
				LoadIfNeeded();
				return _description;
			}
		}

		public short Type
		{
			get
			{
				LoadIfNeeded();
				return _type;
			}
		}		

		public List<string> Values
		{
			get
			{
				// Fetched again on every read. The field is overwritten each time rather than used
				// as a cache.
				_values = GXInterop.RestrictionDefinitionGetValues( this);
				return _values.ToList();
			}
		}

		internal override bool Load()
		{
			GXInterop.RestrictionDefinitionLoad( this);
			return base.Load();
		}

		internal void Load( string name, string description, short type)
		{
			_name = name;
			_description = description;
			_type = type;
			base.Load();
		}

		internal OrganizationalUnitDefinition ToOrganizationalUnitDefinition()
		{
			return new OrganizationalUnitDefinition( GXContext, _name);
		}

		public void AddValue( string value)
		{
			short gxretval = GXInterop.RestrictionDefinitionAddValue( this, value);
			_error = new Error( GXContext, gxretval);
		}

		public void RemoveValue( string value)
		{
			short gxretval = GXInterop.RestrictionDefinitionRemoveValue( this, value);
			_error = new Error( GXContext, gxretval);
		}
	}
}
