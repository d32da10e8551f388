/*
 * Registers the bot generator UI package: after the base initialization runs, it adds one
 * CommandManager as a command target, so its commands are keyed to this package's GUID.
 */
using Jalnora.Architecture.Common.Services;
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common;
using Elderen.Packages.BotGenerator.UI.Commands;

namespace Elderen.Packages.BotGenerator.UI
{
    [Guid("CB81162C-E778-447F-A893-079071596341")]
    public class BotGeneratorUIPackage : Jalnora.Architecture.UI.Framework.Packages.AbstractPackageUI
    {
        /// <summary>
        /// Read from the class's Guid attribute; CommandManager builds both command keys from this
        /// value.
        /// </summary>
        public static Guid guid = typeof(BotGeneratorUIPackage).GUID;
        public override string Name { get { return "BotGeneratorUI"; } }

        public override void Initialize(IGxServiceProvider services)
        {
            base.Initialize(services);
            LoadCommands();
        }

        #region Commands

        private void LoadCommands()
        {
            base.AddCommandTarget(new CommandManager());
        }
        #endregion

    }
}
