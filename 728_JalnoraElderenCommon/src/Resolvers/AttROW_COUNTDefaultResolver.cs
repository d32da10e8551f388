
/*
 * Specializes ROW_COUNTDefaultResolver for web, Windows and report targets by naming the
 * knowledge-base properties it reads for the maximum edit length, the single-line edit length and
 * the number of multi-line edit lines.
 */
namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Adds nothing, so attribute row counts use the web limits.
	/// </summary>
	public class AttROW_COUNTDefaultResolver : WebROW_COUNTDefaultResolver
	{
	}

	public class WebROW_COUNTDefaultResolver : ROW_COUNTDefaultResolver
	{
		protected override string MaximumEditLength_PropertyName
		{
			get { return "WebMaximunEditLength"; }
		}

		protected override string MaximumSingleLineEditLength_PropertyName
		{
			get { return "WebMaximumSingleLineEditLength"; }
		}

		protected override string MaximumMultiLineEditLines_PropertyName
		{
			get { return "WebMaximumMultiLineEditLines"; }
		}
	}

	public class WinROW_COUNTDefaultResolver : ROW_COUNTDefaultResolver
	{
		protected override string MaximumEditLength_PropertyName
		{
			get { return "WinMaximunEditLength"; }
		}

		protected override string MaximumSingleLineEditLength_PropertyName
		{
			get { return "WinMaximumSingleLineEditLength"; }
		}

		protected override string MaximumMultiLineEditLines_PropertyName
		{
			get { return "WinMaximumMultiLineEditLines"; }
		}
	}

	public class RptROW_COUNTDefaultResolver : ROW_COUNTDefaultResolver
	{
		protected override string MaximumEditLength_PropertyName
		{
			get { return "ReportMaximunEditLength"; }
		}

		protected override string MaximumSingleLineEditLength_PropertyName
		{
			// Because this name matches the edit length, a multi-line split begins only once a
			// description exceeds the full edit length.
			get { return "ReportMaximunEditLength"; }
		}

		protected override string MaximumMultiLineEditLines_PropertyName
		{
			get { return "ReportMaximumMultiLineEditLines"; }
		}
	}
}
