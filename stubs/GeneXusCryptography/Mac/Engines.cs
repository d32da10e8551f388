// Part of the stand-in for GeneXusCryptography.dll: the BouncyCastle block cipher engine for an
// algorithm name of the library's block cipher domain.
using System;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;

namespace GeneXusCryptography.Mac
{
	internal static class Engines
	{
		internal static IBlockCipher BlockCipher(string algorithm)
		{
			switch (algorithm.ToUpperInvariant())
			{
				case "AES": return new AesEngine();
				case "DES": return new DesEngine();
				case "TRIPLEDES": case "DESEDE": return new DesEdeEngine();
				case "BLOWFISH": return new BlowfishEngine();
				case "TWOFISH": return new TwofishEngine();
				case "SERPENT": return new SerpentEngine();
				case "CAMELLIA": return new CamelliaEngine();
				case "CAST5": return new Cast5Engine();
				case "CAST6": return new Cast6Engine();
				case "IDEA": return new IdeaEngine();
				case "RC2": return new RC2Engine();
				case "RC6": return new RC6Engine();
				case "SEED": return new SeedEngine();
				case "SKIPJACK": return new SkipjackEngine();
				case "NOEKEON": return new NoekeonEngine();
				case "ARIA": return new AriaEngine();
				case "SM4": return new SM4Engine();
				case "TEA": return new TeaEngine();
				case "XTEA": return new XteaEngine();
				default: throw new ArgumentException("Unrecognized block cipher: " + algorithm);
			}
		}
	}
}
