/*
 * Exposes one static command key, ExecuteQuery, created from the package guid and that name.
 */
using Jalnora.Common.Framework.Commands;

namespace Jalnora.GXplorer.UI
{
	class CommandKeys
	{
		private static CommandKey m_executequery			= new CommandKey(GXplorerPackage.guid, "ExecuteQuery");
		public static CommandKey ExecuteQuery				{ get { return m_executequery; } }
	}
}
