using System;
using System.Collections.Generic;

namespace Jalnora.Common.Framework.Commands
{
	/// <summary>
	/// State identifier for commands
	/// </summary>
	[Flags]
	public enum CommandState
	{
		/// <summary>
		/// These are distinct bits, so states can be OR-ed. CommandStatus.Enable and Visible always
		/// assign a single one.
		/// </summary>
		Enabled = 0x01,
		Disabled = 0x02,
		Invisible = 0x04,
		/// <summary>
		/// Shown but neither enabled nor disabled (e.g. an action that the focused box lacks).
		/// </summary>
		SemiEnabled = 0x08,
		/// <summary>
		/// Other names callers use: Supported and Available show a command disabled until a
		/// target enables it, Unsupported and Hidden hide it.
		/// </summary>
		Enable = Enabled,
		Disable = Disabled,
		Supported = Disabled,
		Available = Disabled,
		Unsupported = Invisible,
		Hidden = Invisible,
		// 772's explorer nodes: a command shown and enabled
		EnabledAndVisible = Enabled,
		// 344's StructEditorPlus: the state a query starts from before a handler answers
		NotSupported = Invisible
	}

	/// <summary>
	/// Command delegate
	/// </summary>
	/// <param name="cmdData">command data info</param>
	/// <returns>return true if successful, false otherwise</returns>
	public delegate bool ExecHandler(CommandData cmdData);

	/// <summary>
	/// Query command delegate
	/// </summary>
	/// <param name="cmdData">command data info</param>
	/// <param name="status">command status info</param>
	/// <returns>returns true if was able to query status, false otherwise</returns>
	public delegate bool QueryHandler(CommandData cmdData, ref CommandStatus status);

	/// <summary>
	/// Command Target
	/// </summary>
	public interface ICommandTarget
	{
		/// <summary>
		/// Attempts to execute a given command
		/// </summary>
		/// <param name="cmdKey">CommandKey param</param>
		/// <param name="cmdData">CommandData param</param>
		/// <returns>True if successful, False otherwise.</returns>
		bool Exec(CommandKey cmdKey, CommandData cmdData);

		/// <summary>
		/// Queries the current command status
		/// </summary>
		/// <param name="cmdKey">CommandKey param</param>
		/// <param name="cmdData">CommandData param</param>
		/// <param name="status">Command Status returned</param>
		/// <returns>True if successful, False otherwise.</returns>
		bool QueryState(CommandKey cmdKey, CommandData cmdData, ref CommandStatus status);
	}

	/// <summary>
	/// Command interface
	/// </summary>
	public interface IGxCommand
	{
		/// <summary>
		/// Command key
		/// </summary>
		CommandKey Key {get;}

		/// <summary>
		/// Execute a command
		/// </summary>
		/// <returns>True if successful, False otherwise.</returns>
		bool Do();

		/// <summary>
		/// Undo a command
		/// </summary>
		/// <returns>True if successful, False otherwise.</returns>
		bool Undo();
	}

	/// <summary>
	/// Composite command interface
	/// </summary>
	public interface IGxCompositeCommand : IGxCommand
	{
		/// <summary>
		/// Adds a command to Composite Command
		/// </summary>
		/// <param name="cmd">Command to be added</param>
		void AddCommand(IGxCommand cmd);

		/// <summary>
		/// Remove a Command from Composite Command
		/// </summary>
		/// <param name="cmd">Command to be removed</param>
		void RemoveCommand(IGxCommand cmd);

		/// <summary>
		/// Gets the list of commands in Composite Command
		/// </summary>
		IEnumerable<IGxCommand> Commands {get;}

		/// <summary>
		/// Gets the current status of Composite Command
		/// </summary>
		CommandRunStatus Status {get;}
	}

	/// <summary>
	/// Exposes composite commands only, so each entry carries its own Status.
	/// </summary>
	public interface IGxFixedCommandContainer
	{
		IEnumerable<IGxCompositeCommand> Commands {get;}
	}

	/// <summary>
	/// Cancelable command interface
	/// </summary>
	public interface ICancelableCommand : IGxCommand
	{
		/// <summary>
		/// Cancel existing command
		/// </summary>
		void Cancel();
	}

	#region CommandRunStatus enum

	/// <summary>
	/// Command state identifier
	/// </summary>
	public enum CommandRunStatus
	{
		/// <summary>
		/// NotExecuted is zero, so a new composite reports NotExecuted before its first run.
		/// </summary>
		NotExecuted,
		/// <summary>
		/// CompositeCommand sets Executing during both Do and Undo, and its Undo then returns to
		/// NotExecuted.
		/// </summary>
		Executing,
		Succeeded,
		Failed,
		Canceled
	};

	#endregion
}
