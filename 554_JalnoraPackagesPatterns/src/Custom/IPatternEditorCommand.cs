using Jalnora.Common.Framework.Commands;
using System.Drawing;

namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// Represents a command part of the multiple editor command helper.
	/// </summary>
	public interface IPatternEditorCommand
	{
		/// <summary>
		/// Command Text.
		/// </summary>
		string Text { get; }

		/// <summary>
		/// Command Image.
		/// </summary>
		Image Image
		{
			get;
		}

		/// <summary>
		/// Is the command the default of the part.
		/// </summary>
		bool IsDefault { get; }

		/// <summary>
		/// Queries the status of the command
		/// </summary>
		/// <param name="cmdData">The command data.</param>
		/// <param name="status">The status.</param>
		void Query(CommandData cmdData, CommandStatus status);

		/// <summary>
		/// Executes the command with the specified command data.
		/// </summary>
		/// <param name="cmdData">The command data.</param>
		void Exec(CommandData cmdData);
	}
}
