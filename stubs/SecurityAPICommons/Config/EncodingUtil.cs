// Stand-in for SecurityAPICommons.Config.EncodingUtil of SecurityAPICommons.dll: the text encoding
// (one for the whole process) with which the security library turns plain text into bytes.
using System;
using System.Text;

namespace SecurityAPICommons.Config
{
	public class EncodingUtil : Commons.SecurityAPIObject
	{
		private static Encoding current = new UTF8Encoding(false);

		/// <summary>The encoding in force; UTF-8 until setEncoding changes it.</summary>
		internal static Encoding Current
		{
			get { return current; }
		}

		/// <summary>Takes one of the encoding names of the modules' EncodingTypes domain (UTF_8, UTF_16, UTF_16BE, UTF_16LE, UTF_32, UTF_32BE, UTF_32LE, SJIS, GB2312).</summary>
		public void setEncoding(string encoding)
		{
			CleanError();
			Encoding chosen = null;
			try
			{
				switch ((encoding ?? "").Trim().ToUpperInvariant())
				{
					case "UTF_8": case "UTF8": chosen = new UTF8Encoding(false); break;
					case "UTF_16": case "UTF16": case "UTF_16LE": case "UTF16LE": chosen = new UnicodeEncoding(false, false); break;
					case "UTF_16BE": case "UTF16BE": chosen = new UnicodeEncoding(true, false); break;
					case "UTF_32": case "UTF32": case "UTF_32LE": case "UTF32LE": chosen = new UTF32Encoding(false, false); break;
					case "UTF_32BE": case "UTF32BE": chosen = new UTF32Encoding(true, false); break;
					case "SJIS": chosen = Encoding.GetEncoding("shift_jis"); break;
					case "GB2312": chosen = Encoding.GetEncoding("gb2312"); break;
				}
			}
			catch (Exception e)
			{
				SetError("EU002", e.Message);
				return;
			}
			if (chosen == null)
			{
				SetError("EU001", "Unrecognized encoding: " + encoding);
				return;
			}
			current = chosen;
		}
	}
}
