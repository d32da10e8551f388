/*
 * Encrypts a string with Crypto.Encrypt64 under the server key.
 */
using Jalnora.Elderen.Common.Encryption;

namespace Elderen.Patterns.Conversational.Helpers
{
	public class ConversationalEncrypt
	{
        public static string Encrypt(string value) => Crypto.Encrypt64(value, Crypto.GetServerKey());
    }
}
