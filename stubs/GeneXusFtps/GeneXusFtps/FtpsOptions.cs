// Stand-in for GeneXusFtps.GeneXusFtps.FtpsOptions of GeneXusFtps.dll: where and as whom an FTPS
// client connects, and how: the TLS protocol (TLS1_0, TLS1_1, TLS1_2, SSLV2, SSLV3), explicit or
// implicit encryption, whether the data channel is encrypted too, active or passive data
// connections, binary or ASCII transfers, the certificate (PEM or DER, or a PKCS#12 store and its
// password) the server's certificate must be, and which file extensions may move.
namespace GeneXusFtps.GeneXusFtps
{
	public class FtpsOptions
	{
		public string Host { get; set; } = "";
		public int Port { get; set; } = 21;
		public string User { get; set; } = "";
		public string Password { get; set; } = "";
		public string Protocol { get; set; } = "TLS1_2";
		public string EncryptionMode { get; set; } = "EXPLICIT";
		public bool ForceEncryption { get; set; } = true;
		public string ConnectionMode { get; set; } = "PASSIVE";
		public string Encoding { get; set; } = "BINARY";
		public string TrustStorePath { get; set; } = "";
		public string TrustStorePassword { get; set; } = "";
		public SecurityAPICommons.Utils.ExtensionsWhiteList WhiteList { get; set; }
	}
}
