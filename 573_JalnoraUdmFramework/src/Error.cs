using System;

namespace Jalnora.Udm.Framework
{
	/// <summary>Error texts of the framework.</summary>
	internal static class Error
	{
		internal static string TypeConverter_InvalidConvertTo(string converterName, Type destinationType)
		{
			return string.Format("'{0}' cannot convert to '{1}'.", converterName, destinationType);
		}
	}
}
