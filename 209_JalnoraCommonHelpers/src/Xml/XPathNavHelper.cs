using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.XPath;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.Enums;

namespace Jalnora.Common.Helpers.Xml
{
	/// <summary>
	/// Every reader here uses only the first node an expression selects. Later matches are ignored.
	/// </summary>
	public static class XPathNavHelper
	{
		/// <summary>
		/// Returns string value dictated by an XPath notation from passed navigator.
		/// </summary>
		public static bool TryGetStr(XPathNavigator nav, string xpath, out string value)
		{
			// This is set before the search, so the out value is string.Empty, never null, when
			// nothing matches.
			value = string.Empty;

			XPathNodeIterator nodes = Mvp.Xml.Common.XPath.XPathCache.Select(xpath, nav);
			if (nodes.MoveNext())
			{
				value = nodes.Current.Value;
				return true;
			}
			else
				return false;
		}

		/// <summary>
		/// Returns string value dictated by an XPath notation from passed navigator.
		/// </summary>
        public static string Read90Str(XPathNavigator nav, string xpath, int codepage)
        {
            string value = ReadStr(nav, xpath);

            // A missing node or an empty value skips the conversion and returns string.Empty.
            if (!string.IsNullOrEmpty(value))
            {
                // Convert unicode string back to single-byte form
                Encoding sbce = Encoding.GetEncoding("iso-8859-1");
                // Each UTF-16 char becomes one ISO-8859-1 byte, and chars above U+00FF are
                // replaced by '?'. The bytes are then decoded with codepage, so text read as
                // single-byte is reinterpreted in that codepage.
                byte[] sbcb = Encoding.Convert(Encoding.Unicode, sbce, Encoding.Unicode.GetBytes(value));

                // Now convert string from single-byte representation to Unicode
                byte[] db2b = Encoding.Convert(Encoding.GetEncoding(codepage), Encoding.Unicode, sbcb);
                value = Encoding.Unicode.GetString(db2b);
            }

            return value;
        }

		/// <summary>
		/// Returns string value dictated by an XPath notation from passed navigator.
		/// </summary>
		public static string ReadStr(XPathNavigator nav, string xpath)
		{
			// A missing node yields string.Empty, the same as a node with empty text.
			return ReadStr(nav, xpath, string.Empty);
		}

		/// <summary>
		/// Returns string value dictated by an XPath notation from passed navigator.
		/// </summary>
		public static string ReadStr(XPathNavigator nav, string xpath, string defaultValue)
		{
			XPathNodeIterator nodes = Mvp.Xml.Common.XPath.XPathCache.Select(xpath, nav);
			if (nodes.MoveNext())
				return nodes.Current.Value;
			else
				return defaultValue;
		}

		public static bool SelectSingleNode(this XPathNavigator nav, string xpath, out XPathNavigator node)
		{
			node = null;

			XPathNodeIterator nodes = Mvp.Xml.Common.XPath.XPathCache.Select(xpath, nav);
			if (nodes.MoveNext())
			{
				// Current belongs to the iterator, so a separate navigator is created for the
				// caller to keep.
				node = nodes.Current.CreateNavigator();
				return true;
			}
			else
				return false;
		}
		/// <summary>
		/// Returns Int value dictated by an XPath notation from passed navigator.
		/// </summary>
		/// <param name="nav">XPathNavigator on parent node context</param>
		/// <param name="name">XPath notation for node that holds property of interest</param>
		/// <param name="nDefault">Default value to return when node is missing</param>
		/// <returns>integer value or nDefault</returns>
		public static int ReadInt(XPathNavigator nav, string name, int nDefault)
		{
			try
			{
				string sVal = ReadStr(nav, name);
				int nVal;
				// Empty, non-numeric or out-of-range text returns nDefault.
				if ((sVal.Length > 0) && int.TryParse(sVal, out nVal))
					return nVal;
				else
					return nDefault;
			}
			catch (Exception ex)
			{
				// Any exception, such as one from an invalid expression, is logged and answered
				// with nDefault. ReadBool has no such catch and lets it through.
				ExceptionManager.LogException(ex);
				return nDefault;
			}
		}

		/// <summary>
		/// Returns Enum value dictated by an XPath notation from passed navigator.
		/// </summary>
		/// <param name="nav">XPathNavigator on parent node context</param>
		/// <param name="name">XPath notation for node that holds property of interest</param>
		/// <param name="nDefault">Default value to return when node is missing</param>
		/// <returns>enum value or nDefault</returns>
		public static EnumType ReadEnum<EnumType>(XPathNavigator nav, string name, EnumType nDefault)
			where EnumType : struct
		{
			try
			{
				string sVal = ReadStr(nav, name);
				EnumType nVal;
				if ((sVal.Length > 0) && EnumHelper.TryParse<EnumType>(sVal, out nVal))
					return nVal;
				else
					return nDefault;
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				return nDefault;
			}
		}

		/// <summary>
		/// Returns bool/logical value dictated by an XPath notation from passed navigator.
		/// </summary>
		/// <param name="nav">XPathNavigator on parent node context</param>
		/// <param name="name">XPath notation for node that holds property of interest</param>
		/// <param name="bDefault">Default value to return when node is missing</param>
		/// <returns>logical value or bDefault</returns>
		public static bool ReadBool(XPathNavigator nav, string name, bool bDefault)
		{
			bool bVal;
			// bool.TryParse accepts only "true" or "false" in any case, so "1" or "yes" gives
			// bDefault.
			return bool.TryParse(ReadStr(nav, name), out bVal) ? bVal : bDefault;
		}
	}
}
