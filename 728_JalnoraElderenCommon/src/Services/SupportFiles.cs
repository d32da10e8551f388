/*
 * Handles support-file lists in two forms. SupportFiles is the XML shape, with file, directory and
 * shared entries. SupportFilesType is a string list with a base path, and its converter turns it
 * into a comma-joined string or a nested token SpecString. Tokenizing splits each entry on
 * [!name!] markers into literal and variable tokens, all tagged with the control name.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Dynamic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Jalnora.Elderen.Common.Services
{
	[Serializable, XmlType(AnonymousType = true), XmlRoot(Namespace = "", IsNullable = false)]
	public class SupportFiles
	{
		private List<string> m_directories = new List<string>();
		private List<string> m_files = new List<string>();
		private List<string> m_sharedFiles = new List<string>();
		private List<string> m_sharedDirectories = new List<string>();

		[XmlElement("File")]
		public List<string> Files { get { return m_files; } set { m_files = value; } }

		[XmlElement("Directory")]
		public List<string> Directories { get { return m_directories; } set { m_directories = value; } }

		[XmlElement("SharedDirectory")]
		public List<string> SharedDirectories { get { return m_sharedDirectories; } set { m_sharedDirectories = value; } }

		[XmlElement("SharedFile")]
		public List<string> SharedFiles { get { return m_sharedFiles; } set { m_sharedFiles = value; } }
	}

	public class SupportFilesConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string);
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) => destinationType == typeof(string) || destinationType == typeof(SpecString);
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// Null or empty input gives an empty plain List<string>, not a SupportFilesType.
			if (value == null || string.IsNullOrEmpty(value.ToString()))
				return new List<String>();

			// Parts are not trimmed: "a, b" gives "a" and " b".
			string[] parts = value.ToString().Split(new char[] { ',' });
			List<string> values = new List<string>();
			foreach (string part in parts)
			{
				values.Add(part);
			}
			return values;
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			// Any value that is not a SupportFilesType converts to an empty string.
			if (value is SupportFilesType)
			{
				SupportFilesType v = value as SupportFilesType;
				if (destinationType == typeof(SpecString))
				{
					if (v.Count == 0)
						return new SpecString("[]", "params");

					// context.Instance must be a PropertiesObject. "ControlName" is tried first,
					// then "id", and if both are missing the call throws.
					object ctrlName = ((PropertiesObject)context.Instance)["ControlName"];
					if (ctrlName == null)
					{
						ctrlName = ((PropertiesObject)context.Instance)["id"];
						if (ctrlName == null)
							throw new Exception("Empty control name property in user control");
					}

					// Entries containing "//" skip BasePath; the others get BasePath prepended
					// with no separator, so "lib/" and "a.js" give "lib/a.js".
					var res = v.Select(s => new { s, basePath = s.Contains("//") ? "" : (v as SupportFilesType).BasePath }).Select(a => new
					{
						a.s, tok = v.GetTokens(NormalizeName(ctrlName.ToString()), a.basePath + a.s).Select(tok => tok.TokenString)
					})
					.Select(a => "[" + string.Join(",", a.tok) + "]");

					// Two entries give "[[tokens of first],[tokens of second]]".
					string result = "[" + string.Join(",", res) + "]";
					return new SpecString(result, "params");
				}
				else
				{
					return string.Join(",", v);
				}
			}
			return "";
		}

		private string NormalizeName(string ctrlName)
		{
			ctrlName = Normalize.CtrlProlog(ctrlName);
			// A name starting with a quote loses its first and last character, so "'abc'" becomes
			// "abc".
			if (ctrlName.StartsWith("'"))
				ctrlName = ctrlName.Substring(1, ctrlName.Length - 2);
			return ctrlName;
		}
	}

	[TypeConverter(typeof(SupportFilesConverter))]
	public class SupportFilesType : List<string>
	{
		private string m_basePath;
		public string BasePath
		{
			get => m_basePath;
			set => m_basePath = value;
		}
		public SupportFilesType(List<string> values, string basePath)
		{
			m_basePath = basePath;
			foreach (string v in values)
			{
				Add(v);
			}
		}

		/// <summary>
		/// Both delimiters are captured groups, so Regex.Split returns them as separate items but
		/// drops the name between them. Lazy matching keeps "[!A!][!B!]" as two matches.
		/// </summary>
		const string MATCH = @"(\[!).*?(!\])";
		public List<Token> GetTokens(string ctrlName, string entry)
		{
			List<Token> ret = new List<Token>();
			String[] list = Regex.Split(entry, MATCH);
			var match = Regex.Matches(entry, MATCH);

			int c = 0;
			for (int i = 0; i < list.Length; i++)
			{
				// For "a[!X!]b", Split gives "a", "[!", "!]", "b". On "[!" the name "X" comes from
				// the matching Regex match. The result is String "a", Variable "X", String "b".
				if (list[i] == "[!" && match.Count > c)
				{
					ret.Add(new Token((int)eToken.Variable, ctrlName, match[c].Value.Replace("[!", "").Replace("!]", "")));
					c++;
				}
				else if (list[i] != "!]" && list[i].Length > 0)
				{
					ret.Add(new Token((int)eToken.String, ctrlName, list[i]));
				}
			}

			return ret;
		}

		public class Token
		{
			int m_type;
			string m_data, m_ctrlName;

			public string CtrlName
			{
				get => m_ctrlName;
				set => m_ctrlName = value;
			}
			public Token(int type, string ctrlName, string data)
			{
				m_type = type;
				m_data = data;
				m_ctrlName = ctrlName;
			}

			public string TokenString
			{
				get
				{
					// Literal data goes inside triple quotes with the numeric token type. A
					// variable token pairs the control name with the normalized data.
					if (m_type == (int)eToken.String)
						return string.Format("t('''{0}''',{1})", m_data, m_type.ToString());
					else
						return string.Format("t([ t('{0}',3) ,t({1},3)],29)", m_ctrlName, Normalize.CtrlProlog(m_data));
				}
			}

			public string TokenData
			{
				get { return m_data; }
				set { m_data = value; }
			}

			public int TokenType
			{
				get { return m_type; }
				set { m_type = value; }
			}
		}
	}
}
