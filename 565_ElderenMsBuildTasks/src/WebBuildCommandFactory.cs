/*
 * Build command factory that differs from its base only by creating a web reorganize command for
 * reorganization.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Commands;

namespace Elderen.MsBuild.Tasks
{
	internal class WebBuildCommandFactory : BuildCommandFactory
	{
		protected override IGxCommand GetReorganizeCommand(DevelopmentWorkingSet modelSet, BuildOptions options)
		{
			return new WebReorganizeCommand(modelSet, options);
		}
	}
}
