namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// A reference to an entity of a knowledge base: Resolve tells whether the entity can be
	/// found, GetReference gives it.
	/// </summary>
	public interface IEntityReference
	{
		bool Resolve();
		object GetReference(KnowledgeBase kb);
	}
}
