/*
 * Holds three boolean flags set once by the constructor, read-only to other code, for the KB,
 * version and environment property updates.
 */
using System;

namespace Jalnora.Packages.TeamDevClient.UI.Helpers
{
	class UpdateArgs
	{
		public Boolean UpdateKBProps { get; private set; }
		public Boolean UpdateVerProps { get; private set; }
		public Boolean UpdateEnvProps { get; private set; }

		public UpdateArgs(Boolean kbProps, Boolean verProps, Boolean envProps)
		{
			UpdateKBProps = kbProps;
			UpdateVerProps = verProps;
			UpdateEnvProps = envProps;
		}
	}
}
