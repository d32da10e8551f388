/*
 * Provides one shared, replaceable manager that builds a deployment as a single composite command.
 * The factory supplies three steps: package the given manifest, distribute, then install.
 */
using System.Collections.Generic;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Commands.Deploy;
using Jalnora.Architecture.Common.Deployment;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Commands;

namespace Jalnora.Elderen.Common.Commands.Deploy
{
	public class DeployStrategyManager
	{

		private static DeployStrategyManager m_Manager;
		/// <summary>
		/// The instance is created on first read when none is set, and the setter lets callers swap
		/// in another manager.
		/// </summary>
		public static DeployStrategyManager Strategy
		{
			get
			{
				if(m_Manager == null)
				{
					m_Manager = new DeployStrategyManager();
				}
				return m_Manager;
			}
			set
			{ m_Manager = value; }
		}

		/// <summary>
		/// The steps are added to the composite in package, distribute, install order, which is the
		/// order in which it holds them.
		/// </summary>
		public IGxCommand Create(List<EntityKey> keys, IDeployCommandFactory factory, Manifest manifest)
		{

			BuildCommandFactory.CompositeCommandWithContinue compositeCommand = new BuildCommandFactory.CompositeCommandWithContinue();
			compositeCommand.AddCommand(factory.CreatePackageCommand(manifest));
			compositeCommand.AddCommand(factory.CreateDistributeCommand());
			compositeCommand.AddCommand(factory.CreateInstallCommand());
			return compositeCommand;
		}


	}
}
