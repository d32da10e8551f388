/*
 * Factory that answers every CreateRunBase call with a new RunSmartDevices built for the given
 * environment.
 */
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Run;
using Jalnora.Elderen.Common.Services;

namespace SolneTo.SmartDevices.Run
{
	public class RunBaseFactory : IRunBaseFactory
	{
		public RunBase CreateRunBase(GxEnvironment env)
		{
			return new RunSmartDevices(env);
		}
	}
}
