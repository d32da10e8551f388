using System;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Apply this to a class property to avoid exposing it in serializations.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class RuntimePropertiesAttribute : Attribute
	{
		/// <summary>
		/// A single shared instance for lookups, since the attribute carries no state.
		/// </summary>
		public static readonly RuntimePropertiesAttribute Instance = new RuntimePropertiesAttribute();
	}
}
