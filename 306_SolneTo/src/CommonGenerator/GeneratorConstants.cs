/*
 * Plain settable string properties with no logic or defaults, so each one stays null until a
 * caller assigns it.
 */
namespace CommonGenerator
{
	public class GeneratorConstants
	{
		public string GeneratorDirectory { get; set; }

		public string RunCommandPropertyName { get; set; }

		public string RunTargetPropertyName { get; set; }

		public string GenerationModePropertyName { get; set; }

		public string GeneratorPlatformName { get; set; }

        public string ServicesUrlTypePropertyName { get; set; }
    }
}
