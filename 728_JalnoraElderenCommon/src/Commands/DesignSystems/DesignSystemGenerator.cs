/*
 * Registers an external generator for the DesignSystem object type that runs after the
 * specify/generate stage. It adds no build commands, because GetCommands yields an empty sequence.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Elderen.Common.Commands.DesignSystems
{
    public class DesignSystemGenerator : IExternalGenerator
    {
        #region IExternalGenerator Members

        public IEnumerable<Guid> Objects
        {
            get { yield return ObjClass.DesignSystem; }
        }

	    public GeneratorLifecycle ExecutionPoint => GeneratorLifecycle.AfterSpecifyGenerate;

	    public IEnumerable<ICancelableCommand> GetCommands(BuildArgs args, ObjectListCalcCommand objectListCalcCommand)
        {
			yield break;
        }

	    #endregion
    }
}
