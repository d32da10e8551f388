/*
 * Settings that control which import, timestamp and model-update steps a library installation
 * skips, and which samples it includes.
 */
namespace Jalnora.Elderen.Common.Services
{
	public class LibraryInstallationOptions
	{
		public bool IgnoreImport { get; set; }

		public bool IgnoreTimestampOnImport { get; set; }

		public bool IgnoreModelUpdate { get; set; }

		/// <summary>
		/// All's value 3 equals Web (1) plus SD (2).
		/// </summary>
		public enum Platforms { None = 0, Web = 1, SD = 2, All = 3 }

		public Platforms IncludeSamples { get; set; }

		public bool PromptUserIfContinueWithImport { get; set; }
	}
}
