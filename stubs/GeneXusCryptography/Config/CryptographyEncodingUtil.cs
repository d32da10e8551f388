// Stand-in for GeneXusCryptography.Config.CryptographyEncodingUtil of GeneXusCryptography.dll: the
// cryptography library's handle on the shared text encoding of SecurityAPICommons.
namespace GeneXusCryptography.Config
{
	public class CryptographyEncodingUtil : SecurityAPICommons.Config.EncodingUtil
	{
	}
}
