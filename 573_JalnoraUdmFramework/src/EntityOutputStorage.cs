namespace Jalnora.Udm.Framework
{
	/// <summary>An output stored for an entity: its data, the output type's version and a Unix-seconds timestamp.</summary>
	public class EntityOutputStorage
	{
		public byte[] CompressedData { get; set; }

		public int TypeVersion { get; set; }

		public uint Timestamp { get; set; }
	}
}
