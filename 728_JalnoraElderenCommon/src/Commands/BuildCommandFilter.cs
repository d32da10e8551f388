/*
 * Filters a build's command tree against a chosen command set and keeps a stored catalogue of the
 * command ids it has met, in the order they were met. Filter walks composite commands and fixed
 * containers recursively, adds or reorders ids in the shared static list s_Commands, and removes
 * leaf commands the set disables. That list is loaded lazily from a user setting on first use and
 * written back only by Flush. Command sets are parsed from and saved to a second user setting as
 * dot-separated fields joined by commas, and each save bumps CommandSetsRevision.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers;
using System.Collections.Concurrent;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Elderen.Common.Commands
{
    public class BuildCommandFilter
    {
        #region Constants

        private const string SUFFIX = "Command";
        private const string COMMANDS_SETTINGS_NAME = "CustomBuild.Commands";
        private const string SETS_SETTINGS_NAME = "CustomBuild.Sets";
        private const char COMMAND_SEPARATOR = ',';
        private const char DATA_SEPARATOR = '.';
        private const string YES = "1", NO = "0";
        #endregion

        #region Variables

        /// <summary>
        /// Passed to StringEscape both when saving and when loading, so the same table is used in
        /// each direction for stored names and descriptions.
        /// </summary>
        static readonly char[] ESCAPE_CHAR = new char[] { '#', COMMAND_SEPARATOR, 'c', DATA_SEPARATOR, 'p' };

        /// <summary>
        /// Starts at 1 and is incremented by every SaveCommandSet call; the value itself is not
        /// stored.
        /// </summary>
        public static int CommandSetsRevision { get; internal set; } = 1;

        #endregion

        #region Public Methods

        // Filter commands based on current command set.
        public static IGxCompositeCommand Filter(CommandSet set, IGxCompositeCommand command)
        {
            // Ensures s_Commands exists before FilterCommands reads and edits it.
            CheckDataLoaded();
            // lastIndex is the catalogue position of the most recently visited command; -1 means
            // none yet, so a first new id is inserted at position 0.
            int lastIndex = -1;
            FilterCommands(set, command, ref lastIndex);
            // The tree is changed in place, so the returned object is the one passed in.
            return command;
        }

        public static IEnumerable<CommandData> Commands
        {
            get
            {
                CheckDataLoaded();
                // Returns the live catalogue list itself, so later filtering or IsEnabled calls
                // change what a caller sees.
                return s_Commands;
            }
        }

        /// <summary>
        /// Recursive step of Filter: descends into composite commands and into every composite held
        /// by a fixed container, and treats anything else as a leaf whose id is recorded in
        /// s_Commands and whose removal the set decides. lastIndex is shared by ref across all
        /// levels, so the catalogue follows the order leaves are visited across the whole tree.
        /// </summary>
        private static void FilterCommands(CommandSet set, IGxCompositeCommand parent, ref int lastIndex)
        {
            // Removals are collected and applied after the loop so parent.Commands is not changed
            // while it is being enumerated.
            IList<IGxCommand> toRemove = new List<IGxCommand>();

            foreach (IGxCommand itor in parent.Commands)
            {
                IGxCompositeCommand compositeCommandItor = itor as IGxCompositeCommand;
                if (compositeCommandItor != null)
                {
                    FilterCommands(set, compositeCommandItor, ref lastIndex);
                }
                else
                {
                    IGxFixedCommandContainer container = itor as IGxFixedCommandContainer;
                    if (container != null)
                    {
                        foreach (IGxCompositeCommand innerChildCommand in container.Commands)
                        {
                            FilterCommands(set, innerChildCommand, ref lastIndex);
                        }
                    }
                    else
                    {
                        string id = GetCommandId(itor);
                        IGxCommandDescription commandDescription = itor as IGxCommandDescription;
                        // Commands exposing IGxCommandDescription get "Name - Description", or
                        // just Name when the description is empty; others get the id in
                        // parentheses.
                        string description = commandDescription == null ? GetCommandDescription(id) : GetCommandDescription(commandDescription);
                        // Only commands that do not implement IGXCommandRequired count as
                        // mandatory here; only those are kept in the catalogue and only those can
                        // be removed by the set.
                        bool isMandatory = !(itor is IGXCommandRequired);
                        int index = 0;
                        // index ends at the matching entry's position, or at s_Commands.Count when
                        // no entry matches, which is how the check below detects a new id.
                        foreach (CommandData data in s_Commands)
                        {
                            if (id.Equals(data.Id))
                            {
                                if (isMandatory)
                                {
                                    // Actualizar la description
                                    data.Description = description;
                                    // An entry found before the last visited command is moved to
                                    // lastIndex. Example: catalogue [A, B, C], leaves visited C
                                    // then A: C sets lastIndex to 2; A at 0 is removed and
                                    // reinserted at 2, giving [B, C, A].
                                    if (index < lastIndex)
                                    {
                                        //Si no está al final
                                        s_Commands.Remove(data);
                                        s_Commands.Insert(lastIndex, data);
                                    }
                                    else
                                    {
                                        // The entry already sits at or past lastIndex, so it
                                        // becomes the new reference point.
                                        lastIndex = index;
                                    }
                                }
                                else
                                {
                                    // Si el comando no es mandatorio, lo quito de la lista, así no lo añado.
                                    s_Commands.Remove(data);
                                }
                                // Leaving here is needed because the list was just modified, so
                                // its enumeration must not go on.
                                break;
                            }
                            index++;
                        }

                        if (isMandatory)
                        {
                            // Not found: the id is inserted right after the last visited command
                            // and lastIndex advances; with lastIndex 2 a new id D goes to position
                            // 3.
                            if (index >= s_Commands.Count)
                            {
                                s_Commands.Insert(++lastIndex, new CommandData(id, description));
                            }

                            // A null set keeps every command.
                            if (set != null && !set.IsEnabled(id))
                            {
                                toRemove.Add(itor);
                            }
                        }
                    }
                }
            }

            foreach (IGxCommand r in toRemove)
            {
                parent.RemoveCommand(r);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// The id is the short type name without namespace, minus a trailing "Command":
        /// CompileCommand gives Compile, while a type named Foo stays Foo.
        /// </summary>
        private static string GetCommandId(IGxCommand command)
        {
            string fullName = command.GetType().Name;
            if (fullName.EndsWith(SUFFIX))
            {
                fullName = fullName.Remove(fullName.Length - SUFFIX.Length);
            }
            return fullName;
        }

        private static string GetCommandDescription(string commandId)
        {
            // Fallback description: id Compile becomes "(Compile)".
            return string.Concat("(", commandId, ")");
        }

        private static string GetCommandDescription(IGxCommandDescription commandDescription)
        {
            if (string.IsNullOrEmpty(commandDescription.Description))
            {
                return commandDescription.Name;
            }
            return commandDescription.Name + " - " + commandDescription.Description;
        }

        /// <summary>
        /// Replaces any entry for id with a fresh one placed at the start (before) or at the end of
        /// the catalogue, then reports whether set enables the id; a null set counts as enabled.
        /// </summary>
        public static bool IsEnabled(CommandSet set, string id, string description, bool before = false)
        {
            CommandData data;
            data = s_Commands.FirstOrDefault(d => id.Equals(d.Id));
            s_Commands.Remove(data);
            data = new CommandData(id, description);
            if (before)
                s_Commands.Insert(0, data);
            else
                s_Commands.Add(data);
            return set?.IsEnabled(id) ?? true;
        }

        /// <summary>
        /// Lazily yields the catalogue, then any exception ids of the set that the catalogue lacks,
        /// each with a parenthesised description. commandSet must not be null, and NotDefaultEnable
        /// is read only after the whole catalogue has been yielded.
        /// </summary>
        internal static IEnumerable<CommandData> GetCommandsFor(CommandSet commandSet)
        {
            HashSet<string> idSet = new HashSet<string>();
            foreach (var d in Commands)
            {
                idSet.Add(d.Id);
                yield return d;
            }
            if (commandSet.NotDefaultEnable != null)
            {
                foreach (string id in commandSet.NotDefaultEnable)
                {
                    if (!idSet.Contains(id))
                        yield return new CommandData(id, GetCommandDescription(id));
                }
            }
        }

        public static CommandSet GetCommandSetByName(string name)
        {
            // Rereads the setting on every call; names match ignoring case, and null is returned
            // when none matches.
            return LoadCommandSets().FirstOrDefault(s => StringComparer.OrdinalIgnoreCase.Equals(s.Name, name));
        }

        #endregion

        #region Serialization

        private static IList<CommandData> s_Commands;

        /// <summary>
        /// Loads only once: after the first call s_Commands is non-null even if the setting was
        /// empty, so later calls return at once without rereading it.
        /// </summary>
        private static void CheckDataLoaded()
        {
            if (s_Commands != null)
            {
                return;
            }
            s_Commands = new List<CommandData>();
            string commands = ConfigurationHelper.GetUserSetting(COMMANDS_SETTINGS_NAME, null);
            if (!String.IsNullOrEmpty(commands))
            {
                // The stored format is id.description entries joined by commas; an entry with no
                // description part gets the parenthesised fallback.
                var idsAndDesc = commands.Split(COMMAND_SEPARATOR);
                foreach (string idAndDesc in idsAndDesc)
                {
                    var arr = idAndDesc.Split(DATA_SEPARATOR);
                    string id = arr[0];
                    string desc = arr.Length > 1 ? StringEscape.Unescape(arr[1], ESCAPE_CHAR) : GetCommandDescription(id);
                    s_Commands.Add(new CommandData(id, desc));
                }
            }
        }

        /// <summary>
        /// Writes the catalogue back to the user setting and does nothing if it was never loaded.
        /// Entries whose description equals their id are left out.
        /// </summary>
        public static void Flush()
        {
            if (s_Commands == null)
            {
                return;
            }
            var toSave = new List<string>();
            foreach (CommandData data in s_Commands)
            {
                if (!data.Id.Equals(data.Description))
                {
                    string idAndDesc = string.Join(DATA_SEPARATOR.ToString(), data.Id, StringEscape.Escape(data.Description, ESCAPE_CHAR));
                    toSave.Add(idAndDesc);
                }
            }
            // An empty catalogue saves an empty string, which CheckDataLoaded reads back as no
            // commands.
            string commands = string.Join(COMMAND_SEPARATOR.ToString(), toSave);
            ConfigurationHelper.SetUserSetting(COMMANDS_SETTINGS_NAME, commands);
        }

        /// <summary>
        /// Each comma-separated set is name.scope.default.id1.id2… A missing or unparsable scope
        /// becomes BuildAll, a missing default becomes true, and the fields after the third fill
        /// NotDefaultEnable. Example: "Fast.2.0.Compile" gives Scope Build, DefaultEnable false and
        /// exceptions {Compile}. The environment variable is read only when the user setting is
        /// empty, and a new list is built on each call.
        /// </summary>
        public static IEnumerable<CommandSet> LoadCommandSets()
        {
            var commandSets = new List<CommandSet>();
            string setDesc = ConfigurationHelper.GetUserSetting(SETS_SETTINGS_NAME, null);
            if (string.IsNullOrEmpty(setDesc))
            {
                setDesc = Environment.GetEnvironmentVariable("GX_CUSTOM_BUILD_SETS");
            }
            if (!string.IsNullOrEmpty(setDesc))
            {
                var listDesc = setDesc.Split(COMMAND_SEPARATOR);
                foreach (string desc in listDesc)
                {
                    var words = desc.Split(DATA_SEPARATOR);
                    commandSets.Add(new CommandSet()
                    {
                        Name = StringEscape.Unescape(words[0], ESCAPE_CHAR),
                        Scope = words.Length > 1 && int.TryParse(words[1], out int scope) ? (Scope)scope : Scope.BuildAll,
                        DefaultEnable = words.Length > 2 ? words[2].Equals(YES) : true,
                        NotDefaultEnable = words.Length > 3 ? new HashSet<string>(words.Skip(3)) : null
                    });
                }
            }
            return commandSets;
        }

        public static void SaveCommandSet(IEnumerable<CommandSet> list)
        {
            List<string> toSave = new List<string>();
            foreach (CommandSet s in list)
            {
                List<string> descOfSets = new List<string>()
                {
                    StringEscape.Escape(s.Name, ESCAPE_CHAR), ((int)s.Scope).ToString(), s.DefaultEnable ? YES : NO
                };
                // Exception ids are appended as they are, without escaping, which matches
                // LoadCommandSets not unescaping them.
                if (s.NotDefaultEnable?.Count > 0)
                {
                    foreach (string id in s.NotDefaultEnable)
                    {
                        descOfSets.Add(id);
                    }
                }
                toSave.Add(string.Join(DATA_SEPARATOR.ToString(), descOfSets));
            }
            string setDesc = string.Join(COMMAND_SEPARATOR.ToString(), toSave);
            ConfigurationHelper.SetUserSetting(SETS_SETTINGS_NAME, setDesc);
            ++CommandSetsRevision;
        }

        #endregion

        /// <summary>
        /// Stored by integer value in the sets setting, so the order of these members defines what
        /// saved numbers mean.
        /// </summary>
        public enum Scope
        {
            BuildAll,
            RebuildAll,
            Build,
            Rebuild,
            BuildWithThisOnly,
            Run,
            RunWithThisOnly
        }

        /// <summary>
        /// A catalogue entry; its fields are mutable because FilterCommands rewrites Description in
        /// place.
        /// </summary>
        public class CommandData
        {
            public string Id;
            public string Description;
            public CommandData(string id, string description)
            {
                Id = id;
                Description = description;
            }
        }

        /// <summary>
        /// A named selection of commands: DefaultEnable is the state of every command, and
        /// NotDefaultEnable holds the ids whose state is the opposite.
        /// </summary>
        public class CommandSet
        {
            public string Name;
            public Scope Scope;
            public bool DefaultEnable = true;
            public HashSet<string> NotDefaultEnable;
            public bool IsEnabled(string commandId)
            {
                // ! contains (Falso)  |  default (Verdadero)      | Final
                //-------------------------------------------------------------
                //     0                         0                     0
                //     0                         1                     1
                //     1                         0                     1
                //     1                         1                     0
                if (NotDefaultEnable?.Contains(commandId) == true) {
                    return !DefaultEnable;
                }
                return DefaultEnable;
            }
            /// <summary>
            /// Keeps NotDefaultEnable limited to real exceptions: setting a command to the default
            /// state removes its id, and setting it to the opposite adds the id once.
            /// </summary>
            public void SetEnabled(string commandId, bool enabled)
            {
                if (NotDefaultEnable == null)
                    NotDefaultEnable = new HashSet<string>();
                if (DefaultEnable == enabled)
                {
                    NotDefaultEnable.Remove(commandId);
                    return;
                }
                if (!NotDefaultEnable.Contains(commandId))
                    NotDefaultEnable.Add(commandId);
            }
            /// <summary>
            /// Puts every command in one state by dropping all exceptions.
            /// </summary>
            public void SetAllEnabled(bool enabled)
            {
                DefaultEnable = enabled;
                NotDefaultEnable = null;
            }
            /// <summary>
            /// True only for the two whole-build scopes.
            /// </summary>
            public bool IsScopeAll()
            {
                return this.Scope == Scope.BuildAll || this.Scope == Scope.RebuildAll;
            }
            /// <summary>
            /// Maps the scope to build flags. BuildWithThisOnly and any number outside the enum
            /// give None, and the two Run scopes add Execute.
            /// </summary>
            public BuildOptions CustomBuildOptions 
            {
                get
                {
                    switch (this.Scope)
                    {
                        case Scope.BuildAll:
                            return BuildOptions.BuildCalled | BuildOptions.CompileMains | BuildOptions.ContinueOnErrorSpecification | BuildOptions.ContinueOnErrorGeneration | BuildOptions.ContinueOnErrorCompilation;
                        case Scope.RebuildAll:
                            return BuildOptions.BuildCalled | BuildOptions.Rebuild | BuildOptions.CompileMains | BuildOptions.ContinueOnErrorSpecification | BuildOptions.ContinueOnErrorGeneration | BuildOptions.ContinueOnErrorCompilation;
                        case Scope.Build:
                            return BuildOptions.BuildCalled;
                        case Scope.Rebuild:
                            return BuildOptions.BuildCalled | BuildOptions.Rebuild;
                        case Scope.BuildWithThisOnly:
                            return BuildOptions.None;
                        case Scope.Run:
                            return BuildOptions.BuildCalled | BuildOptions.ContinueOnErrorGeneration | BuildOptions.Execute;
                        case Scope.RunWithThisOnly:
                            return BuildOptions.ContinueOnErrorGeneration | BuildOptions.Execute;
                        default:
                            return BuildOptions.None;
                    }
                }
            }
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
