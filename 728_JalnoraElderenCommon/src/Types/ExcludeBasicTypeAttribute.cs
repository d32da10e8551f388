/*
 * Marks a class, possibly several times, with an eDBType value that the attribute only stores and
 * exposes.
 */
using System;
namespace Jalnora.Elderen.Common.Types
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class ExcludeBasicTypeAttribute : System.Attribute
	{
		private eDBType m_Value;
		public ExcludeBasicTypeAttribute(eDBType value)
		{
			m_Value = value;
		}
		public eDBType Value
		{
			get { return m_Value; }
		}
	}
}
