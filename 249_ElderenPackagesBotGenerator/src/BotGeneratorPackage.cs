/*
 * Registers the bot generator as a package named "BotGenerator" and, once the host finishes
 * initializing it, declares two output types, 1711 and 1712, that ChatbotsGeneratorTask writes
 * after a successful run.
 */
using System;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.BL.Framework.Packages;

namespace Elderen.Packages.BotGenerator
{
    [System.Runtime.InteropServices.Guid("588F6C15-35D6-4FA8-9792-DDA9E2897FB3")]
    public class BotGeneratorPackage : AbstractPackage, IGxPackageBL
    {
        internal const int BotGenFuncsOutputType = 1711;
        internal const int BotGenConfigOutputType = 1712;

        public override string Name => "BotGenerator";

        public override void PostInitialize()
        {
            // Both types use CopyToTarget.Always, and the same options are used for the functions
            // output and the config output.
            RegisterOutputType(BotGenFuncsOutputType, CopyToTarget.Always, true);
            RegisterOutputType(BotGenConfigOutputType, CopyToTarget.Always, true);
        }

    }
}
