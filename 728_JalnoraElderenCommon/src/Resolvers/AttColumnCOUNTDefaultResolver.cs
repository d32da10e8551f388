/*
 * Specializes COL_COUNTDefaultResolver for web, Windows and report targets by supplying the
 * property names it reads for the maximum edit length and the maximum single-line edit length. The
 * Att variant inherits the web names unchanged.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttCOL_COUNTDefaultResolver : WebCOL_COUNTDefaultResolver
	{
	}

	public class WebCOL_COUNTDefaultResolver : COL_COUNTDefaultResolver
	{
		protected override string MaximumEditLength_PropertyName
		{
			get { return "WebMaximunEditLength"; }
		}

		protected override string MaximumSingleLineEditLength_PropertyName
		{
			get { return "WebMaximumSingleLineEditLength"; }
		}
	}

	public class WinCOL_COUNTDefaultResolver : COL_COUNTDefaultResolver
	{
		protected override string MaximumEditLength_PropertyName
		{
			get { return "WinMaximunEditLength"; }
		}

		protected override string MaximumSingleLineEditLength_PropertyName
		{
			get { return "WinMaximumSingleLineEditLength"; }
		}
	}

	public class RptCOL_COUNTDefaultResolver : COL_COUNTDefaultResolver
	{
		protected override string MaximumEditLength_PropertyName
		{
			get { return "ReportMaximunEditLength"; }
		}

		protected override string MaximumSingleLineEditLength_PropertyName
		{
			// The report variant returns the same name for both the edit-length limit and the
			// single-line limit.
			get { return "ReportMaximunEditLength"; }
		}
	}
}
