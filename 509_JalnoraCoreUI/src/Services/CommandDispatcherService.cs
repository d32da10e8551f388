/*
 * Forwards command dispatch and status requests to the core environment and command manager. The
 * Dispatch overloads pass straight to CoreBase.Environment, and Invoke goes to the UI environment.
 * The GetCommandStatus overloads return null instead of throwing when no command manager exists.
 * The two package methods look up the command target registered for the package of an object's
 * type, then ask it to report on or run a command.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Core.UI.Services
{
    public class CommandDispatcherService : AbstractService, ICommandDispatcherService
    {
        public override Guid Id
        {
            get
            {
                return UIServicesGuid.SCommandDispatcherService;
            }
        }

        public void Dispatch(CommandKey key)
        {
            CoreBase.Environment.DispatchCommand(key);
        }
        public void Dispatch(CommandKey key, CommandData commandData)
        {
            CoreBase.Environment.DispatchCommand(key, commandData);
        }
        public void Dispatch(ICommandTarget target, CommandKey key)
        {
            CoreBase.Environment.DispatchCommand(target, key);
        }
        public void Dispatch(ICommandTarget target, CommandKey key, CommandData commandData)
        {
            CoreBase.Environment.DispatchCommand(target, key, commandData);
        }
        public object Invoke(Delegate method)
        {
            return UIServices.Environment.Invoke(method);
        }
        /// <summary>
        /// Returns false and leaves status untouched when the command manager, object, target
        /// manager or package is missing. An empty package id on the object's type falls back to
        /// the IxroRen package.
        /// </summary>
        public bool QueryObjectDefinedPackage(KBObject obj, CommandKey cmdKey, CommandData commandData, ref CommandStatus status)
        {
            // A false result covers both missing prerequisites and the package itself answering
            // false.
            if (CoreBase.CommandManager == null || obj == null)
                return false;
            if (CoreBase.CommandManager.TargetManager == null)
                return false;
            ICommandTarget package = CoreBase.CommandManager.TargetManager.GetPackage(obj.TypeDescriptor.Package.Id == Guid.Empty ? UIPackageGuid.IxroRen : obj.TypeDescriptor.Package.Id);
            if (package == null)
                return false;
            // The package may update status through the ref parameter. Its boolean answer is
            // returned unchanged.
            return package.QueryState(cmdKey, commandData, ref status);
        }
        /// <summary>
        /// Mirrors the query method but runs the command. Here an empty package id is passed to
        /// GetPackage as is, without the IxroRen fallback, so the outcome depends on what the
        /// target manager returns for Guid.Empty.
        /// </summary>
        public bool ExecObjectDefinedPackage(KBObject obj, CommandKey cmdKey, CommandData commandData)
        {
            if (CoreBase.CommandManager == null || obj == null)
                return false;
            if (CoreBase.CommandManager.TargetManager == null)
                return false;
            ICommandTarget package = CoreBase.CommandManager.TargetManager.GetPackage(obj.TypeDescriptor.Package.Id);
            if (package == null)
                return false;
            return package.Exec(cmdKey, commandData);
        }
        public CommandStatus GetCommandStatus(CommandKey cmdKey)
        {
            // Null instead of a default status signals that no command manager is available. The
            // collection overloads below do the same instead of returning an empty sequence.
            if (CoreBase.CommandManager == null)
                return null;
            return CoreBase.CommandManager.GetCommandStatus(cmdKey);
        }
        public CommandStatus GetCommandStatus(CommandKey cmdKey, bool forceQueryState)
        {
            if (CoreBase.CommandManager == null)
                return null;
            return CoreBase.CommandManager.GetCommandStatus(cmdKey, forceQueryState);
        }
        public IEnumerable<CommandStatus> GetCommandStatus(IEnumerable<CommandKey> cmdKeys)
        {
            if (CoreBase.CommandManager == null)
                return null;
            return CoreBase.CommandManager.GetCommandStatus(cmdKeys);
        }
        public IEnumerable<CommandStatus> GetCommandStatus(IEnumerable<CommandKey> cmdKeys, bool forceQueryState)
        {
            if (CoreBase.CommandManager == null)
                return null;
            return CoreBase.CommandManager.GetCommandStatus(cmdKeys, forceQueryState);
        }
    }
}
