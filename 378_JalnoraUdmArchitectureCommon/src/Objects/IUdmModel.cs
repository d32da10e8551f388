namespace Jalnora.Udm.Architecture.Common.Objects
{
	using Jalnora.Udm.Architecture.Common.Keys;

	/// <summary>
	/// A model of the knowledge base, keyed by KB and id; ParentIdKey names the model it derives from.
	/// </summary>
	public interface IUdmModel
	{
		UdmModelKey Key { get; }

		int Id { get; }

		UdmModelKey ParentIdKey { get; }

		bool Exists(GuidKey key);

		Jalnora.Udm.Architecture.Common.Collections.IEntityTypeCollection EntityTypes { get; }

		object GetObject(IUdmEntity entity);

		IUdmModel DraftModel { get; }
	}
}
