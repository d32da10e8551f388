using System;

namespace Jalnora.Architecture.Common.Descriptors
{
	/// <summary>
	/// Marks a KBObjectPart class with its part name and how the part shows to the user.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class KBObjectPartDescriptorAttribute : Attribute
	{
		public KBObjectPartDescriptorAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }

		public string Description { get; set; }

		public bool Visible { get; set; } = true;

		public bool HasInterface { get; set; }
	}
}
