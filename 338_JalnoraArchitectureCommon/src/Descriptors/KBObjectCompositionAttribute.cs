using System;

namespace Jalnora.Architecture.Common.Descriptors
{
	/// <summary>
	/// The part types a KBObject class is made of; replace says whether they replace the parts the
	/// base class lists or are added to them.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public sealed class KBObjectCompositionAttribute : Attribute
	{
		public KBObjectCompositionAttribute(bool replace, params Type[] parts)
		{
			Replace = replace;
			Parts = parts;
		}

		public bool Replace { get; private set; }

		public Type[] Parts { get; private set; }
	}
}
