using Jalnora.Udm.Framework;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	/// <summary>
	/// A recently opened object of the knowledge base, found again by its entity key.
	/// </summary>
	public interface IRecentKBObject : IRecentObject
	{
		EntityKey EntityKey { get; }
	}
}
