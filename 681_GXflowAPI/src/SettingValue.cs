/*
 * Holds one option of a setting: its value, description and sort order. The fields are filled
 * either by the internal four-argument constructor or by the internal Load.
 */
using GeneXus.Utils;
using GeneXus.Application;

namespace GXflow.API
{
	public class SettingValue : LazyLoading
	{
		private string _value;
		private string _description;
		private long _order;

		public SettingValue() : base()
		{
		}

		public SettingValue(IGxContext context) : base(context)
		{
		}

		internal SettingValue(IGxContext context, string value, string description, long order) : base(context)
		{
			_value = value;
			_description = description;
			_order = order;
		}

		/// <summary>
		/// Getters return the fields directly, without LoadIfNeeded, so unset values stay null or
		/// zero.
		/// </summary>
		public string Value
		{
			get 
			{ 
				return _value; 
			}
		}

		public string Description
		{
			get 
			{ 
				return _description; 
			}
		}

		public long Order
		{
			get 
			{ 
				return _order; 
			}
		}


		internal void Load(string value, string description, long order)
		{
			_value = value;
			_description = description;
			_order = order;
		}
	}

}
