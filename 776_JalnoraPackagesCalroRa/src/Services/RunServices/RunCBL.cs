/*
 * Gives RunBaseAs the CBL generator type and its connection settings: transfer mode, server, user,
 * password, remember-password flag and timeout. Each value is read from the generator
 * environment's properties under keys with the AS_ prefix.
 */
using Jalnora.Elderen.Common.Entities;
using static Jalnora.Elderen.Common.Properties.CBL;
using Jalnora.Elderen.Common.Run;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	public class RunCBL : RunBaseAs
	{
		public RunCBL(GxGenerator environment)
			: base(environment)
		{
		}

		protected override GeneratorType GenType
		{
			get { return GeneratorType.CBL; }
		}

		protected override int GetTrfMode(GxGenerator environment)
		{
			// The typed enum property is cast to int, so the base class receives the mode's
			// numeric value.
			return (int)environment.Properties.GetPropertyValue<TransferMode_Enum>("AS_MODE");
		}

		protected override string GetServerName(GxGenerator environment)
		{
			return environment.Properties.GetPropertyValue<string>("AS_SERVNAME");
		}

		protected override string GetUser(GxGenerator environment)
		{
			return environment.Properties.GetPropertyValue<string>("AS_USER");
		}

		protected override string GetPassword(GxGenerator environment)
		{
			return environment.Properties.GetPropertyValue<string>("AS_PASS");
		}

		protected override bool GetRememberPassword(GxGenerator environment)
		{
			return environment.Properties.GetPropertyValue<bool>("AS_REMEMPASS");
		}

		protected override int GetTimeout(GxGenerator environment)
		{
			return environment.Properties.GetPropertyValue<int>("AS_TIMEOUT");
		}
	}
}
