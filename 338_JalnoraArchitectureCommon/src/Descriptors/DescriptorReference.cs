using System;

namespace Jalnora.Architecture.Common.Descriptors
{
	/// <summary>
	/// A property value that refers to a descriptor by its Guid; the empty Guid with isDefault set
	/// stands for "no descriptor chosen".
	/// </summary>
	public class DescriptorReference
	{
		public DescriptorReference(Guid guid, bool isDefault)
		{
			Guid = guid;
			IsDefault = isDefault;
		}

		public Guid Guid { get; }

		public bool IsDefault { get; }
	}
}
