// Stand-in for ThoughtWorks.QRCode.Codec.QRCodeEncoder (ThoughtWorks.QRCode.dll, which no
// registry serves): encodes text as a QR code bitmap with the QRCoder package.
using System.Drawing;
using QRCoder;

namespace ThoughtWorks.QRCode.Codec
{
	public class QRCodeEncoder
	{
		/// <summary>
		/// The data mode. QRCoder picks the mode from the text itself, so this is kept but not passed on.
		/// </summary>
		public enum ENCODE_MODE { ALPHA_NUMERIC, NUMERIC, BYTE }

		public enum ERROR_CORRECTION { L, M, Q, H }

		public ENCODE_MODE QRCodeEncodeMode { get; set; } = ENCODE_MODE.BYTE;

		/// <summary>Pixels per module.</summary>
		public int QRCodeScale { get; set; } = 4;

		/// <summary>The symbol version (1 to 40); 0 lets the encoder take the smallest that fits.</summary>
		public int QRCodeVersion { get; set; } = 7;

		public ERROR_CORRECTION QRCodeErrorCorrect { get; set; } = ERROR_CORRECTION.M;

		/// <summary>
		/// The QR code of content, black modules on white, QRCodeScale pixels a module, without a quiet zone.
		/// </summary>
		public Bitmap Encode(string content)
		{
			QRCodeGenerator.ECCLevel level = (QRCodeGenerator.ECCLevel)(int)QRCodeErrorCorrect;
			using (QRCodeGenerator generator = new QRCodeGenerator())
			using (QRCodeData data = generator.CreateQrCode(content, level, false, false, QRCodeGenerator.EciMode.Default, QRCodeVersion > 0 ? QRCodeVersion : -1))
			using (QRCoder.QRCode code = new QRCoder.QRCode(data))
				return code.GetGraphic(QRCodeScale, Color.Black, Color.White, false);
		}
	}
}
