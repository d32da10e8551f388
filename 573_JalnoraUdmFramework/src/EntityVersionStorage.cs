namespace Jalnora.Udm.Framework
{
	/// <summary>The stored data of one version of an entity.</summary>
	public class EntityVersionStorage
	{
		public byte[] CompressedData { get; set; }
	}
}
