using System;
using System.Reflection;

namespace GenWebConfig
{
	/// <summary>
	/// Reads the text that a StringValueAttribute ties to an enum member; null when the member has
	/// none. The same helper as in 230_JalnoraAddInManagerCore, for this program's own attribute.
	/// </summary>
	public static class EnumStringValue
	{
		public static string GetStringValue(this Enum value)
		{
			FieldInfo fieldInfo = value.GetType().GetField(value.ToString());
			if (fieldInfo == null)
				return null;
			StringValueAttribute[] attribs = (StringValueAttribute[])fieldInfo.GetCustomAttributes(typeof(StringValueAttribute), false);
			return attribs.Length > 0 ? attribs[0].Value : null;
		}
	}
}
