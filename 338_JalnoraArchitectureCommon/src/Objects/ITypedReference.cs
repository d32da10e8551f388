using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// A value that refers to a knowledge base object by its type and Guid; the reference
	/// converter turns it into a <see cref="KBObjectReference"/>.
	/// </summary>
	public interface ITypedReference
	{
		/// <summary>
		/// The key of the referred object, made of its type and its Guid.
		/// </summary>
		EntityKey Guid { get; }
	}
}
