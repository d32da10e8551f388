// Written from its callers (496's ConnectionInfo and 734's rules derive from it, fill valuesArray and
// override GetStandardValuesExclusive; ConnectionInfo reads GetValuesArray): the list of values a
// string property offers, which no part holds. A converter whose list is never filled offers none.
using System.ComponentModel;

namespace Jalnora.ReverseEngineering.Config.Properties
{
	public class CustomStringConverter : StringConverter
	{
		protected string[] valuesArray = new string[0];

		public string[] GetValuesArray()
		{
			return valuesArray;
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		/// <summary>
		/// Only the listed values may be chosen, unless a derived converter says otherwise.
		/// </summary>
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return new StandardValuesCollection(valuesArray);
		}
	}
}
