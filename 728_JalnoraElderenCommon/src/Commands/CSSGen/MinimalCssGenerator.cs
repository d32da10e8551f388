/*
 * Adds the per-panel CSS command to the build after the specify/generate stage, tied to no object
 * types. It yields one GenerateCssForMainObjectCommand, and only when the CSSNewGen hidden flag is
 * set and the build options include a rebuild, a forced generate or a generate.
 */
using System.Collections.Generic;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Elderen.Common.Commands.CSSGen
{
	// Class that generates the command to generate the minimal css executed when 
	// an external command is generated.
    class MinimalCssGenerator : IExternalGenerator
    {
        #region IExternalGenerator Members

        public IEnumerable<System.Guid> Objects
        {
            get { yield break; }
        }

	    public GeneratorLifecycle ExecutionPoint => GeneratorLifecycle.AfterSpecifyGenerate;

	    public IEnumerable<ICancelableCommand> GetCommands(BuildArgs args, ObjectListCalcCommand objectListCalcCommand)
        {
            if (HiddenFeatureFlag.CSSNewGen)
            {
                // The bitwise test is non-zero when at least one of the three flags is set, so any
                // one of them is enough.
                if ((args.Options & (BuildOptions.Rebuild | BuildOptions.ForceGenerate | BuildOptions.Generate)) != 0)
                {
                    yield return new GenerateCssForMainObjectCommand(args, objectListCalcCommand);
                }
            }
        }

        #endregion
    }
}
