/*
 * Hands out one shared HTMLAnalyzer, created once by the static field initializer.
 */
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.FullTextSearch
{
	public class BuiltInAnalyzers
	{
		static private IContentAnalyzer m_htmlAnalyzer = new HTMLAnalyzer();

		static public IContentAnalyzer HTML_Analyzer
		{
			get { return m_htmlAnalyzer; }
		}
	}
}
