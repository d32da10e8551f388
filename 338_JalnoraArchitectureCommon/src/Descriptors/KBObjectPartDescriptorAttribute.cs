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

		/// <summary>
		/// icon names the part's image as "ResourceClass, ImageName".
		/// </summary>
		public KBObjectPartDescriptorAttribute(string name, string icon)
			: this(name)
		{
			Icon = icon;
		}

		/// <summary>
		/// resourceType is the resource class whose assembly holds the icon.
		/// </summary>
		public KBObjectPartDescriptorAttribute(string name, string icon, Type resourceType)
			: this(name, icon)
		{
			ResourceType = resourceType;
		}

		public Type ResourceType { get; private set; }

		public string Icon { get; private set; }

		public string Name { get; private set; }

		public string Description { get; set; }

		public bool Visible { get; set; } = true;

		public bool HasInterface { get; set; }

		public bool SupportDefault { get; set; } = true;

		public bool HasIdentifiableInfo { get; set; }

		public KBObjectPartDescriptor.DefaultPropertyBehavior IsDefaultBehavior { get; set; }
	}
}
