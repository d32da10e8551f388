/*
 * Runs the inherited build-all task after installing the web command factory for build commands.
 */
using Jalnora.Elderen.Common.Commands;

namespace Elderen.MsBuild.Tasks
{
	public class IdeWebBuildAndDeploy : BuildAll
	{
		public override bool Execute()
		{
			BuildCommandFactory.Factory = new WebBuildCommandFactory();
			return base.Execute();
		}
	}
}
