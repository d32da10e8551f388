/*
 * A numbered setting with a name and a string value, with no lazy loading. Id, Name and Value
 * return what a constructor or Load last assigned. Assigning Value sends the new value for this id
 * through GXInterop.SettingSetValue and then sets _error to code 0.
 */
using GeneXus.Application;
using GXflow.Programs;

namespace GXflow.API
{
	public class Setting : LazyLoading
	{
		private short _id;
		private string _value;
		private string _name;

		public Setting()
		{
		}

		public Setting( IGxContext context) : base( context)
		{
		}

		public Setting( IGxContext context, short id) : base( context)
		{
			_id = id;
		}

		internal Setting( IGxContext context, short id, string value) : base( context)
		{
			_id = id;
			_value = value;
		}

		internal Setting( IGxContext context, short id, string name, string value) : base( context)
		{
			_id = id;
			_name = name;
			_value = value;
		}

		public short Id
		{
			get
			{
				return _id;
			}
		}

		public string Name
		{
			get
			{
				return _name;
			}
		}

		public string Value
		{
			get {
				return _value;
			}
			set {
				GXInterop.SettingSetValue( "", _id, value);
				_error = new Error( GXContext, 0);
			}
		}

		internal void Load( short id, string name, string value)
		{
			_id = id;
			_value = value;
			_name = name;
		}
	}
}
