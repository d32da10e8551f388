using System;

namespace Jalnora.Architecture.Common.Descriptors
{
	/// <summary>
	/// Marks an Entity class that is neither object nor part with its entity name.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class KBEntityDescriptorAttribute : Attribute
	{
		public KBEntityDescriptorAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }
	}
}
