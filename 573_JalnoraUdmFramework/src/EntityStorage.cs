namespace Jalnora.Udm.Framework
{
	/// <summary>What the storage of a model knows of an entity: who it is and its last stored version.</summary>
	public class EntityStorage
	{
		public EntityKey EntityIdentity { get; set; }

		/// <summary>Gets or sets the version of the type definition the last version was stored with.</summary>
		public int LastVersionTypeDefinition { get; set; }

		/// <summary>Gets or sets when the last version was stored, in Unix seconds.</summary>
		public uint LastVersionTimeStamp { get; set; }
	}
}
