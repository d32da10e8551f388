using System.ComponentModel;

using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Helpers
{
	/// <summary>
	/// The type descriptor of a value that stands for a KB object's properties; it keeps the
	/// object the properties belong to.
	/// </summary>
	public class KBObjectPropertyDescriptor : CustomTypeDescriptor
	{
		public KBObjectPropertyDescriptor(KBObject kbObject)
		{
			KBObject = kbObject;
		}

		public KBObject KBObject { get; }
	}
}
