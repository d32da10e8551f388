/*
 * Adds the Nemo step to the build after the specify/generate stage, tied to no object types. When
 * the FindingNemo flag is on and both the Nemo specifier and generator services are available, it
 * yields a specify command followed by a generate command; otherwise it yields nothing.
 */
using System.Collections.Generic;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Commands.Nemo
{
    public class NemoGenerator : IExternalGenerator
	{
		#region IExternalGenerator Members

		public IEnumerable<System.Guid> Objects
        {
            get { yield break; }
        }

	    public GeneratorLifecycle ExecutionPoint => GeneratorLifecycle.AfterSpecifyGenerate;

	    public IEnumerable<ICancelableCommand> GetCommands(BuildArgs args, ObjectListCalcCommand objectListCalcCommand)
		{
            if(HiddenFeatureFlag.FindingNemo && CalroRaServices.IsNemoSpecifierAvailable && CalroRaServices.IsNemoGeneratorAvailable)
            {
                yield return new NemoSpecifyCommand(args, objectListCalcCommand);
                yield return new NemoGenerateCommand(args);
            }
		}

		#endregion
	}
}
