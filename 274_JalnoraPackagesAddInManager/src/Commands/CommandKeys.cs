using Jalnora.Common.Framework.Commands;

namespace Jalnora.Packages.AddInManager.Commands
{
	/// <summary>
	/// Collection of command keys used in Add-in Manager.
	/// </summary>
	public class CommandKeys
	{
		/// <summary>
		/// Keyed by the package GUID, so the command belongs to this extension's command set.
		/// </summary>
		static CommandKey _ExtensionManagerKey = new CommandKey(ExtensionDefinition.guid, "Add-in Manager");

		/// <summary>
		/// Command key corresponding to the Add-in Manager.
		/// </summary>
		public static CommandKey ExtensionManagerKey
		{
			get
			{
				return _ExtensionManagerKey;
			}
		}
	}
}
