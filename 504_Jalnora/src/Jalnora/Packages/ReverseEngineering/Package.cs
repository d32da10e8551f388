using System;
using System.Windows.Forms;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.ReverseEngineering.Config.Logger;
using Jalnora.ReverseEngineering.Core;
using Jalnora.ReverseEngineering.Core.GX.Rocha;

namespace Jalnora.Packages.ReverseEngineering
{
    /// <summary>
    /// The package is identified by this Guid, so it must stay the same from build to build.
    /// </summary>
    [System.Runtime.InteropServices.Guid("861EF161-631E-48c0-B1A4-064318B9C5C5")]
    public class Package : AbstractPackageUI
    {
		/// <summary>
		/// Initialize the package
		/// </summary>
		/// <param name="services"></param>
		public override void Initialize(IGxServiceProvider services)
		{
			base.Initialize(services);
		}

		/// <summary>
		/// Get the name of the package
		/// </summary>
		public override string Name
		{
			get
			{
				return "ReverseEngineering";
			}
		}

		/// <summary>
		/// Queries the state of the specified command.
		/// </summary>
		/// <param name="cmdKey">The command for which to query status.</param>
		/// <param name="commandData">Extra information about the command context.</param>
		/// <param name="status">The command status for the requested command.</param>
		/// <returns>
		/// True if the query was handled, false otherwise.
		/// </returns>
		public override bool QueryState(CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
		{
            // The command is enabled only while a KB is open; other commands are passed on to the
            // base class.
            if (cmdKey.Name.Equals("ReverseEngineering"))
            {
                status.State = ((UIServices.KB != null) && (UIServices.KB.CurrentKB != null)) ? CommandState.Enabled : CommandState.Disabled;
                return true;
            }

			return base.QueryState(cmdKey, commandData, ref status);
		}

		/// <summary>
		/// Execute the given command.
		/// </summary>
		/// <param name="cmdKey">Command to execute</param>
		/// <param name="commandData">Extra information about the command context.</param>
		/// <returns>True if the command was handled, false otherwise</returns>
		public override bool Exec(CommandKey cmdKey, CommandData commandData)
		{
            // Opens the tool window and reports the command as handled; every other command goes
            // to the base class.
            if (cmdKey.Name.Equals("ReverseEngineering"))
            {
                ReverseEngineeringManager.Instance.ShowToolWindow();
                return true;
            }
			return base.Exec(cmdKey, commandData);
        }
    }
}
