/*
 * Sets Token as the default authentication token of the team development client, and refuses to
 * start when the client is unavailable or the token is empty.
 */
using System;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using NormeTra.MsBuild.Tasks.Resources;

namespace NormeTra.MsBuild.Tasks
{
	public class SetAuthenticationToken : JalnoraTask
	{
		public string Token { get; set; }

		public override bool Execute()
		{
			// These checks throw before the output subscription and section exist, so nothing
			// needs closing when they fail.
			if (!BLServices.IsTeamDevClientAvailable)
            {
				throw new Exception(Messages.TeamDevNotAvailable);
			}

			if (string.IsNullOrEmpty(Token))
            {
				throw new Exception(Messages.TokenCannotBeEmpty);
			}

			OutputSubscribe();
			bool isok = true;
			try
			{
				CommonServices.Output.StartSection(Messages.SetAuthenticationToken);
				BLServices.TeamDevClient.SetDefaultAuthenticationToken(Token);
			}
			catch
			{
				// A failed call shows up only in the section result.
				isok = false;
			}
			finally
			{
				CommonServices.Output.EndSection(Messages.SetAuthenticationToken, isok);
			}
			
			return true;
		}
	}
}
