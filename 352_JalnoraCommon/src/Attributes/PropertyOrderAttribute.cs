using System;

namespace Jalnora.Common.Attributes
{
	/// <summary>
	/// Place of a property in a property grid whose type is shown through AttributePropertySorter;
	/// lower orders come first.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class PropertyOrderAttribute : Attribute
	{
		public PropertyOrderAttribute(int order)
		{
			Order = order;
		}

		public int Order { get; private set; }
	}
}
