/*
 * Resolves context-sensitive help requests to a page and opens it, and forwards full-text search
 * to HelpSearcher. A single instance, created on first use of Provider, starts background indexing
 * through HelpIndexer. Help() loads a Mapping on first use from the *.mapping files in the
 * packages Help folder, reading CoreHelp.mapping first, and expands keyword targets through each
 * file's HelpLoadingContext templates or base URL. It then matches the current help context's
 * keywords and filters against that mapping, falls back to the start page, and launches the
 * result. For local URLs with a fragment, it runs the registered open command directly.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Architecture.Common.Mapping.Definition;
using System.IO;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Core.UI.Services;
using Jalnora.Common.Controls.Basic;
using System.Windows.Forms;
using Jalnora.Common.Exceptions;
using Jalnora.Core.UI.Resources;
using System.Diagnostics;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Framework.Help;
using Microsoft.Win32;

namespace Jalnora.Core.UI.Help
{
    public class HelpManager
    {
        /// <summary>
        /// Created on first access through Provider and never reset.
        /// </summary>
        private static HelpManager m_Manager;
        /// <summary>
        /// Null until the first Help() call and after InvalidateMappingCache; LoadMapping rebuilds
        /// it.
        /// </summary>
        private Mapping m_mapping;
        /// <summary>
        /// Set by LoadMapping through DebugMode, so it reflects the marker file as it was at the
        /// last mapping load.
        /// </summary>
        private bool m_debugMode;
        private HelpIndexer m_indexer;

        /// <summary>
        /// Holds one mapping file's base URL and page templates, and turns a template-type keyword
        /// map into a full URI.
        /// </summary>
        private class HelpLoadingContext
        {
            private HelpLoadingContext(string baseUrl, HelpSettings.HelpLoadingOption option, string localTemplate, string urlTemplate)
            {
                BaseUrl = baseUrl;
                // UrlSeparator is set only for a local base URL with no trailing separator;
                // otherwise it stays null, which string.Format renders as empty. A base of C:\Help
                // gets the directory separator, while C:\Help\ gets nothing.
                if (!string.IsNullOrEmpty(baseUrl))
                {
                    if (PathHelper.IsLocal(baseUrl))
                    {
                        if (baseUrl[baseUrl.Length - 1] != Path.DirectorySeparatorChar)
                        {
                            UrlSeparator = Path.DirectorySeparatorChar.ToString();
                        }
                    }
                }
                Option = option;
                DefaultTemplate = localTemplate;
                OnlineTemplate = urlTemplate;
                // The online template replaces the local one when no local template is configured,
                // or when the option is OnlyOnline and an online template exists.
                if (string.IsNullOrEmpty(DefaultTemplate)
                    || (option == HelpSettings.HelpLoadingOption.OnlyOnline && !string.IsNullOrEmpty(urlTemplate)))
                    DefaultTemplate = OnlineTemplate;
                HasTemplate = !string.IsNullOrEmpty(DefaultTemplate);
            }

            /// <summary>
            /// Takes the loading option and both templates from the global HelpSettings.
            /// </summary>
            public HelpLoadingContext(string baseUrl)
                : this(baseUrl, HelpSettings.Settings.LoadContent, HelpSettings.Settings.GetDocTemplate(HelpSettings.HelpLoadingOption.OnlyLocal), HelpSettings.Settings.GetDocTemplate(HelpSettings.HelpLoadingOption.OnlyOnline))
            {
            }

            public string BaseUrl { get; private set; }
            private string UrlSeparator { get; set; }
            public HelpSettings.HelpLoadingOption Option { get; private set; }
            public string DefaultTemplate { get; private set; }
            public string OnlineTemplate { get; private set; }
            public bool HasTemplate { get; private set; }

            /// <summary>
            /// The placeholders are {0} for the page key, {1} for the base URL and {2} for the
            /// separator. A template {1}{2}{0}.htm with base C:\Help and key intro gives
            /// C:\Help\intro.htm.
            /// </summary>
            public string GetValidUri(string pageKey)
            {
                string uri = string.Format(DefaultTemplate, pageKey, BaseUrl, UrlSeparator);
                // Under LocalAndOnline, a local page that isn't on disk switches to the online
                // template, which gets no separator.
                if (Option == HelpSettings.HelpLoadingOption.LocalAndOnline && !File.Exists(HelpSettings.Settings.GetLocalFullPath(uri)))
                {
                    uri = string.Format(OnlineTemplate, pageKey, BaseUrl, null);
                }
                return uri;
            }
        }

        /// <summary>
        /// Index() builds only when no complete index exists, and returns at once because the work
        /// runs in the background.
        /// </summary>
        private HelpManager()
        {
            m_indexer = new HelpIndexer();
            m_indexer.Index();
        }

        /// <summary>
        /// The first access creates the instance, which also starts the background indexing.
        /// </summary>
        public static HelpManager Provider
        {
            get
            {
                if (m_Manager == null)
                    m_Manager = new HelpManager();

                return m_Manager;
            }
        }

        internal HelpIndexer Indexer
        {
            get
            {
                return m_indexer;
            }
        }

        /// <summary>
        /// An iterator, so nothing runs until the caller enumerates, including HelpSearcher.Search
        /// and any HelpIndexNotFound it throws. A null request, null text or whitespace-only text
        /// yields no results.
        /// </summary>
        public IEnumerable<IHelpSearchResult> Search(IHelpSearchRequest request)
        {
            if (request == null || request.Text == null || String.IsNullOrEmpty(request.Text.Trim()))
                yield break;

            IEnumerable<IHelpSearchResult> result = HelpSearcher.Search(request);
            foreach (IHelpSearchResult item in result)
            {
                yield return item;
            }
        }

        private bool DebugMode()
        {
            // Debug mode is on only when this marker file exists under the startup folder's
            // Packages\Help.
            string debugFlagFile = Path.Combine(PathHelper.StartupPath, "Packages\\Help\\Help.DebugMode");
            bool debugMode = File.Exists(debugFlagFile);

            //generate debug file if enabled
            if (debugMode && File.Exists(debugFlagFile + ".xml"))
            {
                // The XML dump is written only when the .xml file already exists next to the
                // marker. It lists each package's id and name, its command ids, its object
                // descriptors with their part ids, and its part descriptors.
                try
                {
                    System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
                    settings.Indent = true;
                    System.Xml.XmlWriter xw = System.Xml.XmlWriter.Create(File.OpenWrite(debugFlagFile + ".xml"), settings);

                    xw.WriteStartElement("Packages");
                    foreach (Jalnora.Architecture.Common.Packages.IGxPackage package in Jalnora.Architecture.Common.Packages.PackageManager.Manager.Packages)
                    {
                        xw.WriteStartElement("Package");
                        xw.WriteElementString("Id", package.Id.ToString());
                        xw.WriteElementString("Name", package.Name);
                        Jalnora.Packages.Definition.Package def = package.GetPackageDeclarations();
                        if (def != null)
                        {
                            if (def.Commands != null && def.Commands.Length > 0)
                            {
                                xw.WriteStartElement("Commands");
                                foreach (Jalnora.Packages.Definition.CommandDefinition command in def.Commands)
                                {
                                    xw.WriteElementString("Command", command.id);
                                }
                                xw.WriteEndElement();
                            }
                        }
                        var provider = package.GetObjectTypeProvider();
                        if (provider != null)
                        {
                            xw.WriteStartElement("Objects");
                            foreach (Jalnora.Architecture.Common.Descriptors.KBObjectDescriptor obj in provider.GetKBObjectDescriptors())
                            {
                                xw.WriteStartElement("Object");

                                xw.WriteElementString("Id", obj.Id.ToString());
                                xw.WriteElementString("Name", obj.Name);
                                xw.WriteStartElement("Parts");

                                foreach (Guid partId in obj.Parts)
                                {
                                    xw.WriteElementString("Part", partId.ToString());
                                }
                                xw.WriteEndElement();

                                xw.WriteEndElement();
                            }
                            xw.WriteEndElement();
                        }

                        var parts = package.GetObjectPartTypeProvider();
                        if (parts != null)
                        {
                            xw.WriteStartElement("Parts");
                            foreach (Jalnora.Architecture.Common.Descriptors.KBObjectPartDescriptor obj in parts.GetKBObjectPartDescriptors())
                            {
                                xw.WriteStartElement("Part");
                                xw.WriteElementString("Id", obj.Id.ToString());
                                xw.WriteElementString("Name", obj.Name);
                                xw.WriteEndElement();
                            }
                            xw.WriteEndElement();
                        }


                        xw.WriteEndElement();
                    }
                    xw.WriteEndElement();

                    xw.Close();
                }
                catch (Exception ex)
                {
                    // A failed dump is only logged; debug mode is still reported as on.
                    ExceptionManager.LogException(ex);
                }
            }

            return debugMode;
        }

        /// <summary>
        /// Makes the next Help() call reread all mapping files and check debug mode again.
        /// </summary>
        internal void InvalidateMappingCache()
        {
            m_mapping = null;
        }

        /// <summary>
        /// Errors while resolving the context go to ExceptionManager. A failed launch is only
        /// logged and reported in the output window.
        /// </summary>
        public void Help()
        {
            if (m_mapping == null)
                m_mapping = LoadMapping();

            try
            {
                // Uses the context of the registered help service. If that service is not a
                // HelpService, the member access throws and the outer catch handles it.
                HelpContext context = ((UIServices.Help as HelpService).Context);

                Keyword matchedKeyword = null;

                // Keywords are tried in order, and the first one with any match wins. For each
                // keyword the context filters are tried first, going from filter name to filter
                // value to keyword under that value. The global keyword table is used only if no
                // filter yields the keyword. For keyword k with filter type=x,
                // Filters[type].Values[x].Keywords[k] is found before Keywords[k].
                foreach (string keyword in context.FKeywords)
                {
                    foreach (KeyValuePair<string, string> filter in context.Filters)
                    {
                        Filter helpFilter;
                        if (m_mapping.Filters.TryGetValue(filter.Key, out helpFilter))
                        {
                            Filter.Value valueOfFilter;
                            if (helpFilter.Values.TryGetValue(filter.Value, out valueOfFilter))
                            {
                                if (valueOfFilter.Keywords.TryGetValue(keyword, out matchedKeyword))
                                    break;
                            }
                        }
                    }

                    if (matchedKeyword == null)
                        m_mapping.Keywords.TryGetValue(keyword, out matchedKeyword);

                    if (matchedKeyword != null)
                        break;
                }

                //debugging help context
                if (m_debugMode)
                {
                    // In debug mode a message box lists the context keywords and filters, and the
                    // matched keyword with its target, before the page opens.
                    StringBuilder contextasstr = new StringBuilder();
                    contextasstr.AppendLine("Keywords:");
                    foreach (string keyword in context.FKeywords)
                    {
                        contextasstr.AppendLine("\t" + keyword);
                    }
                    contextasstr.AppendLine("Filters:");
                    foreach (KeyValuePair<string, string> filter in context.Filters)
                        contextasstr.AppendLine(string.Format("\t{0}={1}", filter.Key, filter.Value));
                    contextasstr.AppendLine("Matched keyword:");
                    if (matchedKeyword == null)
                        contextasstr.Append("(None)");
                    else
                    {
                        contextasstr.AppendLine(matchedKeyword.Name);
                        contextasstr.Append(matchedKeyword.Map);
                    }

                    StandardMessageBox.Show(contextasstr.ToString(), "Help context",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Without a matched keyword the configured start page opens. Either way the target
                // is resolved through GetLocalFullPath.
                string helpFileName = HelpSettings.Settings.GetLocalFullPath(matchedKeyword == null ? HelpSettings.Settings.GetStartPage() : matchedKeyword.Map);

                ProcessStartInfo processStartInfo = null;

                // Anything thrown while building the URI or reading the registry is swallowed, and
                // the plain shell launch below is used instead.
                try
                {
                    Uri url = new Uri(helpFileName);
                    if (url.IsFile)
                    {
                        // Major version 6 and above means Vista or a later Windows version. Only
                        // there is the URI rebuilt and the fragment path taken.
                        bool is_vista_or_higher = (Environment.OSVersion.Version.Major >= 6);

                        if (!helpFileName.StartsWith("file://", StringComparison.InvariantCultureIgnoreCase))
                        {
                            helpFileName = "file:///" + helpFileName;

                            if (is_vista_or_higher)
                                url = new Uri(helpFileName);
                        }

                        // For a file URL with a fragment, the page is started through the command
                        // registered for its file extension instead of through the shell.
                        if (is_vista_or_higher && !String.IsNullOrEmpty(url.Fragment))
                        {
                            string extension = Path.GetExtension(url.AbsolutePath);

                            if (!String.IsNullOrEmpty(extension))
                            {
                                string command = null;

                                // The per-user Explorer choice is tried first: its Progid value,
                                // then that Progid's shell\open\command default value under
                                // HKEY_CLASSES_ROOT.
                                RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                                    @"Software\Microsoft\Windows\CurrentVersion\Explorer\FileExts\" + extension + @"\UserChoice");

                                if (registryKey != null)
                                {
                                    string assocProgID = registryKey.GetValue("Progid") as string;
                                    if (!String.IsNullOrEmpty(assocProgID))
                                    {
                                        registryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(assocProgID + @"\shell\open\command");
                                        if (registryKey != null)
                                        {
                                            command = registryKey.GetValue(String.Empty) as string;
                                        }
                                    }
                                }

                                if (String.IsNullOrEmpty(command))
                                {
                                    // Falls back to the open command registered directly on the
                                    // extension under HKEY_CLASSES_ROOT.
                                    registryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(extension + @"\shell\open\command");
                                    if (registryKey != null)
                                    {
                                        command = registryKey.GetValue(String.Empty) as string;
                                    }
                                }

                                if (!String.IsNullOrEmpty(command))
                                {
                                    // A %1 placeholder is replaced by the quoted URL; a command
                                    // without one gets the quoted URL appended.
                                    if (command.Contains("%1"))
                                        processStartInfo = new ProcessStartInfo(command.Replace("%1", "\"" + helpFileName + "\""));
                                    else
                                        processStartInfo = new ProcessStartInfo(command + " \"" + helpFileName + "\"");

                                    // Runs the built command without going through the shell.
                                    processStartInfo.UseShellExecute = false;
                                }
                            }
                        }
                    }
                }
                catch
                { }

                try
                {
                    // Without a registered command, the quoted file name or URL goes to the shell,
                    // which opens it with its default handler.
                    if (processStartInfo != null)
                        Process.Start(processStartInfo);
                    else
                        Process.Start("\"" + helpFileName + "\"");
                }
                catch (Exception ex)
                {
                    // A launch failure is logged and reported as an error line naming the target
                    // in the output window.
                    ExceptionManager.LogException(ex);
                    CommonServices.Output.AddErrorLine(Messages.FormatCannotShowHelp(helpFileName));
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException(ex);
            }
        }

        /// <summary>
        /// Always returns a Mapping. It is empty when the Help folder or the mapping files are
        /// missing, and a loading error goes to ExceptionManager while keeping whatever was merged
        /// so far.
        /// </summary>
        private Mapping LoadMapping()
        {
            Mapping map = new Mapping();

            try
            {
                m_debugMode = DebugMode();
                string mapPath = Path.Combine(PathHelper.PackagesPath, "Help");
                if (!Directory.Exists(mapPath))
                    return map;

                string[] mapFiles = Directory.GetFiles(mapPath, "*.mapping");
                if (mapFiles == null)
                    return map;

                if (mapFiles.Length <= 0)
                    return map;

                // AddMappingDefinition keeps the first entry for each keyword, so loading
                // CoreHelp.mapping first gives its keywords precedence over same-named ones in
                // other files.
                string coreMapFile = Path.Combine(mapPath, "CoreHelp.mapping");
                if (File.Exists(coreMapFile))
                {
                    //no package has not been loaded yet, inorder to determine the location of the help files we need to read the CoreHelp.mapping
                    //then we can read the other mapping files
                    AddMappingDefinition(coreMapFile, map);
                }

                foreach (string mapFile in mapFiles)
                {
                    // Skips the core file, which is already loaded, comparing paths without regard
                    // to case.
                    if (!string.Equals(coreMapFile, mapFile, StringComparison.InvariantCultureIgnoreCase))
                    {
                        AddMappingDefinition(mapFile, map);
                    }
                }


            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException(ex);
            }

            return map;
        }

        /// <summary>
        /// Merges one mapping file into map. If CreateFrom returns false nothing is added, and an
        /// exception goes to ExceptionManager, leaving what was merged before it.
        /// </summary>
        private void AddMappingDefinition(string mapFilePath, Mapping map)
        {
            try
            {
                Jalnora.Architecture.Common.Mapping.Definition.Mapping mappingDef;
                if (Builder.CreateFrom(mapFilePath, out mappingDef))
                {
                    // Templates and base URL come from this file alone, so each mapping file
                    // resolves its own relative targets.
                    HelpLoadingContext context = new HelpLoadingContext(mappingDef.baseUrl);

                    if (mappingDef.Keyword != null)
                    {
                        //load only if the keyword itsn't exist already in the dictionary
                        foreach (var mapKeyword in mappingDef.Keyword)
                        {
                            // Entries with an empty name or map are ignored. Names are lower-cased
                            // before use as keys.
                            if (!string.IsNullOrEmpty(mapKeyword.name) && !string.IsNullOrEmpty(mapKeyword.map))
                            {
                                string key = mapKeyword.name.ToLowerInvariant();
                                if (!map.Keywords.ContainsKey(key))
                                {
                                    string fullPath = mapKeyword.map;
                                    // A Template-type map expands through GetValidUri when a
                                    // template exists. Otherwise a non-empty base URL is joined
                                    // with Path.Combine, which returns the map unchanged if it is
                                    // rooted. Otherwise the map is used as written.
                                    if (mapKeyword.mapType == KeywordMapType.Template
                                        && context.HasTemplate)
                                    {
                                        fullPath = context.GetValidUri(fullPath);
                                    }
                                    else if (!string.IsNullOrEmpty(mappingDef.baseUrl))
                                    {
                                        fullPath = Path.Combine(mappingDef.baseUrl, mapKeyword.map);
                                    }

                                    map.Keywords.Add(key, new Keyword(key, fullPath));
                                }
                            }
                        }
                    }

                    if (mappingDef.Filter != null)
                    {
                        foreach (var mapFilter in mappingDef.Filter)
                        {
                            if (!string.IsNullOrEmpty(mapFilter.name))
                            {
                                string filterKey = mapFilter.name.ToLowerInvariant();
                                Filter filter;
                                // Filters and their values merge across files: an existing entry
                                // is reused and only new keywords are added to it.
                                if (!map.Filters.TryGetValue(filterKey, out filter))
                                    filter = new Filter(filterKey);

                                foreach (var mapFilteValue in mapFilter.Value)
                                {
                                    if (!string.IsNullOrEmpty(mapFilteValue.name))
                                    {
                                        string valueKey = mapFilteValue.name.ToLowerInvariant();
                                        Filter.Value value;
                                        if (!filter.Values.TryGetValue(valueKey, out value))
                                            value = new Filter.Value(valueKey);

                                        foreach (var mapKeyword in mapFilteValue.Keyword)
                                        {
                                            if (!string.IsNullOrEmpty(mapKeyword.name) && !string.IsNullOrEmpty(mapKeyword.map))
                                            {
                                                string key = mapKeyword.name.ToLowerInvariant();
                                                // Within a filter value the first definition of a
                                                // keyword wins, as it does for the global keywords.
                                                if (!value.Keywords.ContainsKey(key))
                                                {
                                                    string fullPath = mapKeyword.map;
                                                    if (mapKeyword.mapType == KeywordMapType.Template
                                                        && context.HasTemplate)
                                                    {
                                                        fullPath = context.GetValidUri(fullPath);
                                                    }
                                                    else if (!string.IsNullOrEmpty(mappingDef.baseUrl))
                                                    {
                                                        fullPath = Path.Combine(mappingDef.baseUrl, mapKeyword.map);
                                                    }
                                                    value.Keywords.Add(key, new Keyword(key, fullPath));
                                                }
                                            }
                                        }

                                        // A value is kept only if it has at least one keyword, and
                                        // a filter only if it has at least one value, so empty
                                        // declarations never reach Help().
                                        if (value.Keywords.Count > 0)
                                            filter.Values[valueKey] = value;
                                    }
                                }

                                if (filter.Values.Count > 0)
                                    map.Filters[filterKey] = filter;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionManager.HandleException(ex);
            }
        }
    }
}
