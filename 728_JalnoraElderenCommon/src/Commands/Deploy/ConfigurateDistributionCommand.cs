/*
 * Declares a deployment command that fulfils the IGxCommand contract of Key, Do and Undo, and is
 * created from a list of entity keys.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Commands.Deploy
{
	public class ConfigurateDistributionCommand : IGxCommand
	{
		public ConfigurateDistributionCommand(List<EntityKey> list)
		{
			throw new NotImplementedException();
		}
		#region IGxCommand Members

		public CommandKey Key
		{
			get { throw new NotImplementedException(); }
		}

		public bool Do()
		{
			throw new NotImplementedException();
		}

		public bool Undo()
		{
			throw new NotImplementedException();
		}
		#endregion
	}
}
