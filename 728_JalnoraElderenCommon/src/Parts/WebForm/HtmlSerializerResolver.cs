/*
 * Splits a possibly prefixed attribute name at its last colon and validates the local part, and
 * lazily creates an output message list on first access.
 */
namespace Jalnora.Elderen.Common.Parts.WebForm
{
	using System;
	using System.Security;
	using Jalnora.Common.Diagnostics;

	public class HtmlSerializerResolver
	{
		private OutputMessages m_Output;

		public virtual bool GetValidAttributeName(string text, out string attName, out string attNamespace)
		{
			attName = text;
			attNamespace = String.Empty;
			// Example: "a:b:c" gives namespace "a:b" and name "c"; a colon at index 0 fails n > 0,
			// so ":x" is validated whole.
			int n = text.LastIndexOf(':');
			if (n > 0)
			{
				attNamespace = text.Substring(0, n);
				attName = text.Substring(n + 1);
			}
			return SecurityElement.IsValidAttributeName(attName);
		}

		public OutputMessages Output
		{
			get
			{
				if (m_Output == null)
				{
					m_Output = new OutputMessages();
				}
				return m_Output;
			}
		}
	}
}
