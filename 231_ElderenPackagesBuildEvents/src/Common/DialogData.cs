/*
 * Gives the shape of the JSON held in BUILD_EVENTS: the pre-build and post-build command lists,
 * and when the post-build list runs.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace Elderen.Packages.BuildEvents.Common
{
	public class DialogData
	{
		public string[] PreBuild { get; set; }

		public string[] PostBuild { get; set; }

		public enum RunPostBuild
		{
			[Description("Always")]
			Always,
			[Description("On successful build")]
			OnSuccess
		}

		/// <summary>
		/// When the value is not set, it keeps the enum's zero value, Always.
		/// </summary>
		public RunPostBuild Run { get; set; }
	}
}
