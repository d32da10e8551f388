using System;

namespace Jalnora.Common.Helpers.Guids
{
	public static class GuidHelper
	{
		/// <summary>
		/// False, with Guid.Empty, for a null or malformed string; no exception is thrown.
		/// </summary>
		public static bool TryParse(string value, out Guid guid)
		{
			return Guid.TryParse(value, out guid);
		}

		/// <summary>
		/// A name-based Guid (RFC 4122 version 5, SHA-1) of name within the namespace Guid: the
		/// same pair always gives the same Guid, so an entity named the same way gets the same
		/// identity in every knowledge base. Unless caseSensitive, names that differ only in case
		/// give the same Guid. No caller shows what the flag stands for; this build reads it as
		/// case sensitivity, since the names passed are matched ignoring case elsewhere.
		/// </summary>
		public static Guid Create(Guid namespaceId, string name, bool caseSensitive = false)
		{
			if (!caseSensitive)
				name = name.ToLowerInvariant();
			byte[] ns = namespaceId.ToByteArray();
			SwapByteOrder(ns);
			byte[] nameBytes = System.Text.Encoding.UTF8.GetBytes(name);
			byte[] hash;
			using (var sha1 = System.Security.Cryptography.SHA1.Create())
			{
				sha1.TransformBlock(ns, 0, ns.Length, null, 0);
				sha1.TransformFinalBlock(nameBytes, 0, nameBytes.Length);
				hash = sha1.Hash;
			}
			byte[] bytes = new byte[16];
			Array.Copy(hash, bytes, 16);
			bytes[6] = (byte)((bytes[6] & 0x0F) | 0x50);
			bytes[8] = (byte)((bytes[8] & 0x3F) | 0x80);
			SwapByteOrder(bytes);
			return new Guid(bytes);
		}

		/// <summary>
		/// The byte-wise exclusive or of two Guids: the same pair, in either order, always gives the
		/// same Guid.
		/// </summary>
		public static Guid XOR(Guid a, Guid b)
		{
			byte[] x = a.ToByteArray();
			byte[] y = b.ToByteArray();
			for (int i = 0; i < x.Length; i++)
				x[i] ^= y[i];
			return new Guid(x);
		}

		/// <summary>
		/// Between Guid's little-endian byte layout and the RFC's network order.
		/// </summary>
		private static void SwapByteOrder(byte[] guid)
		{
			Swap(guid, 0, 3);
			Swap(guid, 1, 2);
			Swap(guid, 4, 5);
			Swap(guid, 6, 7);
		}

		private static void Swap(byte[] b, int i, int j)
		{
			byte t = b[i];
			b[i] = b[j];
			b[j] = t;
		}

		/// <summary>
		/// The Guid as 32 hex digits with no braces or dashes, e.g. for a key derived from it.
		/// </summary>
		public static string Stringify(Guid guid)
		{
			return guid.ToString("N");
		}
	}
}
