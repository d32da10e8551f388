/*
 * Two plain data holders: one carries configuration strings for a run command and target, a
 * generation mode with its development, distribution and prototype values, and a services URL
 * type; the other pairs a property name with an optional default value.
 */
using Jalnora.Architecture.Common.Services;

namespace CommonGenerator
{
	public class ConfigConstants
	{
		public string RunCommand { get; set; }
		public string RunTarget { get; set; }
		public string GenerationMode { get; set; }
		public string GenerationMode_Value_Development { get; set; }
		public string GenerationMode_Value_Distribution { get; set; }
		public string GenerationMode_Value_Prototype { get; set; }
		public string ServicesUrlType { get; set; }
	}

	public class PropertyInitialization
	{
		public string Name { get; set; }
		public string Default { get; set; }

		public PropertyInitialization(string name, string defaultValue)
		{
			Name = name;
			Default = defaultValue;
		}
		/// <summary>
		/// With no default given, Default is left null.
		/// </summary>
		public PropertyInitialization(string name)
		{
			this.Name = name;
			this.Default = null;
		}
	}
}
