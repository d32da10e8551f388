/*
 * Offers two commands, GenerateObjectBot and SynchronizeBot, which are enabled only when the
 * current context resolves to a KB object of one fixed type. Each handler resolves that object and
 * passes it to a BackgroundWorker, so validation, saving and the generator call run on a worker
 * thread. Generation saves a dirty, valid object and then generates. Synchronization either saves
 * a dirty object or, only when the object is clean, generates with the last argument set to true.
 * Handlers return true even when they do nothing.
 */
using System;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Helper;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using System.ComponentModel;
using Jalnora.Elderen.Common.Services;

namespace Elderen.Packages.BotGenerator.UI.Commands
{
    internal class CommandManager : CommandDelegator
    {
        public CommandManager()
        {
             // Both commands share GenericBotQuery for their enabled state and differ only in the
             // work routine they start.
             AddCommand(new CommandKey(BotGeneratorUIPackage.guid, "GenerateObjectBot"),
                 new ExecHandler(HandleGenerateObjectBot),
                 new QueryHandler(QueryGenerateObjectBot));

             AddCommand(new CommandKey(BotGeneratorUIPackage.guid, "SynchronizeBot"),
                 new ExecHandler(HandleSynchronizeBot),
                 new QueryHandler(QuerySynchronizeBot));
        }
        private bool QueryGenerateObjectBot(CommandData cmdData, ref CommandStatus status)
        {
            return GenericBotQuery(cmdData, ref status);
        }

        private bool HandleGenerateObjectBot(CommandData commandData)
        {
            // With no context or no resolvable object, the command is still reported as handled
            // and nothing runs.
            if (commandData.Context == null)
                return true;

            KBObject kbObject = KBObjectSelectionHelper.TryGetKBObjectFrom(commandData.Context);
            if (kbObject == null)
                return true;

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);

            // The object travels as the worker argument and is read back from e.Argument inside
            // the work routine.
            worker.RunWorkerAsync(kbObject);
            return true;
        }
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            KBObject kbObj = e.Argument as KBObject;
            if (kbObj == null)
                return;

            if (kbObj.Dirty)
            {
                // A dirty object that fails validation stops here, so nothing is generated from
                // unsaved, invalid changes.
                if (!kbObj.Validate())
                    return;
                else
                    UIServices.DocumentManager.Save(false, kbObj);
            }
            // The last argument is false here and true in SynchronizationBotWork, which is the
            // only other difference between the two generator calls.
            if(CalroRaServices.IsBotGeneratorAvailable)
                CalroRaServices.BotGenerator.GenerateAsync(UIServices.KB.CurrentModel, kbObj, false);
        }
        private bool QuerySynchronizeBot(CommandData cmdData, ref CommandStatus status)
        {
            return GenericBotQuery(cmdData, ref status);
        }
        private bool HandleSynchronizeBot(CommandData commandData)
        {
            if (commandData.Context == null)
                return true;

            KBObject kbObject = KBObjectSelectionHelper.TryGetKBObjectFrom(commandData.Context);
            if (kbObject == null)
                return true;

            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += new DoWorkEventHandler(SynchronizationBotWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);

            worker.RunWorkerAsync(kbObject);
            return true;
        }
        private void SynchronizationBotWork(object sender, DoWorkEventArgs e)
        {
            KBObject kbObj = e.Argument as KBObject;
            if (kbObj == null)
                return;
            // Unlike Worker_DoWork, a dirty object is only saved and not generated, so generation
            // needs a second run once the object is clean.
            if (kbObj.Dirty)
            {
                if (kbObj.Validate())
                    UIServices.DocumentManager.Save(false, kbObj);
            }
            else
            {
                if (CalroRaServices.IsBotGeneratorAvailable)
                    CalroRaServices.BotGenerator.GenerateAsync(UIServices.KB.CurrentModel, kbObj, true);
            }
        }
        private bool GenericBotQuery(CommandData cmdData, ref CommandStatus status)
        {
            status.State = CommandState.Disabled;
            KBObject kbObject = KBObjectSelectionHelper.TryGetKBObjectFrom(cmdData.Context);
            // Enabled only when an object resolves and its Type equals this fixed GUID; any other
            // selection leaves the command disabled.
            status.State = (kbObject != null && kbObject.Type.Equals(Guid.Parse("{6a4853fc-1ca9-457e-a69f-292718c3f931}"))) ? CommandState.Enabled : CommandState.Disabled;
            return true;
        }
        /// <summary>
        /// Shared by both workers; it takes no action on completion.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {}
    }
}
