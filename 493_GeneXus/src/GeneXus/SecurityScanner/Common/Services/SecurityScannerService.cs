/*
 * Finds security commands in plugin assemblies, indexes them by rule code and runs the ones a plan
 * selects. Initialize loads every DLL in a folder and registers the commands declared by attribute
 * or produced by declared factories. Scan takes the plan's commands with their levels. It runs
 * model commands once against the model when environment checking is on; otherwise it walks the
 * query's objects, skipping whitelisted objects, test objects and those the plan disables. The
 * global STOP flag ends a scan early.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.Common.Objects;
using GeneXus.SecurityScanner.Common.Types;
using System.Linq;

namespace GeneXus.SecurityScanner.Common.Services
{
    /// <summary>
    /// GetForModel finds the registered service by this type's GUID, so this attribute is the
    /// lookup key.
    /// </summary>
    [Guid("75415573-606A-43DD-826B-2CB6BE7A070C")]
    public class SecurityScannerService : ISecurityScannerService
    {
        /// <summary>
        /// Maps each rule code to its commands in registration order; GetCommand returns only the
        /// first.
        /// </summary>
        private Dictionary<int, List<ISecurityCommand>> m_Commands = new Dictionary<int, List<ISecurityCommand>>();
        private Dictionary<string, RuleSet> m_RuleSets = new Dictionary<string, RuleSet>();

        /// <summary>
        /// Until this runs there are no commands, so GetCommand returns null and Scan does nothing.
        /// </summary>
        public void Initialize(string commandsFolder)
        {
            LoadCommands(commandsFolder);
        }

        /// <summary>
        /// Commands are created through their parameterless constructors. A declared type that is
        /// not a command or factory throws and ends loading, keeping whatever was registered before
        /// it.
        /// </summary>
        void LoadCommands(string commandsFolder)
        {
            foreach (string file in Directory.GetFiles(commandsFolder, "*.dll"))
            {
                var assembly = Assembly.LoadFrom(file);

                foreach (SecurityCommandAttribute attribute in TypeInformation.GetAttributes<SecurityCommandAttribute>(assembly))
                {
                    foreach (Type type in attribute.Types)
                    {
                        var command = Activator.CreateInstance(type) as ISecurityCommand;

                        if (command == null)
                        {
                            throw new Exception("The declared commands must implement ISecurityCommand interface");
                        }
                        RegisterSecurityCommand(command);
                    }
                }
                foreach (SecurityCommandFactoryAttribute attribute in TypeInformation.GetAttributes<SecurityCommandFactoryAttribute>(assembly))
                {
                    foreach (Type type in attribute.Types)
                    {
                        var factory = Activator.CreateInstance(type) as ISecurityCommandFactory;

                        if (factory == null)
                        {
                            throw new Exception("The declared factory must implement ISecurityCommandFactory interface");
                        }

                        foreach (ISecurityCommand command in factory.CreateCommands())
                        {
                            RegisterSecurityCommand(command);
                        }
                    }
                }
            }

        }
        public ISecurityCommand GetCommand(int code)
        {

            List<ISecurityCommand> commands;

            if (m_Commands.TryGetValue(code, out commands))
            {
                if (commands.Count > 0)
                {
                    return commands[0];
                }
            }
            return null;
        }

        /// <summary>
        /// Lazy: objects are fetched as Scan enumerates them, and Scan enumerates once per command.
        /// Without All, the branch below has no deduplication and no interface check, so one object
        /// can be scanned twice.
        /// </summary>
        IEnumerable<KBObject> RunQuery(KBObjectQuery query)

        {
            if (query.All)
            {
                foreach (KBObject obj in query.Model.Objects.GetAll())
                    if (!obj.IsInterface)
                        yield return obj;
            }
            else
            {
                if (query.Types.Count > 0)
                {
                    foreach (Guid type in query.Types)
                    {
                        foreach (KBObject obj in query.Model.Objects.GetAllEntities(type))
                            yield return obj;
                    }
                }
                if (query.Objects.Count > 0)
                {
                    foreach (KBObject obj in query.Objects)
                        yield return obj;
                }
            }


        }

        /// <summary>
        /// Appends, so several commands may share a code, and a command registered twice is kept
        /// twice.
        /// </summary>
        public void RegisterSecurityCommand(ISecurityCommand command)
        {
            List<ISecurityCommand> commands;

            if (!m_Commands.TryGetValue(command.Code, out commands))
            {
                commands = new List<ISecurityCommand>();
                m_Commands[command.Code] = commands;
            }
            commands.Add(command);
        }

        /// <summary>
        /// Commands whose level is None are skipped.
        /// </summary>
        public void Scan(KBObjectQuery query, SecurityScanPlan plan, IScannerOuput output)
        {
            foreach (ISecurityCommand command in GetCommandsFromPlan(plan))
            {
                if (command.Action != MessageLevel.None)
                {
                    if ((command is ISecurityModelCommand) && Global.CHECK_ENVIRONMENT)
                    {
                        if (plan.IsEnabled(command, query.Model))
                            ((ISecurityModelCommand)command).Do(query.Model, output);
                    }
                    else
                    {
                        // For each command, authorization filtering runs on every object up to and
                        // including the first one an object command actually runs on; after that
                        // it stops.
                        bool filterAuth = true;

                        foreach (KBObject obj in RunQuery(query))
                        {

                            if (filterAuth)
                                query.AuthorizationProcedure.Filter(obj, output, query.Model);

                            if (!(query.WhiteList.Filter(obj, command.Code)) && command.Action != MessageLevel.None && !TestObjectFilter(obj))
                            {
                                try
                                {
                                    if (plan.IsEnabled(command, obj) && (command is ISecurityObjectCommand))
                                    {
                                        if (filterAuth)
                                            filterAuth = false;

                                        // Checked before each object command runs; it returns from
                                        // the whole scan, so later commands do not run.
                                        if (Global.STOP)
                                        {
                                            return;
                                        }

                                        ((ISecurityObjectCommand)command).Do(obj, output);

                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failure on one object is handled, and the scan continues
                                    // with the next object.
                                    ExceptionManager.HandleException(ex);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// UITestSD, UnitTest and UITest objects are never scanned; type names compare
        /// case-insensitively.
        /// </summary>
        private bool TestObjectFilter(KBObject obj)
        {
            if (CompareStrings(obj.TypeName, "UITestSD") || CompareStrings(obj.TypeName, "UnitTest") || CompareStrings(obj.TypeName, "UITest"))
                return true;
            return false;
        }
        /// <summary>
        /// Null on either side gives false, so two nulls do not count as equal.
        /// </summary>
        public static bool CompareStrings(string one, string two)
        {
            return (one != null && two != null && string.Compare(one.ToLower(), two.ToLower(), true) == 0);
        }
        /// <summary>
        /// Walks sets and rules in order and returns each command once. A command's Action comes
        /// from the first rule that maps to it and is written onto the shared command instance, so
        /// it persists after the scan. Example: set A with rule 5 at Medium, then set B with rule 5
        /// at None, gives the code-5 command Medium. A rule code with no command is logged, not
        /// thrown.
        /// </summary>
        List<ISecurityCommand> GetCommandsFromPlan(SecurityScanPlan plan)
        {
            List<ISecurityCommand> commands = new List<ISecurityCommand>();

            foreach (RuleSet set in plan.Sets)
            {
                foreach (SecurityRule rule in set.Rules.Values)
                {
                    if (m_Commands.TryGetValue(rule.Code, out List<ISecurityCommand> listCommands))
                    {
                        listCommands.ForEach(command =>
                        {
                            if (!commands.Contains(command))
                            {
                                commands.Add(command);
                                command.Action = rule.Action;
                            }
                        });
                    }
                    else
                    {
                        ExceptionManager.LogException(new Exception(string.Format("Command not found for rule {0} in the engine, the command is declared by {1}", rule.Code, set.Name)));
                    }
                }

            }
            return commands;
        }
    }

}
