/*
 * Holds string constants naming the build sections, from specification and generation through the
 * database analyses, plus a marker string that tags analysis results.
 */
namespace Jalnora.Common.Helpers.Build
{
	public class BuildSection {
		public const string Specification = "Specification";
		public const string Generation = "Generation";
		public const string CreateDatabase = "Database Creation Analysis";
		public const string ImpactDatabase = "Database Impact Analysis";
		public const string CreateSDDatabase = "SmartDevices Database Creation Analysis";
		public const string GetSQLSentence = "SQL statement generation";
		public const string GetRelatedAttributes = "Related attributes calculation";
	}

	public class BuildResultMark{
		public const string Analysis = "->AnalysisResult:";
	}
}
