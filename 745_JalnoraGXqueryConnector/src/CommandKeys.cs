using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Framework.Selection;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Architecture.UI.Framework;
using Jalnora.Architecture.UI.Framework.Packages;

namespace Jalnora.GXquery.Connector
{
	/// <summary>
	/// Define CommandKeys used by GXquery Connector.
	/// </summary>
	class CommandKeys
	{
		/// <summary>
		/// Each key is created once, when the type is first used, so every read of the matching
		/// property returns the same instance.
		/// </summary>
		static CommandKey privOpenGXquery = new CommandKey(GXqueryPackage.guid, "OpenGXquery");
		/// <summary>
		/// CommandKey designed to trigger 'Open GXquery' action.
		/// </summary>
		public static CommandKey OpenGXquery => CommandKeys.privOpenGXquery;

        /// <summary>
        /// All four keys share the package guid and differ only by name, so each name must stay
        /// distinct.
        /// </summary>
        static CommandKey privCreateGXqueryMetadata = new CommandKey(GXqueryPackage.guid, "CreateGXqueryMetadata");
		/// <summary>
		/// CommandKey designed to trigger 'Create GXquery metadata' action.
		/// </summary>
		public static CommandKey CreateGXqueryMetadata => CommandKeys.privCreateGXqueryMetadata;

        static CommandKey privUpdateGXqueryMetadata = new CommandKey(GXqueryPackage.guid, "UpdateGXqueryMetadata");
		/// <summary>
		/// CommandKey designed to trigger 'Update GXquery metadata' action.
		/// </summary>
		public static CommandKey UpdateGXqueryMetadata => CommandKeys.privUpdateGXqueryMetadata;

        static CommandKey privOpenInGXquery = new CommandKey(GXqueryPackage.guid, "OpenInGXquery");
		/// <summary>
		/// CommandKey designed to trigger 'Open in GXquery' action.
		/// </summary>
		public static CommandKey OpenInGXquery => CommandKeys.privOpenInGXquery;
	}
}
