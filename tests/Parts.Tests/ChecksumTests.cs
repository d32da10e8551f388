using Jalnora.Architecture.Common.Helpers;
using Xunit;

namespace Parts.Tests
{
	/// <summary>
	/// 338's Checksum text form, which the stored object checksums are compared in: bytes read
	/// back as written, and text that is no checksum (or none at all) reads as no checksum.
	/// </summary>
	public class ChecksumTests
	{
		[Fact]
		public void TextReadsBackAndBadTextIsNoChecksum()
		{
			byte[] data = { 0, 1, 2, 250, 255 };
			Assert.Equal(data, Checksum.FromString(Checksum.ToString(data)));
			Assert.Null(Checksum.FromString("not base64!"));
			Assert.Null(Checksum.FromString(null));
			Assert.Null(Checksum.ToString(null));
		}
	}
}
