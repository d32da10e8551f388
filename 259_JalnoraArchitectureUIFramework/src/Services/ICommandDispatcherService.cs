using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// Routes commands to the active command targets.
	/// </summary>
	public interface ICommandDispatcherService
	{
		void Dispatch(CommandKey key);
		void Dispatch(CommandKey key, CommandData commandData);
		void Dispatch(ICommandTarget target, CommandKey key);
		void Dispatch(ICommandTarget target, CommandKey key, CommandData commandData);
		CommandStatus GetCommandStatus(CommandKey cmdKey);
		CommandStatus GetCommandStatus(CommandKey cmdKey, bool forceQueryState);
		IEnumerable<CommandStatus> GetCommandStatus(IEnumerable<CommandKey> cmdKeys);
		IEnumerable<CommandStatus> GetCommandStatus(IEnumerable<CommandKey> cmdKeys, bool forceQueryState);
		bool QueryObjectDefinedPackage(KBObject obj, CommandKey cmdKey, CommandData commandData, ref CommandStatus status);
	}
}
