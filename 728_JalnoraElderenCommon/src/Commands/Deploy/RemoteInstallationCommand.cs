/*
 * Implements IGxCommand with a Do that does no work and reports success by returning true.
 */
using System;
using Jalnora.Common.Framework.Commands;


namespace Jalnora.Elderen.Common.Commands.Deploy
{
	public class RemoteInstallationCommand : IGxCommand
	{

		#region IGxCommand Members

		public CommandKey Key
		{
			get { throw new NotImplementedException(); }
		}

		public bool Do()
		{
			return true;
		}

		public bool Undo()
		{
			throw new NotImplementedException();
		}

		#endregion
	}
}
