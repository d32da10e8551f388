/*
 * Defines four command identifiers. Each is built once from the package guid and a fixed name, and
 * is exposed through a read-only static property, so every caller gets the same key instance.
 */
using Jalnora.Common.Framework.Commands;

namespace Jalnora.GXquery.Connector
{
	internal class CommandKeys
	{
		static private CommandKey privOpenGXquery = new CommandKey(GXqueryPackage.guid, "OpenGXquery");
		/// <summary>
		/// With no setter, the key cannot be swapped after type initialization. Each of the four
		/// properties returns its own private static field.
		/// </summary>
		static public CommandKey OpenGXquery
		{
			get { return privOpenGXquery; }
		}

        static private CommandKey privCreateGXqueryMetadata = new CommandKey(GXqueryPackage.guid, "CreateGXqueryMetadata");
		static public CommandKey CreateGXqueryMetadata
		{
			get { return privCreateGXqueryMetadata; }
		}

        static private CommandKey privUpdateGXqueryMetadata = new CommandKey(GXqueryPackage.guid, "UpdateGXqueryMetadata");
		static public CommandKey UpdateGXqueryMetadata
		{
			get { return privUpdateGXqueryMetadata; }
		}

        static private CommandKey privOpenInGXquery = new CommandKey(GXqueryPackage.guid, "OpenInGXquery");
		static public CommandKey OpenInGXquery
		{
			get { return privOpenInGXquery; }
		}
	}
}
