using Jalnora.Common.Helpers;

namespace Jalnora.Common.Framework.Commands
{
	/// <summary>
	/// Class that represents a Command with all neccessary information in order to be executed.
	/// </summary>
	public class CommandKeyData
	{
		/// <summary>
		/// Local command key field
		/// </summary>
		private readonly CommandKey m_CommandKey;

		/// <summary>
		/// Local command data field
		/// </summary>
		private readonly CommandData m_CommandData;

		/// <summary>
		/// Main constructor for CommandKeyData
		/// </summary>
		/// <param name="cmdKey">CommandKey instance</param>
		/// <param name="cmdData">CommandData instance</param>
		public CommandKeyData(CommandKey cmdKey, CommandData cmdData)
		{
			m_CommandKey = cmdKey;
			// A null cmdData is replaced with an empty CommandData, so the stored data is never
			// null.
			m_CommandData = cmdData != null ? cmdData : new CommandData();
		}
	}
}
