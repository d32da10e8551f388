namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// A reference made by an entry's content; those that point at a knowledge base entity are
	/// <see cref="IEntityReference"/>s.
	/// </summary>
	public abstract class Reference
	{
	}
}
