using System;

namespace Jalnora.Architecture.Common.Descriptors
{
	/// <summary>
	/// Marks a KBModelPart class with its part name and its image ("ResourceClass, ImageName").
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class KBModelPartDescriptorAttribute : Attribute
	{
		public KBModelPartDescriptorAttribute(string name, string icon)
		{
			Name = name;
			Icon = icon;
		}

		public string Name { get; private set; }

		public string Icon { get; private set; }
	}
}
