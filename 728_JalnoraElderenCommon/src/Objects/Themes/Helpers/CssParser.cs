using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Jalnora.Elderen.Common.Objects.Themes.Helpers
{
	/// <summary>
	/// Reads CSS text into one StyleClass per rule, keyed by the rule's selector text. A selector
	/// met twice gathers the declarations of both rules, the later value winning. An at-rule with
	/// a block of rules inside (@media, @supports) is kept under its own text with no attributes.
	/// </summary>
	public class CssParser
	{
		public class StyleClass
		{
			public string Name { get; set; }

			/// <summary>
			/// Property name to value, in the order the rule declares them.
			/// </summary>
			public Dictionary<string, string> Attributes { get; } = new Dictionary<string, string>();

			/// <summary>
			/// Set by whoever imports the class, so the ones left over can be told apart.
			/// </summary>
			public bool Processed { get; set; }
		}

		public Dictionary<string, StyleClass> Styles { get; } = new Dictionary<string, StyleClass>();

		public void AddStyleSheet(string path)
		{
			FillStyleClass(File.ReadAllText(path));
		}

		public void FillStyleClass(string cssCode)
		{
			string css = RemoveComments(cssCode);
			int pos = 0;
			while (pos < css.Length)
			{
				int open = css.IndexOf('{', pos);
				if (open < 0)
					break;
				int close = FindBlockEnd(css, open);
				if (close < 0)
					throw new FormatException("Unbalanced braces in CSS text.");

				string selector = Normalize(css.Substring(pos, open - pos));
				string body = css.Substring(open + 1, close - open - 1);
				pos = close + 1;
				if (selector.Length == 0)
					continue;

				StyleClass styleClass = GetStyleClass(selector);
				if (body.IndexOf('{') < 0)
					AddDeclarations(styleClass, body);
			}
		}

		private StyleClass GetStyleClass(string selector)
		{
			StyleClass styleClass;
			if (!Styles.TryGetValue(selector, out styleClass))
			{
				styleClass = new StyleClass { Name = selector };
				Styles.Add(selector, styleClass);
			}
			return styleClass;
		}

		private static void AddDeclarations(StyleClass styleClass, string body)
		{
			foreach (string declaration in body.Split(';'))
			{
				int colon = declaration.IndexOf(':');
				if (colon <= 0)
					continue;
				string name = declaration.Substring(0, colon).Trim().ToLowerInvariant();
				string value = declaration.Substring(colon + 1).Trim();
				if (name.Length > 0)
					styleClass.Attributes[name] = value;
			}
		}

		private static int FindBlockEnd(string css, int open)
		{
			int depth = 0;
			for (int i = open; i < css.Length; i++)
			{
				if (css[i] == '{')
					depth++;
				else if (css[i] == '}' && --depth == 0)
					return i;
			}
			return -1;
		}

		private static string RemoveComments(string css)
		{
			StringBuilder sb = new StringBuilder(css.Length);
			int pos = 0;
			while (pos < css.Length)
			{
				int start = css.IndexOf("/*", pos, StringComparison.Ordinal);
				if (start < 0)
				{
					sb.Append(css, pos, css.Length - pos);
					break;
				}
				sb.Append(css, pos, start - pos);
				int end = css.IndexOf("*/", start + 2, StringComparison.Ordinal);
				pos = end < 0 ? css.Length : end + 2;
			}
			return sb.ToString();
		}

		private static string Normalize(string selector)
		{
			return string.Join(" ", selector.Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
		}
	}
}
