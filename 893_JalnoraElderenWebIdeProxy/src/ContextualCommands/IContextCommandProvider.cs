/*
 * Lists the commands available for a context id and executes one chosen by type and command key,
 * returning a bool.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Elderen.WebIdeProxy.ContextualCommands
{
    interface IContextCommandProvider
    {
        List<CommandDefinition> GetCommands(string contextId);
        bool ExecCommand(string type, string contextId, string commandKey);

    }
}
