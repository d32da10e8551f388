namespace Jalnora.Udm.Framework
{
	/// <summary>Puts entity data into the store's frame and takes it out again.</summary>
	public class CompressionStream
	{
		public byte[] Compress(byte[] data)
		{
			return Entity.ToStore(data).ToArray();
		}

		public byte[] Decompress(byte[] data)
		{
			BinaryStream stream = Entity.FromStore(new BinaryStream(data));
			return stream.ReadBytes((int)(stream.Length - stream.Position));
		}
	}
}
