/*
 * Wraps a string so that null and empty compare equal and hash alike.
 */
using System;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class StringValue
	{
		private readonly string m_Value;

		public StringValue(string str)
		{
			m_Value = str;
		}

		/// <summary>
		/// ToString maps null to empty, and Equals and GetHashCode both go through it, so new
		/// StringValue(null) equals new StringValue("").
		/// </summary>
		public override string ToString()
		{
			return m_Value == null ? string.Empty : m_Value;
		}

		public override bool Equals(object obj)
		{
			StringValue stringValue = obj as StringValue;
			return stringValue != null && string.Equals(ToString(), stringValue.ToString(), StringComparison.InvariantCulture);
		}

		public override int GetHashCode()
		{
			return ToString().GetHashCode();
		}
	}
}
