/*
 * Registers a single "GenerateBot" command on the conversational package and pairs an execute
 * handler with a query handler. The query handler sets the command image and enables the command
 * without checking the command data. The execute handler writes one line to the shared output
 * service and reports success.
 */
using Jalnora.Architecture.Common;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Packages.Patterns.Objects;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;

namespace Elderen.Patterns.Conversational
{
    static class ConversationalCommands
    {
        #region Commands initialization

        public static void Initialize(ConversationalPackage package)
        {
            CommandKey commandKey;

            // The key carries the command name and the package's Id, and AddCommand then registers
            // it with both handlers.
            commandKey = new CommandKey();
            commandKey.Name = "GenerateBot";
            commandKey.Package = package.Id;
            package.AddCommand(commandKey, new ExecHandler(ExecuteGenerateBot), new QueryHandler(QueryExecuteApplyPatternOnInstance));
        }
        #endregion


        private static bool ExecuteGenerateBot(CommandData commandData)
        {
            CommonServices.Output.AddLine("Generate Bot");
     
            return true;
        }

        private static bool QueryExecuteApplyPatternOnInstance(CommandData commandData, ref CommandStatus status)
        {
            // Every query sets the image, enables the command and writes "Query Bot" to the
            // output, so that line appears each time the command's status is asked for.
            status.Image = Elderen.Patterns.Conversational.Resources.Images.Generate_Bot.ToBitmap();
            status.Enable();

            CommonServices.Output.AddLine("Query Bot");
            return true;
        }

        private static IList<PatternInstance> GetPatternInstances(CommandData commandData)
        {
            return new List<PatternInstance>(KBObjectSelectionHelper.TryGetKBObjectsFrom<PatternInstance>(commandData.Context));
        }


    }
}
