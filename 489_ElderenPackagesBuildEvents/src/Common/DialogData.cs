/*
 * Holds the pre-build and post-build command lines and the condition for running post-build
 * commands; the dialog stores it as JSON.
 */
using System.ComponentModel;

namespace Elderen.Packages.BuildEvents.Common
{
	public class DialogData
	{
		public enum RunPostBuild
		{
			[Description("Always")]
			Always,
			[Description("On successful build")]
			OnSuccess,
		}
		public string[] PreBuild { get; set; }
		public string[] PostBuild { get; set; }
		public RunPostBuild Run { get; set; }
	}
}
