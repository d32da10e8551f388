using System;

namespace Jalnora.Common.Properties
{
	/// <summary>
	/// Attribute that enables or puts a property value definition as default in a <see cref="PropertyManager"/>
	/// </summary>
	public sealed class IsDefaultAttribute : Attribute
	{
		/// <summary>
		/// Yes
		/// </summary>
		public static readonly IsDefaultAttribute Yes = new IsDefaultAttribute(true);

		/// <summary>
		/// No
		/// </summary>
		public static readonly IsDefaultAttribute No = new IsDefaultAttribute(false);

		/// <summary>
		/// Default value (No)
		/// </summary>
		public static readonly IsDefaultAttribute Default = No;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="isDefault"></param>
		public IsDefaultAttribute(bool isDefault)
		{
			IsDefault = isDefault;
		}

		/// <summary>
		/// Gets if this value should be a default one.
		/// </summary>
		public bool IsDefault { get; }

		/// <summary>
		/// Ovverrides Equals
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public override bool Equals(object value)
		{
			// Any other type, including null, compares unequal, so only the flag decides equality
			// between two instances.
			IsDefaultAttribute attribute = value as IsDefaultAttribute;
			return attribute != null && IsDefault == attribute.IsDefault;
		}

		/// <summary>
		/// Overrides GetHashCode
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			// Hashes on the same flag Equals compares, so equal attributes share a hash code.
			return IsDefault.GetHashCode();
		}
	}
}
