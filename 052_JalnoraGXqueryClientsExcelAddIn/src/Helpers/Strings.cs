using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Jalnora.GXquery.Clients.Excel.AddIn.Helpers
{
	/// <summary>
	/// Moves user names and passwords between plain strings and SecureString.
	/// </summary>
	internal static class Strings
	{
		public static SecureString ToSecure(this string value)
		{
			SecureString secure = new SecureString();
			foreach (char c in value ?? string.Empty)
				secure.AppendChar(c);
			secure.MakeReadOnly();
			return secure;
		}

		public static string ToDecryptedString(this SecureString value)
		{
			if (value == null)
				return string.Empty;
			IntPtr ptr = Marshal.SecureStringToGlobalAllocUnicode(value);
			try
			{
				return Marshal.PtrToStringUni(ptr);
			}
			finally
			{
				Marshal.ZeroFreeGlobalAllocUnicode(ptr);
			}
		}
	}
}
