/*
 * Names the only SearchEngine choice, Lucene, with its stored text "SEARCH_ENGINE_LUCENE", as an
 * enum and as a constant.
 */
namespace Jalnora.Elderen.Common
{
	public static partial class Properties
	{
		public static partial class JAVA
		{
			public enum SearchEngine_Enum
			{
				[Jalnora.Common.EnumerationValue("SEARCH_ENGINE_LUCENE")]
				Lucene
			}
			public static class SearchEngine_Values
			{
				public const string Lucene = "SEARCH_ENGINE_LUCENE";
			}
		}
	}
}
