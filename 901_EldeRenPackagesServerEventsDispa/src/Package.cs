/*
 * Copies a tool configuration file into each knowledge base when it is published, and on each
 * commit sends the commit details to the external tools that configuration enables. The publish
 * handler copies the shared file from the assembly directory into the KB folder. The commit
 * handler reads that KB copy through Parser and caches the entries by KB location. For each
 * enabled entry it gets tool instances from ToolFactory, builds CommitData from the revision and
 * writes each tool's results to the output window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers.Guids;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Helpers.Assemblies;
using Jalnora.Common.Tracing;
using EldeRen.Server.Common;
using Microsoft.Practices.CompositeUI.EventBroker;
using Newtonsoft.Json.Linq;

namespace EldeRen.Packages.Server.EventsDispatcher
{
    public class Package : AbstractPackage, IGxPackageBL
    {
        private static readonly string CONFIG_FILENAME = "DevOpsExtensionConfig.txt";
        internal static readonly string LOG_MESSAGE_PREFIX = "EventsDispatcher:";

        /// <summary>
        /// Cache keyed by KB location, holding (assembly name, settings JSON text) pairs.
        /// GetExtensionConfigurations fills it and nothing clears it, so this instance does not
        /// reread a KB file after its first read.
        /// </summary>
        private Dictionary<string, List<Tuple<string, string>>> _configurations = new Dictionary<string, List<Tuple<string, string>>>();
        private static string _baseConfigPath;

        public override string Name => "EldeRen.Packages.Server.Events";

        private static string BaseConfigurationFilePath
        {
            get
            {
                // The path is built on first use from AssemblyHelper.GetAssemblyDirectory() and
                // the file name, then reused for every later call.
                if (string.IsNullOrEmpty(_baseConfigPath))
                {
                    _baseConfigPath = Path.Combine(AssemblyHelper.GetAssemblyDirectory(), CONFIG_FILENAME);
                }

                return _baseConfigPath;
            }
        }

        private static string GetKBConfigurationFilePath(string kbLocation)
        {
            return Path.Combine(kbLocation, CONFIG_FILENAME);
        }
		
        [EventSubscription("event://KnowledgeBase/AfterServerPublishKB")]
        private void OnAfterPublishKBObjects(object sender, ServerPublishKBEventArgs args)
        {
            try
            {
                string configPath = BaseConfigurationFilePath;

                // Without the shared file nothing is copied, and the KB gets no configuration from
                // this publish.
                if (!File.Exists(configPath))
                {
                    TraceManager.Error($"{LOG_MESSAGE_PREFIX} config file not found at {configPath}");
                    return;
                }
                string KBConfigPath = GetKBConfigurationFilePath(args.KB.Location);

                // File.Copy is called without the overwrite flag, so it does not replace a file
                // already in the KB folder.
                File.Copy(configPath, KBConfigPath);
                CommonServices.Output.AddLine($"{LOG_MESSAGE_PREFIX} KB successfully initialized.");
            }
            catch (ArgumentException e)
            {
                TraceManager.Error($"{LOG_MESSAGE_PREFIX} Error creating the configuration file" + e.Message);
            }
        }

        private IEnumerable<Tuple<string, string>> GetExtensionConfigurations(string kbLocation)
        {
            // A KB with no configuration file is cached as an empty list, so its commits run no
            // tools in this instance even if publish copies the file later.
            if (!_configurations.ContainsKey(kbLocation))
            {
                List<Tuple<string, string>> configurations = new List<Tuple<string, string>>();

                string configPath = GetKBConfigurationFilePath(kbLocation);
                if (File.Exists(configPath))
                {
                    configurations = new List<Tuple<string, string>>(Parser.ParseConfiguration(configPath));
                }

                _configurations[kbLocation] = configurations;
            }
            return _configurations[kbLocation];
        }

        [EventSubscription("event://KnowledgeBase/AfterServerCommit")]
        private void OnAfterCommitKBObjects(object sender, ServerAfterCommitArgs args)
        {

            try
            {
                // An ArgumentException from Parser or from a JSON lookup on this path reaches the
                // outer catch and stops work on the remaining entries for this commit.
                foreach (Tuple<string, string> configuration in GetExtensionConfigurations(args.KB.Location))
                {
                    // The compare ignores case, so "y" also enables an entry; Item2 is the entry's
                    // settings JSON, and the same text is passed to the tools.
                    if (string.Compare(JObject.Parse(configuration.Item2)["enable"].Value<string>(), "Y", true) == 0)
                    {
                        foreach (EldeRen.Server.ExternalTool.IExternalTool tool in ToolFactory.GetTools(configuration.Item1, configuration.Item2))
                        {
                            try
                            {
                                // The object names are rebuilt for every tool, inside the per-tool
                                // try, so an error here skips only that tool.
                                List<string> objectNames = GetObjectNames(args.Revision.Actions, args.Revision.Model);
                                string connectionString = args.Revision.UserName;
                                // The "s" format gives a sortable yyyy-MM-ddTHH:mm:ss string in
                                // UTC with no offset suffix.
                                String commitDateUTC = args.Revision.CommitDate.ToUniversalTime().ToString("s", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                                EldeRen.Server.ExternalTool.CommitData commitData = new EldeRen.Server.ExternalTool.CommitData(connectionString, commitDateUTC,
                                    args.KB.Name, args.Revision.RevisionId.ToString(), objectNames, args.Comments,
							args.KB.Models.Get(GuidHelper.XOR(args.Model.Guid, KBVersionHelper.MirrorModelGuid)).KBVersion.Name);
                                IEnumerable<EldeRen.Server.ExternalTool.Result> results = tool.CommitEvent(commitData);

                                foreach (EldeRen.Server.ExternalTool.Result result in results)
                                {
                                    // Code 200 prints each line of Description, trimmed, as normal
                                    // output. Code -1 prints nothing. Any other code prints
                                    // ShortDescription and Description as one warning.
                                    if (result.Code.Equals(200))
                                    {
                                        string[] sResults = result.Description.Split('\n');
                                        foreach (string line in sResults)
                                        {
                                            string resultLine = line.Trim();
                                            CommonServices.Output.AddLine(resultLine);
                                        }
                                    }
                                    else if (!result.Code.Equals(-1))
                                    {
                                        CommonServices.Output.AddWarningLine($"{result.ShortDescription} {result.Description}");
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                // Other exception types are caught here as well, but they produce
                                // no log or warning, and the loop goes on to the next tool.
                                if (e is ArgumentException || e is NullReferenceException)
                                {
                                    TraceManager.Error($"{LOG_MESSAGE_PREFIX} The processs has failed: {e.Message}");
                                    CommonServices.Output.AddWarningLine($"EventDispatcher Extension process failed. Ask the administrator to check the DorveLia.log for more information.");
                                    continue;
                                }
                            }
                        }
                    }
                }
            }
            catch (ArgumentException e)
            {
                // This message is shown once for the whole commit, and the exception text goes to
                // the trace at Info level.
                CommonServices.Output.AddWarningLine($"EventDispatcher Extension process failed. No valid information to be processed.");
                TraceManager.Info($"{LOG_MESSAGE_PREFIX} No information to be processed. {e.Message}");
            }
        }

        /// <summary>
        /// Each history action's Key is looked up in the given model, and actions whose object is
        /// not found add no name. The order of names follows the action list.
        /// </summary>
        private List<string> GetObjectNames(List<KBObjectHistory> actions, KBModel model)
        {
            List<string> objectNames = new List<string>();
            foreach (var item in actions)
            {
                var obj = KBObject.Get(model, item.Key);
                if (obj != null)
                {
                    objectNames.Add(obj.Name);
                }
            }
            return objectNames;
        }
    }
}
