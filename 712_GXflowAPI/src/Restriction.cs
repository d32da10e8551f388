/*
 * Name and value pair that mirrors an organizational unit. The name holds the unit's definition
 * name and the value holds the unit's name. ToOrganizationalUnit rebuilds the unit from the pair.
 * Both fields start as empty strings, so an unset restriction yields empty strings rather than
 * null.
 */
using GeneXus.Application;
using GXflow.Programs;

namespace GXflow.API
{
	public class Restriction : LazyLoading
	{
		private string _name="";
		private string _value="";

		public Restriction()
		{
		}

		public Restriction( IGxContext context) : base( context)
		{
		}

		internal Restriction( IGxContext context, string name, string value) : base( context)
		{
			_name = name;
			_value = value;
		}

		internal Restriction( OrganizationalUnit ou) : base( ou.GXContext)
		{
			_name = ou.OrganizationalUnitDefinitionName;
			_value = ou.Name;
		}

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				_value = value;
			}
		}

		internal void Load( string name, string value)
		{
			_name = name;
			_value = value;
			base.Load();
		}

		internal OrganizationalUnit ToOrganizationalUnit()
		{
			return new OrganizationalUnit( GXContext, _name, _value);
		}
	}
}
