// Stand-in for Jayrock.Json.JsonNumber of Jayrock-JSON.dll: a JSON number kept as its text.
using System;
using System.Globalization;

namespace Jayrock.Json
{
	[Serializable]
	public struct JsonNumber
	{
		private readonly string m_Value;

		public JsonNumber(string value)
		{
			m_Value = value;
		}

		public int ToInt32()
		{
			return Convert.ToInt32(double.Parse(m_Value ?? "0", NumberStyles.Float, CultureInfo.InvariantCulture));
		}

		public long ToInt64()
		{
			return Convert.ToInt64(decimal.Parse(m_Value ?? "0", NumberStyles.Float, CultureInfo.InvariantCulture));
		}

		public override string ToString()
		{
			return m_Value ?? "0";
		}
	}
}
