/*
 * Runs the inherited database-creation task after installing the web command factory, so build
 * commands come from that factory.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Commands;

namespace Elderen.MsBuild.Tasks
{
	public class IdeWebCreateDB : CreateDatabase
	{
		public override bool Execute()
		{
			BuildCommandFactory.Factory = new WebBuildCommandFactory();
			return base.Execute();
		}
	}
}
