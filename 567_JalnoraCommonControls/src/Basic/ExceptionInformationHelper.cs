/*
 * Turns an exception into readable text. GetItemData walks the message, help link, prefixed Data
 * entries and stack trace in that order and yields tagged pieces that pass the requested
 * InformationType; GetInformation lays those pieces out, adding headings, separators and blank
 * lines only for an All request. GetHelpURL either accepts the exception's own HelpLink or builds
 * one from Data entries under the help-link prefix. GetAdvancedInformationFromData is the shared
 * prefix filter over Exception.Data.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Jalnora.Common.Controls.Basic
{
	internal static class ExceptionInformationHelper
	{
		private const string ADDITIONAL_INFO_KEY = "AdvancedInformation.";
		private const string HELPLINK_INFO_KEY = "HelpLink.";
		/// <summary>
		/// This key also matches the help-link prefix, so GetHelpURL checks for it first and does
		/// not treat it as a query parameter.
		/// </summary>
		private const string HELPLINKBASE_INFO_KEY = "HelpLink.BaseHelpUrl";
		internal const string SECTION_SEPARATOR_STR = "------------------------------";

		[Flags]
		public enum InformationType
		{
			/// <summary>
			/// All is zero and cannot be tested as a bit, so every filter check compares with All
			/// explicitly.
			/// </summary>
			All = 0,
			Message = 1,
			Data = 2,
			StackTrace = 4,
			HelpLink = 8
		}

		private class InformationData
		{
			public InformationData(string text, InformationType type)
			{
				Text = text;
				Type = type;
			}
			public string Text { get; private set; }
			public InformationType Type { get; private set; }
		}

		/// <summary>
		/// With All, the output gets a ruled header, a separator before each non-message section
		/// and a "Code" heading above the stack trace. Any other filter gives just the bare texts,
		/// one per line.
		/// </summary>
		internal static string GetInformation(Exception ex, InformationType type = InformationType.All)
		{
			if (ex == null) return string.Empty;
			string sectionSeparatorStr = SECTION_SEPARATOR_STR;
			StringBuilder sb = new StringBuilder();
			if (type == InformationType.All)
			{
				sb.AppendLine("===================================");
				sb.AppendLine(string.Empty);
			}
			foreach (var itemData in GetItemData(ex, type))
			{
				switch (itemData.Type)    // ignore: InformationType.Message|InformationType.Data
				{
					case InformationType.Message:
						sb.AppendLine(itemData.Text);
						if (type == InformationType.All) sb.AppendLine(string.Empty);
						break;
					case InformationType.HelpLink:
						if (type == InformationType.All) sb.AppendLine(sectionSeparatorStr);
						sb.AppendLine(itemData.Text);
						if (type == InformationType.All) sb.AppendLine(string.Empty);
						break;
					case InformationType.Data:
						if (type == InformationType.All) sb.AppendLine(sectionSeparatorStr);
						sb.AppendLine(itemData.Text);
						if (type == InformationType.All) sb.AppendLine(string.Empty);
						break;
					case InformationType.StackTrace:
						if (type == InformationType.All)
						{
							sb.AppendLine(sectionSeparatorStr);
							sb.AppendLine("Code");
							sb.AppendLine(string.Empty);
						}
						sb.AppendLine(itemData.Text);
						if (type == InformationType.All) sb.AppendLine(string.Empty);
						break;
				}
			}
			return sb.ToString();
		}

		/// <summary>
		/// Lazily yields up to four sections in a fixed order and skips empty ones. Message, help
		/// link and stack trace are included when their flag is set; the data section only for All
		/// or exactly Data.
		/// </summary>
		private static IEnumerable<InformationData> GetItemData(Exception ex, InformationType typeFilter)
		{
			// Message
			if (typeFilter == InformationType.All || (typeFilter & InformationType.Message) != 0)
			{
				if (string.IsNullOrEmpty(ex.Message) == false)
				{
					if (string.IsNullOrEmpty(ex.Source))
					{
						yield return new InformationData(ex.Message, InformationType.Message);
					}
					else
					{
						yield return new InformationData(ex.Message + " (" + ex.Source + ")", InformationType.Message);
					}
				}
			}
			// HelpLink
			if ((typeFilter == InformationType.All) || ((typeFilter & InformationType.HelpLink) != 0))
			{
				string helpURL = GetHelpURL(ex);
				if (!string.IsNullOrEmpty(helpURL))
				{
					yield return new InformationData("For help look at: " + helpURL, InformationType.HelpLink);
				}
			}
			// Data
			if ((typeFilter == InformationType.All) || (typeFilter == InformationType.Data))
			{
				StringBuilder sbInfo = new StringBuilder();
				foreach (DictionaryEntry de in GetAdvancedInformationFromData(ex, ADDITIONAL_INFO_KEY).Where(item => item.Value != null))
				{
					string key = (string)de.Key;
					// A key "AdvancedInformation.User" with value 7 gives "User = 7"; a key equal
					// to the prefix gives an empty label.
					sbInfo.AppendFormat("{0} = {1}{2}", (key.Length == ADDITIONAL_INFO_KEY.Length) ? String.Empty : key.Substring(ADDITIONAL_INFO_KEY.Length), de.Value.ToString(), Environment.NewLine);
				}
				if (sbInfo.Length > 0)
				{
					yield return new InformationData(sbInfo.ToString(), InformationType.Data);
				}
			}
			// StackTrace
			if ((typeFilter == InformationType.All) || ((typeFilter & InformationType.StackTrace) != 0))
			{
				if (!string.IsNullOrEmpty(ex.StackTrace))
				{
					yield return new InformationData(ex.StackTrace, InformationType.StackTrace);
				}
			}
		}

		/// <summary>
		/// A non-empty HelpLink wins, but it is returned only if it starts with "http" in any case;
		/// otherwise the URL is assembled from Data.
		/// </summary>
		internal static string GetHelpURL(Exception ex)
		{
			if (ex == null) return string.Empty;
			string helpURL = ex.HelpLink;
			if (!string.IsNullOrEmpty(helpURL))
			{
				if (!helpURL.StartsWith("HTTP", true, CultureInfo.CurrentCulture))
				{
					return string.Empty;
				}
				return helpURL;
			}
			if (ex.Data == null || ex.Data.Count == 0) return string.Empty;
			try
			{
				string helpURLBase = null;
				StringBuilder sbInfo = new StringBuilder();
				// Only string values take part. Every entry other than the base becomes an escaped
				// name or name=value pair joined by '&'; for example, HelpLink.id = 5 and
				// HelpLink.lang = en give "id=5&lang=en".
				foreach (DictionaryEntry de in GetAdvancedInformationFromData(ex, HELPLINK_INFO_KEY).Where(item => item.Value is string))
				{
					if (string.Compare((string)de.Key, HELPLINKBASE_INFO_KEY, true, CultureInfo.CurrentCulture) == 0)
					{
						helpURLBase = de.Value.ToString();
						if (!helpURLBase.StartsWith("HTTP", true, CultureInfo.CurrentCulture))
						{
							helpURLBase = string.Empty;
						}
					}
					else
					{
						if (sbInfo.Length > 0) sbInfo.Append('&');
						sbInfo.Append(Uri.EscapeUriString(((string)de.Key).Substring(HELPLINK_INFO_KEY.Length)));
						if (!string.IsNullOrEmpty((string)de.Value))
						{
							sbInfo.Append('=');
							sbInfo.Append(Uri.EscapeUriString(de.Value.ToString()));
						}
					}
				}
				// A base that is missing or not http leaves only the parameter string.
				return helpURLBase + sbInfo.ToString();
			}
			catch
			{
				// Any exception while casting or escaping yields an empty URL.
				return string.Empty;
			}
		}

		/// <summary>
		/// Writes each prefixed Data entry as a "label = value" line. A non-null separator is
		/// written once before the first entry, and two newlines close the block only if something
		/// was written.
		/// </summary>
		private static void AppendPropertiesInformation(Exception ex, StringBuilder sr, string separator)
		{
			bool appendSeparator = (separator != null);
			foreach (DictionaryEntry de in GetAdvancedInformationFromData(ex, ADDITIONAL_INFO_KEY).Where(item => item.Value != null))
			{
				if (appendSeparator)
				{
					sr.Append(separator);
					sr.Append(Environment.NewLine);
					appendSeparator = false;
				}
				string key = (string)de.Key;
				sr.AppendFormat("{0} = {1}", (key.Length == ADDITIONAL_INFO_KEY.Length) ? String.Empty : key.Substring(ADDITIONAL_INFO_KEY.Length), de.Value.ToString());
				sr.Append(Environment.NewLine);
			}
			if (!appendSeparator && separator != null)
			{
				sr.Append(Environment.NewLine);
				sr.Append(Environment.NewLine);
			}
		}

		/// <summary>
		/// Yields the Data entries whose key is a string starting with the given key, compared
		/// case-sensitively.
		/// </summary>
		public static IEnumerable<DictionaryEntry> GetAdvancedInformationFromData(Exception ex, string key = ADDITIONAL_INFO_KEY)
		{
			foreach (DictionaryEntry de in ex.Data)
			{
				string dekey = de.Key as string;
				if (dekey != null && dekey.StartsWith(key, false, CultureInfo.CurrentCulture))
				{
					yield return de;
				}
			}
		}
	}
}
