using System;

namespace Jalnora.Architecture.Common.Descriptors
{
	/// <summary>
	/// Marks a KBModel class with its name and icon ("resource class, icon name") and the class
	/// that holds the icon resource.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class KBModelDescriptorAttribute : Attribute
	{
		public KBModelDescriptorAttribute(string name, string icon, Type resourceType)
		{
			Name = name;
			Icon = icon;
			ResourceType = resourceType;
		}

		public string Name { get; private set; }

		public string Icon { get; private set; }

		public Type ResourceType { get; private set; }

		public string Namespace { get; set; }
	}
}
