/*
 * Builds and holds a table of text expansions for an editor language, filled from two sources: an
 * XML file of CodeExpansion elements read by AddEntriesFromXml, and snippet config files listing
 * .snippet files read through AddSnippets. Both sources write into one hashtable, so a later load
 * replaces an earlier entry with the same key. AddEntriesFromXml keys entries by their Shortcut
 * attribute, and AddSnippets keys them by snippet name. An entry is either a TextExpansionEntry
 * with fixed text or a TemplateExpansionEntry that compiles a template file on first use and
 * renders it with variable values. AddSnippets sets static search paths on SnippetInfo before
 * building any SnippetInfo, because the SnippetInfo constructor reads those paths to find each
 * file.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Xml;
using Jalnora.Common.Exceptions;
using Jalnora.Architecture.UI.Framework.Language;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Controls.Basic;

namespace Jalnora.Packages.Elderen.UI.Languages
{
    public class ExpansionManager : IExpansionManager
    {

        /// <summary>
        /// Maps each key string to an ExpansionEntry. Assignments go through the indexer, so a
        /// duplicate key overwrites the old entry instead of throwing.
        /// </summary>
        readonly Hashtable m_Entries = new Hashtable();

        /// <summary>
        /// Reads every /CodeExpansions/CodeExpansion element of the file. A missing file returns
        /// without doing anything. Any load or parse exception is logged and ends the rest of the
        /// file, but entries stored before the failure stay in the table.
        /// </summary>
        public void AddEntriesFromXml(string file)
        {
            XmlDocument xmlDocument = new XmlDocument();
            try
            {
                if (!File.Exists(file))
                    return;
                xmlDocument.Load(file);
                XmlNodeList expansions = xmlDocument.SelectNodes("/CodeExpansions/CodeExpansion");
                XmlDocumentHelper helper = new XmlDocumentHelper(null);
                foreach (XmlNode expansion in expansions)
                {
                    helper.CurrentNode = expansion;
                    string shortcut, name;
                    // Elements with no Shortcut attribute, or an empty one, produce no entry.
                    if (helper.ReadAttribute("Shortcut", out shortcut))
                    {
                        if (shortcut.Length == 0)
                            continue;

                        // The name falls back to the shortcut, so an element with only
                        // Shortcut="fe" gets the name "fe".
                        if (!helper.ReadAttribute("Name", out name))
                            name = shortcut;
                        // Starts false and is passed by ref, so an absent Toolbox attribute leaves
                        // the entry hidden from the toolbox.
                        bool inToolbox = false;
                        helper.ReadAttribute("Toolbox", ref inToolbox);
                        string category;
                        helper.ReadAttribute("Category", out category);
                        // The helper now points at the Code child. An expansion without one is
                        // skipped, and so are its Variables.
                        helper.CurrentNode = expansion.SelectSingleNode("Code");
                        if (helper.CurrentNode != null)
                        {
                            ExpansionEntry entry = null;
                            string type;
                            // A Type attribute makes this a template entry only when it equals
                            // "dkt" and a FileName is present. Any other Type leaves entry null,
                            // and the element is dropped. With no Type at all, the Code node's
                            // inner text becomes the expansion.
                            if (helper.ReadAttribute("Type", out type))
                            {
                                string fileName;
                                if (type.Equals("dkt") && helper.ReadAttribute("FileName", out fileName))
                                {
                                    // Template file for expansion management
                                    entry = new TemplateExpansionEntry(shortcut, name, fileName);
                                    entry.Category = category;
                                }
                            }
                            else
                            {
                                // Inline text for expansion management
                                string text = helper.CurrentNode.InnerText;
                                entry = new TextExpansionEntry(shortcut, name, text);
                                entry.Category = category;
                            }
                            if (entry != null)
                            {
                                entry.ShowInToolbox = inToolbox;
                                // Variable elements without a Name are skipped. DisplayName
                                // defaults to Name, and the type defaults to string when Type is
                                // absent.
                                XmlNodeList variablesNodes = expansion.SelectNodes("Variables/Variable");
                                foreach (XmlNode variableNode in variablesNodes)
                                {
                                    helper.CurrentNode = variableNode;
                                    string varName;
                                    if (!helper.ReadAttribute("Name", out varName))
                                        continue;
                                    string varDisplayName;
                                    if (!helper.ReadAttribute("DisplayName", out varDisplayName))
                                        varDisplayName = varName;
                                    Type varType;
                                    string varTypeText;
                                    if (helper.ReadAttribute("Type", out varTypeText))
                                    {
                                        // Type.GetType returns null for a type name it cannot
                                        // resolve.
                                        varType = Type.GetType(varTypeText);
                                    }
                                    else
                                    {
                                        varType = typeof(string);
                                    }
                                    object varDefault;
                                    string varDefaultText;
                                    if (helper.ReadAttribute("Default", out varDefaultText))
                                    {
                                        // The Default text goes through the type's TypeConverter.
                                        // For example, Type="System.Int32" with Default="5" stores
                                        // the boxed int 5. If the conversion throws, the outer
                                        // catch ends the whole load.
                                        varDefault = TypeDescriptor.GetConverter(varType).ConvertFromString(varDefaultText);
                                    }
                                    else
                                    {
                                        varDefault = null;
                                    }
                                    entry.addVariable(new ExpansionVariable(varName, varDisplayName, varType, varDefault));
                                }
                                // The entry is stored only after all its variables are read, and
                                // it replaces any earlier entry with the same shortcut.
                                m_Entries[shortcut] = entry;
                            }
                        }
                    }

                }
            }
            catch (Exception e)
            {
                ExceptionManager.LogException(e);
            }
        }

        /// <summary>
        /// Returns the live value collection of the hashtable, in no defined order.
        /// </summary>
        public System.Collections.IEnumerable Entries
        {
            get { return m_Entries.Values; }
        }

        /// <summary>
        /// Returns null for an unknown key, because the Hashtable indexer gives null for missing
        /// keys.
        /// </summary>
        public IExpansionEntry GetEntry(string key)
        {
            return m_Entries[key] as IExpansionEntry;
        }

        private readonly StringCollection categories = new StringCollection();
        public StringCollection Categories
        {
            get { return this.categories; }
        }

        /// <summary>
        /// Yields, lazily, the entries whose Category matches the argument ignoring case. A null
        /// argument matches entries whose Category is null. Adding entries while a caller is still
        /// enumerating makes the Hashtable enumerator throw.
        /// </summary>
        public IEnumerable<IExpansionEntry> GetEntries(string category)
        {
            foreach (IExpansionEntry entry in m_Entries.Values)
            {
                if (string.Compare(entry.Category, category, true) == 0)
                    yield return entry;
            }
        }

        /// <summary>
        /// Describes one snippet named in a config. The constructor looks for name.snippet first
        /// under the user path and then under the second static path, and reads the header fields
        /// and code text from the first file it finds. If neither file exists, every field becomes
        /// empty, so Exists is false and the snippet is skipped.
        /// </summary>
        private class SnippetInfo
        {
            /// <summary>
            /// These two paths are shared by all instances. AddSnippets sets them before any
            /// SnippetInfo is built.
            /// </summary>
            static string m_UserSnippetsPath = string.Empty;
            static string m_GenexusSnippetsPath = string.Empty;

            readonly string m_Name;
            readonly string m_Category;
            readonly string m_Path;
            readonly string m_Title;
            readonly string m_Shortcut;
            readonly string m_Description;
            readonly string m_Author;
            readonly string m_Text;
            readonly bool m_Hidden;

            public SnippetInfo(string name, string category, bool hidden)
            {
                m_Name = name;
                m_Category = category;
                m_Hidden = hidden;

                // For example, the name "Loop" looks for "Loop.snippet".
                string fname = name + ".snippet";

                // Ubica el path en el directorio de snippets del usuario, y sino lo encuentra busca en el de GX
                m_Path = System.IO.Path.Combine(m_UserSnippetsPath, fname);
                // The user's copy wins. The second path is tried only when no user file exists.
                if (!File.Exists(m_Path))
                    m_Path = System.IO.Path.Combine(m_GenexusSnippetsPath, fname);

                // Si el snippet existe, lo levanta del disco
                if (File.Exists(m_Path))
                {
                    // Lee los datos del snippet
                    XmlDocument doc = new XmlDocument();
                    // If the XML is malformed or a header element is missing, the catch blanks
                    // every text field but keeps m_Path. Exists then stays true, and the snippet
                    // becomes an entry with empty text, titled by its name.
                    try
                    {
                        doc.Load(m_Path);

                        // Lee la metadata del snippet
                        XmlNamespaceManager nsManager = new XmlNamespaceManager(doc.NameTable);
                        // The prefix vsns is bound to the root element's own namespace, so the
                        // queries match whatever namespace the file declares.
                        nsManager.AddNamespace("vsns", doc.DocumentElement.NamespaceURI);
                        XmlNode header = doc.SelectSingleNode("/vsns:CodeSnippets/vsns:CodeSnippet/vsns:Header", nsManager);
                        // Title, Shortcut, Description and Author must all exist. A missing node
                        // gives null here, and the resulting exception falls into the catch.
                        m_Title = header.SelectSingleNode("vsns:Title", nsManager).InnerText;
                        m_Shortcut = header.SelectSingleNode("vsns:Shortcut", nsManager).InnerText;
                        m_Description = header.SelectSingleNode("vsns:Description", nsManager).InnerText;
                        m_Author = header.SelectSingleNode("vsns:Author", nsManager).InnerText;

                        // Lee el texto del snippet
                        m_Text = header.SelectSingleNode("../vsns:Snippet/vsns:Code", nsManager).InnerText;

                    }
                    catch
                    {
                        // En caso de error de formato lo deja como se decldara pero con las properties vacias
                        m_Title = m_Shortcut = m_Description = m_Author = m_Text = string.Empty;
                    }
                }
                else
                {
                    // En caso de que el snippet no exista en ningún path, lo deja como si se hubiera declarado nada
                    m_Path = m_Title = m_Shortcut = m_Description = m_Author = m_Text = string.Empty;
                }


            }

            /// <summary>
            /// Setting this static path changes where every SnippetInfo built afterwards looks.
            /// </summary>
            public static string UserSnippetsPath
            {
                get { return ExpansionManager.SnippetInfo.m_UserSnippetsPath; }
                set { ExpansionManager.SnippetInfo.m_UserSnippetsPath = value; }
            }

            public static string GenexusSnippetsPath
            {
                get { return ExpansionManager.SnippetInfo.m_GenexusSnippetsPath; }
                set { ExpansionManager.SnippetInfo.m_GenexusSnippetsPath = value; }
            }

            public string Name { get { return m_Name; } }
            public string Description { get { return m_Description; } }
            /// <summary>
            /// Checks the disk on each call. An empty m_Path gives false.
            /// </summary>
            public bool Exists { get { return File.Exists(this.m_Path); } }
            public string FileName { get { return System.IO.Path.GetFileName(this.m_Path); } }
            public string Path { get { return m_Path; } }
            public string Category { get { return m_Category; } }
            public string Text { get { return m_Text; } }
            public string Title { get { return m_Title; } }
            public string Shortcut { get { return m_Shortcut; } }
            public string Author { get { return m_Author; } }
            public bool Hidden { get { return m_Hidden; } }
        }

        /// <summary>
        /// Loads snippets for one relative config path from two roots. For example,
        /// "A\B\config.xml" is looked up under the second root and then under the user root. The
        /// directory for the user config is created if missing.
        /// </summary>
        internal void AddSnippets(string GenexusSnippetsPath, string UserSnippetsPath, string relativeConfigPath)
        {
            FileInfo userConfigFile = new FileInfo(Path.Combine(UserSnippetsPath, relativeConfigPath));

            // Si no existe el directorio de configuración lo crea
            if (!userConfigFile.Directory.Exists)
                Directory.CreateDirectory(userConfigFile.DirectoryName);

            // Define los paths default para cuando carga los snippets de un config
            SnippetInfo.GenexusSnippetsPath = GenexusSnippetsPath;
            // Must run before either config is read, because each SnippetInfo constructor resolves
            // its file from these static paths.
            SnippetInfo.UserSnippetsPath = UserSnippetsPath;

            // Agrega a los snippets en el orden en que buscamos el config:
            AddSnippets(new FileInfo(Path.Combine(GenexusSnippetsPath, relativeConfigPath)));
            // The user config is loaded second, so its snippets overwrite same-named ones from the
            // other root.
            AddSnippets(userConfigFile);

        }

        /// <summary>
        /// Finds the config file, climbing up to two parent folders, then loads and parses it. A
        /// config with a bad format shows an error and adds nothing. Snippets whose .snippet file
        /// was not found are skipped. Found snippets become text entries keyed by name, with the
        /// title as description, or the name when the title is empty. The hidden flag is inverted
        /// into ShowInToolbox.
        /// </summary>
        private void AddSnippets(FileInfo configFileInfo)
        {

            // For example, if <root>\A\B\config.xml is missing, the search tries
            // <root>\A\config.xml and then <root>\config.xml.
            const int nLookUpToLevel = 2;

            // On success, configFileInfo is replaced by the file actually found.
            if (TryFindConfig(ref configFileInfo, nLookUpToLevel))
            {
                XmlDocument config = null;
                if (TryLoadConfig(configFileInfo, out config))
                {
                    IList<SnippetInfo> snippets;
                    if (!GetSnippetsFromConfig(config, out snippets))
                    {
                        // On failure, GetSnippetsFromConfig may have built a partial list, which
                        // is discarded here.
                        StandardMessageBox.Error("Invalid Snippets config format: " + configFileInfo.FullName, "Genexus");
                        return;
                    }

                    foreach (SnippetInfo snippet in snippets)
                    {
                        if (snippet.Exists)
                        {
                            TextExpansionEntry entry = new TextExpansionEntry(snippet.Name, snippet.Title != string.Empty ? snippet.Title : snippet.Name, snippet.Text);
                            entry.Category = snippet.Category;
                            entry.File = snippet.Path;
                            entry.ShowInToolbox = !snippet.Hidden;

                            // Agrega o pisa en la lista de expansiones
                            m_Entries[snippet.Name] = entry;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Recursive search. Each step keeps the file name and moves to the parent folder, and
        /// nLookInPartentDir counts the parent levels still allowed. It returns true with the ref
        /// argument pointing at the first existing file, or false after the last level.
        /// </summary>
        private static bool TryFindConfig(ref FileInfo configFileInfo, int nLookInPartentDir)
        {
            if (configFileInfo.Exists)
                return true;

            if (nLookInPartentDir > 0)
            {
                configFileInfo = new FileInfo(Path.Combine(configFileInfo.Directory.Parent.FullName, configFileInfo.Name));
                return TryFindConfig(ref configFileInfo, nLookInPartentDir - 1);
            }

            return false;
        }

        /// <summary>
        /// Always creates configDoc, even when loading fails. Exceptions are passed to
        /// ExceptionManager.HandleException, and the method then returns false.
        /// </summary>
        private static bool TryLoadConfig(FileInfo configFileInfo, out XmlDocument configDoc)
        {
            configDoc = new XmlDocument();
            try
            {
                configDoc.Load(configFileInfo.FullName);
                return true;
            }
            catch(Exception e)
            {
                ExceptionManager.HandleException(e);
            }

            return false;
        }

        /// <summary>
        /// Reads Category elements, each with a required name attribute, and their Snippet
        /// children, each with a required name and an optional hidden flag that defaults to false.
        /// A missing required attribute returns false at once. Building each SnippetInfo reads its
        /// .snippet file from disk.
        /// </summary>
        private static bool GetSnippetsFromConfig(XmlNode doc, out IList<SnippetInfo> snippets)
        {
            snippets = new List<SnippetInfo>();
            try
            {
                // Levanta los expansions
                XmlDocumentHelper helper = new XmlDocumentHelper(null);
                // The path is relative to the document node, so the config's root element must be
                // Snippets.
                XmlNodeList categories = doc.SelectNodes("Snippets/Category");

                foreach (XmlNode category in categories)
                {
                    helper.CurrentNode = category;
                    string catString;
                    if (!helper.ReadAttribute("name", out catString))
                        return false;

                    foreach (XmlNode snippet in category.SelectNodes("Snippet"))
                    {
                        helper.CurrentNode = snippet;
                        string snipName;
                        if (!helper.ReadAttribute("name", out snipName))
                            return false;
                        bool hidden = false;
                        if (!helper.ReadAttribute("hidden", ref hidden))
                            hidden = false;
                        snippets.Add(new SnippetInfo(snipName, catString, hidden));

                    }
                }
            }
            catch (Exception e)
            {
                ExceptionManager.LogException(e);
                return false;
            }
            return true;
        }

    }

    /// <summary>
    /// Immutable description of one template variable. Default is already converted to Type, or
    /// null when no Default was given.
    /// </summary>
    public class ExpansionVariable : IExpansionVariable
    {
        readonly string m_Name;
        readonly string m_DisplayName;
        readonly Type m_Type;
        readonly object m_Default;

        public ExpansionVariable(string name, string displayName, Type type, object xDefault)
        {
            m_Name = name;
            m_DisplayName = displayName;
            m_Type = type;
            m_Default = xDefault;
        }
        public string Name
        {
            get { return m_Name; }
        }

        public string DisplayName
        {
            get { return m_DisplayName; }
        }

        public Type Type
        {
            get { return m_Type; }
        }

        public object Default
        {
            get { return m_Default; }
        }
    }

    /// <summary>
    /// Base for all expansion entries. It holds the key, description, category, toolbox flag,
    /// optional source file and variable definitions. Subclasses supply the replacement text.
    /// </summary>
    public abstract class ExpansionEntry : IExpansionEntry
    {
        readonly string m_Key;
        readonly string m_Description;
        /// <summary>
        /// Created on the first addVariable call. Null means the entry has no variables.
        /// </summary>
        ArrayList m_Variables;
        public abstract string ReplaceText
        {
            get;
        }

        public abstract string GetReplaceText(Architecture.Common.Objects.KBObject kbObj, IDictionaryEnumerator variablesValues);


        private string category;
        public string Category
        {
            get { return category; }
            set { category = value; }
        }
        /// <summary>
        /// Defaults to true. AddEntriesFromXml then sets it from the Toolbox attribute, where
        /// absent means false, and AddSnippets sets it to the inverse of hidden.
        /// </summary>
        private bool showInToolbox = true;
        public bool ShowInToolbox
        {
            get { return showInToolbox; }
            set { showInToolbox = value; }
        }

        public ExpansionEntry(string key, string desc)
        {
            m_Key = key;
            m_Description = desc;
        }

        public void addVariable(IExpansionVariable var)
        {
            if (m_Variables == null)
                m_Variables = new ArrayList();
            m_Variables.Add(var);
        }

        public string Key
        {
            get { return m_Key; }
        }

        public string Description
        {
            get { return m_Description; }
        }

        /// <summary>
        /// Returns an empty array when there are no variables, so callers can use foreach without a
        /// null check. Otherwise it returns the live list.
        /// </summary>
        public IEnumerable VariablesDefinition
        {
            get
            {
                if (m_Variables == null)
                {
                    return new IExpansionEntry[0];
                }
                return m_Variables;
            }
        }

        public bool HasVariables
        {
            get { return m_Variables == null ? false : m_Variables.Count > 0; }
        }

        private string file;
        /// <summary>
        /// Set only by AddSnippets, to the path of the .snippet file.
        /// </summary>
        public string File
        {
            get { return file; }
            set { file = value; }
        }

    }

    /// <summary>
    /// Fixed-text expansion. Both ReplaceText and GetReplaceText return the same text and ignore
    /// the object and variable values.
    /// </summary>
    public class TextExpansionEntry : ExpansionEntry
    {
        readonly string m_Text;
        public TextExpansionEntry(string key, string desc, string text)
            : base(key, desc)
        {
            m_Text = text;
        }
        public override string ReplaceText
        {
            get { return m_Text; }
        }

        public override string GetReplaceText(Architecture.Common.Objects.KBObject kbObj, IDictionaryEnumerator variablesValues)
        {
            return ReplaceText;
        }
    }
    /// <summary>
    /// Expansion rendered from a template file under the startup path. It is compiled at most once
    /// and then reused for every render.
    /// </summary>
    public class TemplateExpansionEntry : ExpansionEntry
    {
        /// <summary>
        /// Emptied after the first compile attempt, so later gets do not retry.
        /// </summary>
        string m_FileName;
        TemplateEngine.Template m_Template;
        public TemplateExpansionEntry(string key, string desc, string fileName)
            : base(key, desc)
        {
            m_FileName = fileName;
        }
        /// <summary>
        /// Compiles on the first get while a file name remains. Compile errors are traced and
        /// exceptions are logged, and in both cases the property returns null. Because m_FileName
        /// is cleared whether or not the compile succeeds, a failed template stays null for the
        /// life of the entry.
        /// </summary>
        TemplateEngine.Template Template
        {
            get
            {
                if (m_Template == null && m_FileName.Length > 0)
                {

                    try
                    {
                        // Adds the startup Packages folder to the template parser's search
                        // directories before compiling.
                        TemplateEngine.PathUtil.ParserDirectories.Add(PathHelper.StartupPath + "\\Packages\\");
                        TemplateEngine.TemplateCompiler c = new TemplateEngine.TemplateCompiler(PathHelper.StartupPath + "\\" + m_FileName, false);
                        c.Compile();
                        if (c.Errors.Count == 0)
                        {
                            m_Template = c.CreateInstance();
                        }
                        else
                        {
                            foreach (string e in c.Errors)
                            {
                                System.Diagnostics.Trace.Write(e.ToString());
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        ExceptionManager.LogException(e);
                    }
                    m_FileName = "";
                }
                return m_Template;
            }
        }
        /// <summary>
        /// Renders the template with each variable set to its Default value. Returns "" when the
        /// template could not be compiled. Properties set on the cached template remain set for
        /// later renders.
        /// </summary>
        public override string ReplaceText
        {
            get
            {
                TemplateEngine.Template t = Template;
                if (t == null)
                    return "";
                foreach (IExpansionVariable v in VariablesDefinition)
                {
                    t.SetProperty(v.Name, v.Default);
                }
                System.IO.StringWriter s = new System.IO.StringWriter();
                t.Render(s);
                return s.ToString();
            }
        }
        /// <summary>
        /// Sets the KBObject property, then one property per key and value pair from the
        /// enumerator, and renders. The enumerator is advanced from its current position without
        /// Reset, so pairs already consumed are not applied. Values stay set on the shared template
        /// for later calls.
        /// </summary>
        public override string GetReplaceText(Architecture.Common.Objects.KBObject kbObj, IDictionaryEnumerator variablesValues)
        {
            TemplateEngine.Template t = Template;
            if (t == null)
                return "";
            t.SetProperty("KBObject", kbObj);
            if (variablesValues != null)
            {
                while (variablesValues.MoveNext())
                {
                    t.SetProperty(variablesValues.Key.ToString(), variablesValues.Value);
                }
            }
            System.IO.StringWriter s = new System.IO.StringWriter();
            t.Render(s);
            return s.ToString();
        }
    }
}
