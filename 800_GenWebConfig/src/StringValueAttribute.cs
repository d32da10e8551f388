/*
 * Attribute that carries one string, set through its constructor.
 */
using System;

namespace GenWebConfig
{
	public class StringValueAttribute : Attribute
	{
		/// <summary>
		/// The protected setter lets derived attributes replace the value.
		/// </summary>
		public string Value { get; protected set; }

		public StringValueAttribute(string value)
		{
			Value = value;
		}
	}
}
