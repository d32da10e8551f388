/*
 * Writes message code/translation pairs into per-language files in three formats: key=value text,
 * YAML and a JavaScript assignment script. MsgComposition holds any mix of these writers and
 * passes each pair to every one of them. Each writer creates or truncates its file when
 * constructed. Close must be called at the end so that buffered output is flushed.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Jalnora.Packages.Generators.Services
{
	#region MsgComposition

	/// <summary>
	/// Base writer holding the two escaping flags; its WriteMessage writes nothing, so only
	/// subclasses produce output.
	/// </summary>
	internal class MessageStreamWriter : StreamWriter
	{
		protected bool m_ReplaceQuotedParms;
		protected bool m_EscapeSpecialChars;

		protected MessageStreamWriter(string fileName, bool append)
			: base(fileName, append)
		{
		}

		public virtual void WriteMessage(string code, string translation) { }

		public bool ReplaceQuotedParms
		{
			set { m_ReplaceQuotedParms = value; }
		}

		public bool EscapeSpecialChars
		{
			set { m_EscapeSpecialChars = value; }
		}
	}

	internal class TextMessageStreamWriter : MessageStreamWriter
	{
		/// <summary>
		/// Parallel arrays: entry n of m_StrOld maps to entry n of m_StrNew (for example "%1"
		/// becomes "{0}"), and entry n of m_StrQOld maps to entry n of m_StrQNew ("'{0}'" becomes
		/// "''{0}''").
		/// </summary>
		readonly string[] m_StrOld = { "%1", "%2", "%3", "%4", "%5", "%6", "%7", "%8", "%9" };
		readonly string[] m_StrNew = { "{0}", "{1}", "{2}", "{3}", "{4}", "{5}", "{6}", "{7}", "{8}" };
		readonly string[] m_StrQOld = { "'{0}'", "'{1}'", "'{2}'", "'{3}'", "'{4}'", "'{5}'", "'{6}'", "'{7}'", "'{8}'" };
		readonly string[] m_StrQNew = { "''{0}''", "''{1}''", "''{2}''", "''{3}''", "''{4}''", "''{5}''", "''{6}''", "''{7}''", "''{8}''" };
		int m_Generator;

		public TextMessageStreamWriter(string path, string langName, int generatorNumber)
			: base(Path.Combine(path, String.Format("messages.{0}.txt", langName)), false)
		{
			this.m_Generator = generatorNumber;
		}

		public static string FileName(string path, string langName)
		{
			return Path.Combine(path, String.Format("messages.{0}.txt", langName));
		}

		static private string EscapeSpecialCharacters(string msg, int generatorNumber)
		{
			if (!String.IsNullOrEmpty(msg))
			{
				bool isU = generatorNumber == 15 || generatorNumber == 41;
				// Backslashes are doubled first, so the backslashes added by the later steps are
				// not doubled again.
				if (msg.IndexOf('\\') >= 0) msg = msg.Replace("\\", @"\\");
				// The platform newline is dropped entirely before lone \n and \r are escaped; on
				// Windows, "a\r\nb" becomes "ab", while "a\nb" becomes "a\\nb".
				if (msg.IndexOf(Environment.NewLine) >= 0) msg = msg.Replace(Environment.NewLine, string.Empty);
				if (msg.IndexOf('\n') >= 0) msg = msg.Replace("\n", @"\n");
				if (msg.IndexOf('\r') >= 0) msg = msg.Replace("\r", @"\r");
				if (msg.IndexOf('=') >= 0)
				{
					if (isU)
						msg = msg.Replace("=", @"\u003D");
					else
						msg = msg.Replace("=", @"\=");
				}
				return msg;
			}
			else
				return msg;
		}

		public override void WriteMessage(string code, string translation)
		{
			int i = 0;
			// Placeholders are converted in order, and the loop stops at the first number that is
			// absent; "%1 %2 %4" converts %1 and %2, but %4 stays as it is.
			int j = translation.IndexOf(m_StrOld[i]);
			while (j >= 0 && i < m_StrOld.Length)
			{
				translation = translation.Replace(m_StrOld[i], m_StrNew[i]);
				++i;
				if (i < m_StrOld.Length)
					j = translation.IndexOf(m_StrOld[i]);
			}

			// Runs after the %n conversion so it matches the {n} forms: "'%1'" becomes "'{0}'" and
			// then "''{0}''".
			if (m_ReplaceQuotedParms)
			{
				i = 0;
				j = translation.IndexOf(m_StrQOld[i]);
				while (j >= 0 && i < m_StrQOld.Length)
				{
					translation = translation.Replace(m_StrQOld[i], m_StrQNew[i]);
					++i;
					if (i < m_StrQOld.Length)
						j = translation.IndexOf(m_StrQOld[i]);
				}
			}

			if (m_EscapeSpecialChars)
			{
				code = EscapeSpecialCharacters(code, this.m_Generator);
				translation = EscapeSpecialCharacters(translation, this.m_Generator);
			}

			// The newline-to-space replacement only matters when escaping is off, because escaping
			// already turns \n into a literal backslash-n.
			WriteLine(string.Format("{0}={1}", code, translation.Replace('\n', ' ')));
		}
	}
	internal class YamlMessageStreamWriter : MessageStreamWriter
	{
		/// <summary>
		/// Makes the encoding header and the "---" line appear once, before the first entry; a file
		/// with no messages stays empty.
		/// </summary>
		bool m_First;

		public YamlMessageStreamWriter(string path, string langName)
			: base(Path.Combine(path, String.Format("messages.{0}.yaml", langName)), false)
		{
			m_First = true;
		}

		public static string FileName(string path, string langName)
		{
			return Path.Combine(path, String.Format("messages.{0}.yaml", langName));
		}

		public override void WriteMessage(string code, string translation)
		{
			if (m_First)
			{
				WriteLine("# encoding: UTF-8");
				WriteLine("---");
				m_First = false;
			}
			// Backslashes are escaped before quotes so the added quote escapes are not doubled;
			// only the translation has CR and LF turned into spaces.
			WriteLine(string.Format("\"{0}\" : \"{1}\"", code.Replace("\\", "\\\\").Replace("\"", "\\\""), translation.Replace("\\", "\\\\").Replace('\n', ' ').Replace('\r', ' ').Replace("\"", "\\\"")));
		}
	}

	internal class JsMessageStreamWriter : MessageStreamWriter
	{
		public JsMessageStreamWriter(string path, string langName)
			: base(Path.Combine(path, String.Format("messages.{0}.js", langName)), false)
		{
		}

		public static string FileName(string path, string langName)
		{
			return Path.Combine(path, String.Format("messages.{0}.js", langName));
		}

		/// <summary>
		/// Same steps as the text writer's escaping, except that double quotes are escaped and '='
		/// is left unchanged.
		/// </summary>
		static string EscapeSpecialCharacters(string msg)
		{
			if (!String.IsNullOrEmpty(msg))
			{
				if (msg.IndexOf('\\') >= 0) msg = msg.Replace("\\", @"\\");
				if (msg.IndexOf(Environment.NewLine) >= 0) msg = msg.Replace(Environment.NewLine, string.Empty);
				if (msg.IndexOf('\n') >= 0) msg = msg.Replace("\n", @"\n");
				if (msg.IndexOf('\r') >= 0) msg = msg.Replace("\r", @"\r");
				if (msg.IndexOf('"') >= 0) msg = msg.Replace("\"", "\\\"");
				return msg;
			}
			else
				return msg;
		}

		public override void WriteMessage(string code, string translation)
		{
			// Each pair becomes one line of the form gx.msg["code"]="translation";.
			WriteLine(String.Format("gx.msg[\"{0}\"]=\"{1}\";", EscapeSpecialCharacters(code), EscapeSpecialCharacters(translation)));
		}
	}

	internal class MsgComposition : List<MessageStreamWriter>
	{
		/// <summary>
		/// Sets both flags right after construction, before any message can be written.
		/// </summary>
		public static void CreateTextMessage(MsgComposition sw, string path, string langName, bool replaceQuotedParms, bool escapeSpecialChars, int generatorNumber)
		{
			TextMessageStreamWriter t = new TextMessageStreamWriter(path, langName, generatorNumber);
			t.ReplaceQuotedParms = replaceQuotedParms;
			t.EscapeSpecialChars = escapeSpecialChars;
			sw.Add(t);
		}

		public static void CreateJsMessage(MsgComposition sw, string path, string langName)
		{
			sw.Add(new JsMessageStreamWriter(path, langName));
		}

		public static void CreateYamlMessage(MsgComposition sw, string path, string langName)
		{
			sw.Add(new YamlMessageStreamWriter(path, langName));
		}

		/// <summary>
		/// Sends the same pair to each writer, in the order the writers were added.
		/// </summary>
		public void WriteMessage(string code, string description)
		{
			foreach (MessageStreamWriter w in this)
				w.WriteMessage(code, description);
		}

		public void Close()
		{
			foreach (MessageStreamWriter w in this)
				w.Close();
		}
	}
	#endregion
}
