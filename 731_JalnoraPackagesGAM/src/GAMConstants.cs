/*
 * Holds shared names for the GAM package: the library name, the init-resources name, the
 * before-deploy and before-install-API event URIs, and property-name strings. The obsolete
 * constant is marked as an error, so any reference to it fails to compile.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Properties;
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.GAM.Resources;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.GAM
{
	public class GAMConstants
	{
		public const string LIBRARY_NAME = "GAM";
		public const string LIBRARY_RESOURCES = "GAMInitResources";
		[Obsolete("Deprecated", true)]
		public const string LIBRARY_ENVIRONMENT_GROUP_NAME = "\\MODEL\\Integrated Security";

		public const string EVENT_BEFORE_DEPLOY = "event://Package/GAM/BeforeDeploy";
		public const string EVENT_BEFORE_INSTALL_API = "event://Package/GAM/BeforeInstallApi";

		public static class Properties
		{
			public static class Environment
			{
				public static readonly string ReorganizeGamDatabase = "ReorganizeGamDatabase";
			}

			public static class Application
			{				
				/// <summary>
				/// The member name differs from its value; property lookups match on
				/// "UpdateClientIdAndClientSecret".
				/// </summary>
				public static readonly string UpdateApplicationIdAndSecret = "UpdateClientIdAndClientSecret";				
			}
		}
	}
}
