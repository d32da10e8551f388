/*
 * Defines the four command identifiers the connector works with. Each is a static CommandKey built
 * once from the package guid and its own name, and CommandManager reuses these same instances when
 * it binds exec and query handlers to each command.
 */
using Jalnora.Common.Framework.Commands;

namespace Jalnora.GXquery.Connector
{
	internal class CommandKeys
	{
		static public CommandKey OpenGXquery
		{
			get { return privOpenGXquery; }
		}

		static public CommandKey CreateGXqueryMetadata
		{
			get { return privCreateGXqueryMetadata; }
		}

		static public CommandKey UpdateGXqueryMetadata
		{
			get { return privUpdateGXqueryMetadata; }
		}

		static public CommandKey OpenInGXquery
		{
			get { return privOpenInGXquery; }
		}

		static CommandKey privOpenGXquery = new CommandKey(GXqueryPackage.guid, "OpenGXquery");
		static CommandKey privCreateGXqueryMetadata = new CommandKey(GXqueryPackage.guid, "CreateGXqueryMetadata");
		static CommandKey privUpdateGXqueryMetadata = new CommandKey(GXqueryPackage.guid, "UpdateGXqueryMetadata");
		static CommandKey privOpenInGXquery = new CommandKey(GXqueryPackage.guid, "OpenInGXquery");
	}
}
