namespace Jalnora.Packages.Diagram
{
	/// <summary>
	/// The diagram package's options. Written from its callers (the table and transaction shapes):
	/// only the option they read.
	/// </summary>
	internal class ConfigurationOptions
	{
		private static readonly ConfigurationOptions s_Options = new ConfigurationOptions();

		public static ConfigurationOptions Options
		{
			get { return s_Options; }
		}

		/// <summary>Whether a shape's detail lines show the attributes' descriptions beside their names.</summary>
		public bool ShowDescriptions { get; set; }
	}
}
