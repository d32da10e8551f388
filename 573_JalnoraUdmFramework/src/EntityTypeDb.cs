namespace Jalnora.Udm.Framework
{
	/// <summary>
	/// The entity types the UDM store keeps for itself. Their ids are below zero, so they never
	/// meet the ids of a knowledge base's own types.
	/// </summary>
	public sealed class EntityTypeDb
	{
		/// <summary>The entities as the models hold them.</summary>
		public static readonly EntityTypeDb UDMMODELENTITY = new EntityTypeDb(-1);

		/// <summary>The outputs stored for entity types.</summary>
		public static readonly EntityTypeDb UDMOUTPUT = new EntityTypeDb(-2);

		private EntityTypeDb(int id)
		{
			Id = id;
		}

		public int Id { get; }
	}
}
