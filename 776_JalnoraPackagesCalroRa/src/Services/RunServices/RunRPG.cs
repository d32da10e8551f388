/*
 * RPG run service built on RunBaseAs. It reports GeneratorType.RPG and supplies the transfer mode,
 * server name, user, password, remember-password flag and timeout. Each of these is read from one
 * generator property whose key starts with AS_.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Parts.WebForm;
using static Jalnora.Elderen.Common.Objects.Procedure;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Selection;
using Jalnora.Packages.CalroRa.Resources;
using static Jalnora.Elderen.Common.Properties.RPG;

namespace Jalnora.Packages.CalroRa.Services.RunServices
{
	public class RunRPG : RunBaseAs
	{

		public RunRPG(GxGenerator environment)
			: base(environment)
		{ }

		/// <summary>
		/// Tells RunBaseAs which generator kind this service stands for.
		/// </summary>
		protected override GeneratorType GenType
		{
			get
			{
				return GeneratorType.RPG;
			}
		}

		protected override int GetTrfMode(GxGenerator environment)
		{
			// The property is read as TransferMode_Enum and cast to its underlying integer value
			// for the base class.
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

		/// <summary>
		/// The timeout is returned as stored; no unit conversion happens here.
		/// </summary>
		protected override int GetTimeout(GxGenerator environment)
		{
			return environment.Properties.GetPropertyValue<int>("AS_TIMEOUT");
		}
	}
}
