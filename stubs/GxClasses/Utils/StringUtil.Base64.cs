// Stand-in for GeneXus.Utils.StringUtil of GxClasses.dll (more of it, for the generated modules,
// issue 21): a text in Base64, of its UTF-8 bytes.
using System;
using System.Text;

namespace GeneXus.Utils
{
	public static partial class StringUtil
	{
		public static string ToBase64(string text)
		{
			return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? string.Empty));
		}
	}
}
