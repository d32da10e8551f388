/*
 * Produces a default encryption key only for properties owned by a deployment target instance:
 * random bytes from the platform's cryptographic generator, rendered as uppercase hexadecimal. Any
 * other property bag gets null as its default.
 */
using Jalnora.Common.Properties;
using System.Security.Cryptography;
using Jalnora.Elderen.Common.Objects;
using Org.BouncyCastle.Utilities.Encoders;
using Jalnora.Elderen.Common.Deployment;

namespace Jalnora.Elderen.Common.Resolvers.Default
{
	public class AppEncryptionKeyDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			if (!(properties is PropertyManager)) { return true; };

			PropertyManager propMgr = properties as PropertyManager;
			if (propMgr != null)
			{
				if (propMgr.Owner is DeploymentTargetInstance)
				{
					// 256 bits gives 32 random bytes, so the key is a 64-character uppercase hex
					// string.
					value = Hex.ToHexString(SecureKeyGenerator(256)).ToUpper();
				}
			}
			return true;
		}

		private byte[] SecureKeyGenerator(int length)
		{
			RNGCryptoServiceProvider provider = new RNGCryptoServiceProvider();
			// The bit length is divided by 8 to get the byte count, so callers should pass a
			// multiple of 8.
			byte[] valueForIV = new byte[length / 8];
			provider.GetBytes(valueForIV);
			return valueForIV;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
