/*
 * Builds the jar paths under WebPath that a web deployment needs for the given Java version and
 * returns them as Files.
 */
using System.IO;
using System.Collections.Generic;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using Jalnora.MsBuild.Common;
using Jalnora.Elderen.Common.Run.Java;

namespace EldeRen.Deploy.MSBuild.Tasks
{
	public class GetJREDependantLibs : JalnoraTask
	{
		[Required]
		public int JRE { get; set; }
		[Required]
		public string WebPath { get; set; }

		[Output]
		public ITaskItem[] Files { get; set; }

		public override bool Execute()
		{
			List<ITaskItem> filesToCopy = new List<ITaskItem>();
			// Versions 7 and up get the Java 7 set; 6 and below get the Java 6 set.
			if (JRE > 6)
			{
				filesToCopy.AddRange(GetTaskItems(CommonJars.SystemJarsJava7));
			}
			else
			{
				filesToCopy.AddRange(GetTaskItems(CommonJars.SystemJarsJava6));
			}
			// Above 8, module jars are added on top; for example, JRE 11 yields the Java 7 set
			// plus the module jars.
			if (JRE > 8)
			{
				filesToCopy.AddRange(GetTaskItems(CommonJars.ModuleJarsInJDK));
			}

			Files = filesToCopy.ToArray();
			return true;
		}

		private IEnumerable<ITaskItem> GetTaskItems(string []files)
		{
			foreach (string file in files)
			{
				yield return new TaskItem(Path.Combine(WebPath, file));
			}
		}
	}
}
