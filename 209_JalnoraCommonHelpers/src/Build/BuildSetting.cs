namespace Jalnora.Common.Helpers.Build
{
	//--------------------- GX/Preference ---------------------
	public class BuildSetting {
		//  If 'true', the build window navigation will show, by default, all the links ('Detailed Navigation', instead of 'Troubleshooting Navigation')
		public const string OPTION_SHOW_DETAILED_NAVIGATION = "ShowDetailedNavigation";

		//  [Events & General - Build]
		//
		//  If 'true', closes Jalnora Genexus after a specification build.
		public const string OPTION_CLOSE_SPECIFIER_AFTER_BUILD = "CloseSpecifierAfterBuild";

		//  If 'true', closes Jalnora Genexus after a generation build.
		public const string OPTION_CLOSE_GENERATOR_AFTER_BUILD = "CloseGeneratorAfterBuild";

		//  If 'true', process in parallel generation of same knowledge base models.
		public const string OPTION_CONCURRENT_GENERATION = "ConcurrentGeneration";

		//  Count of processors to use in generation build.
		public const string OPTION_CONCURRENT_GENERATION_INSTANCES = "ConcurrentGenerationInstances";

		//  Count of processors to use in specification build.
		public const string OPTION_CONCURRENT_SPECIFICATION_INSTANCES = "ConcurrentSpecificationInstances";

		//  [Events & General - Build]
		//
		//  If 'true', build in background.
		public const string OPTION_BACKGROUND_BUILD = "BackgroundBuild";

		//	Calls tree for build.
		//		0	None
		//		1	Specification
		//		2	Generation
		public const string OPTION_CALL_TREE_FOR_BUILD = "CallTreeForBuild";

		//	Build with this only generation (used when generating from the IDE)..
		//		0	False
		//		1	True
		public const string OPTION_BUILD_WITH_THIS_ONLY_GENERATION = "BuildWithThisOnlyGeneration";

		//	Defaults.
		public const bool OPTION_SHOW_DETAILED_NAVIGATION_DEFAULT_VALUE = false;
		public const bool OPTION_CLOSE_SPECIFIER_AFTER_BUILD_DEFAULT_VALUE = false;
		public const bool OPTION_CLOSE_GENERATOR_AFTER_BUILD_DEFAULT_VALUE = false;
		public const bool OPTION_CONCURRENT_GENERATION_DEFAULT_VALUE = true;

		//	Amount of concurrent instances to use in specification. Defaults = half of the processor count + 1.
		public static int OPTION_CONCURRENT_SPECIFICATION_INSTANCES_DEFAULT_VALUE
		{
			get
			{
				// Example: 8 processors give 5 specification instances, and 1 processor gives 1.
				return ((System.Environment.ProcessorCount >> 1) + 1);
			}
		}

		//	Amount of concurrent instances to use in generation. Defaults = half of the processor count.
		public static int OPTION_CONCURRENT_GENERATION_INSTANCES_DEFAULT_VALUE
		{
			get
			{
				// Example: 8 processors give 4 generation instances. A single processor still gets
				// 1.
				return (System.Math.Max(1, (System.Environment.ProcessorCount >> 1)));
			}
		}

		public const bool OPTION_BACKGROUND_BUILD_DEFAULT_VALUE = true;
		public const int OPTION_CALL_TREE_FOR_BUILD_DEFAULT_VALUE = 1;
		public const int OPTION_BUILD_WITH_THIS_ONLY_GENERATION_DEFAULT_VALUE = 0;


	} /* Class:BuildSetting */
}
