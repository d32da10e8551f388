/*
 * Holds shared deploy helpers: an MSBuild logger that echoes chosen build events to the console,
 * an EJB descriptor built from item metadata, a template renderer, metadata tests on task items, a
 * line-based prolog fact reader, and a resolver that turns resource-keyed messages into text.
 * DeployLogger passes every message it prints through ResourceResolver.Resolve. That method looks
 * up the leading key in the MSBuildMessages resources and fills in the parameters found between
 * braces. EJBItem.FromITaskItem reads its fields through the ITaskItemHelper extensions.
 * PrologFile reads a file line by line and hands each line to PrologFact.Parse, which splits it
 * into a name and a parameter list.
 */
using GeneXus.Deploy.MSBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace GeneXus.Deploy.MSBuild.Tasks.Helpers
{
    /// <summary>
    /// MSBuild logger that writes to standard output. It subscribes only to message, error and
    /// warning events, so other build events print nothing here.
    /// </summary>
    public class DeployLogger : Logger
    {
        /// <summary>
        /// Console prefixes. Every warning gets GXWarn:, but an error gets GXError: only when the
        /// event's SenderName is "Error".
        /// </summary>
        private static readonly string GXERROR = "GXError:";
        private static readonly string GXWARN = "GXWarn:";

        /// <summary>
        /// Without these subscriptions the logger prints nothing.
        /// </summary>
        public override void Initialize(IEventSource eventSource)
        {
            eventSource.MessageRaised += EventSource_MessageRaised;
            eventSource.ErrorRaised += EventSource_ErrorRaised;
            eventSource.WarningRaised += EventSource_WarningRaised;
        }

        private void EventSource_WarningRaised(object sender, BuildWarningEventArgs e)
        {
            // Every warning is printed whatever the verbosity, after its text is resolved through
            // the resource table.
            Console.WriteLine(GXWARN + ResourceResolver.Resolve(e.Message));
        }

        private void EventSource_ErrorRaised(object sender, BuildErrorEventArgs e)
        {
            // Only errors whose sender is named "Error" get the GXError: prefix. Errors from other
            // senders are printed without a prefix, so the prefix tells the two apart on the
            // console.
            if (e.SenderName == "Error")
            {
                Console.WriteLine(GXERROR + ResourceResolver.Resolve(e.Message));
            }
            else
            {
                Console.WriteLine(ResourceResolver.Resolve(e.Message));
            }
        }

        private void EventSource_MessageRaised(object sender, BuildMessageEventArgs e)
        {
            // Three conditions must all hold: the sender is named "Message", the importance is
            // High, and the logger verbosity is at least Minimal. A Quiet logger, a
            // Normal-importance message, or a message from another sender prints nothing.
            if (e.SenderName == "Message" && e.Importance == MessageImportance.High && IsVerbosityAtLeast(LoggerVerbosity.Minimal))
            {
                Console.WriteLine(ResourceResolver.Resolve(e.Message));
            }
        }
    }
    /// <summary>
    /// Snapshot of an item's EJB metadata. Identity rests on GXClass alone: two items with the same
    /// class but different transaction or destination settings compare equal and hash alike, so a
    /// HashSet keeps only the first one added.
    /// </summary>
    public class EJBItem
    {
        /// <summary>
        /// Copies seven metadata values, one per property, through the ITaskItemHelper accessors.
        /// Each value is the item's raw metadata string, with no checks or defaults applied here.
        /// </summary>
        public static EJBItem FromITaskItem(ITaskItem item)
        {
            EJBItem eJBItem = new EJBItem();

            eJBItem.TransactionType = item.EJBTransactionType();
            eJBItem.TransactionAtt = item.EJBTransactionAtt();
            eJBItem.DestinationType = item.EJBDestinationType();
            eJBItem.JNDIName = item.EJBJNDIName();
            eJBItem.ConnectionFactory = item.EJBConnectionFactory();
            eJBItem.Destination = item.EJBDestination();
            eJBItem.GXClass = item.EJBClass();
            return eJBItem;
        }

        public string TransactionType { get; set; }
        public string TransactionAtt { get; set; }
        public string DestinationType { get; set; }
        public string JNDIName { get; set; }
        public string ConnectionFactory { get; set; }
        public string Destination { get; set; }
        public string GXClass { get; set; }

        public override bool Equals(object obj)
        {
            return Equals(obj as EJBItem);
        }

        public bool Equals(EJBItem obj)
        {
            // Compares unequal to null, and to any object that is not an EJBItem, since the object
            // overload turns that into null.
            return obj != null && obj.GXClass == GXClass;
        }

        /// <summary>
        /// GXClass must be non-null before hashing, because its own GetHashCode is called directly.
        /// </summary>
        public override int GetHashCode() => GXClass.GetHashCode();
    }
    internal class Generator
    {
        /// <summary>
        /// resourceName must be a manifest resource name of this assembly. An unknown name gives a
        /// null stream, and the StreamReader constructor then throws. Any existing file at
        /// outputPath is overwritten.
        /// </summary>
        public static void GenerateFromTemplate(string resourceName, string outputPath, System.Collections.Generic.Dictionary<string, object> properties, TaskLoggingHelper log, bool reduce = false)
        {
            using (System.IO.Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                using (System.IO.StreamReader reader = new System.IO.StreamReader(stream))
                {
                    string templateText = reader.ReadToEnd();
                    // Attributes are delimited by $...$ instead of StringTemplate's default angle
                    // brackets, so template text refers to values as $Name$.
                    Antlr4.StringTemplate.Template template = new Antlr4.StringTemplate.Template(new Antlr4.StringTemplate.TemplateGroup('$', '$'), templateText);
                    // The listener receives the task log, so template errors can be reported
                    // there.
                    template.Group.Listener = new Jalnora.Elderen.Common.Templates.TemplateErrorListener(log);
                    // With reduce set, the whole dictionary becomes one attribute named
                    // Properties, read in the template as $Properties.Key$. Otherwise each key
                    // becomes its own top-level attribute, read as $Key$.
                    if (reduce)
                    {
                        template.Add("Properties", properties);
                    }
                    else
                    {
                        foreach (System.Collections.Generic.KeyValuePair<string, object> property in properties)
                        {
                            template.Add(property.Key, property.Value);
                        }
                    }
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(outputPath);
                    // WriteAllText does not create folders, so a missing parent directory is
                    // created first.
                    if (!fileInfo.Directory.Exists)
                    {
                        System.IO.Directory.CreateDirectory(fileInfo.Directory.FullName);
                    }
                    System.IO.File.WriteAllText(fileInfo.FullName, template.Render());
                }
            }
        }
    }
    /// <summary>
    /// Tests and accessors over deploy item metadata. Type and CallProtocol are compared
    /// case-insensitively against fixed words, so "procedure" and "PROCEDURE" both count as
    /// Procedure. Boolean flags go through MatchesMetadata.
    /// </summary>
    public static class ITaskItemHelper
    {
        public static bool IsProcedure(this ITaskItem item) => string.Compare(item.GetMetadata("Type"), "Procedure", true) == 0;

        public static bool IsTransaction(this ITaskItem item) => string.Compare(item.GetMetadata("Type"), "Transaction", true) == 0;

        public static bool IsDataprovider(this ITaskItem item) => string.Compare(item.GetMetadata("Type"), "Dataprovider", true) == 0;

        public static bool IsSDService(this ITaskItem item) => string.Compare(item.GetMetadata("Type"), "SDService", true) == 0;
        public static bool IsGrid(this ITaskItem item) => string.Compare(item.GetMetadata("Type"), "Grid", true) == 0;

        public static bool IsWebPanel(this ITaskItem item) => string.Compare(item.GetMetadata("Type"), "WebPanel", true) == 0;

        public static bool IsWebComponent(this ITaskItem item) => string.Compare(item.GetMetadata("Type"), "WebComponent", true) == 0;

        public static bool IsMasterPage(this ITaskItem item) => string.Compare(item.GetMetadata("Type"), "MasterPage", true) == 0;

        /// <summary>
        /// JavaScript is included for transactions, web panels, web components and master pages,
        /// unless the item's Generate metadata is explicitly false.
        /// </summary>
        public static bool IncludeJs(this ITaskItem item) =>
            (IsTransaction(item) || IsWebPanel(item) || IsWebComponent(item) || IsMasterPage(item))
            && !AvoidGeneration(item);

        /// <summary>
        /// Only procedures and data providers that also carry Main=true have a stub.
        /// </summary>
        public static bool HasStub(this ITaskItem item) => (IsProcedure(item) || IsDataprovider(item)) && IsMain(item);

        public static bool IsBC(this ITaskItem item) => item.MatchesMetadata("BC");

        /// <summary>
        /// CallProtocol is compared the same way as Type. An item whose protocol is neither HTTP
        /// nor INTERNAL fails both tests.
        /// </summary>
        public static bool IsHttp(this ITaskItem item) => string.Compare(item.GetMetadata("CallProtocol"), "HTTP", true) == 0;

        public static bool IsInternal(this ITaskItem item) => string.Compare(item.GetMetadata("CallProtocol"), "INTERNAL", true) == 0;

        public static bool IsEJB(this ITaskItem item) => item.MatchesMetadata("IsEJB");

        public static bool IsRest(this ITaskItem item) => item.MatchesMetadata("IsRest");

        public static bool IsSoap(this ITaskItem item) => item.MatchesMetadata("IsSoap");

        public static bool IsCallableFromWF(this ITaskItem item) => item.MatchesMetadata("CallableFromWF");

        /// <summary>
        /// True when either the Soap flag or the Rest flag is set.
        /// </summary>
        public static bool IsWebService(this ITaskItem item) => IsSoap(item) || IsRest(item);

        public static bool IsSD(this ITaskItem item) => item.MatchesMetadata("IsSD");

        public static bool IsCMD(this ITaskItem item) => item.MatchesMetadata("IsCMD");

        public static bool IsInterface(this ITaskItem item) => item.MatchesMetadata("IsInterface");

        public static bool IsMain(this ITaskItem item) => item.MatchesMetadata("Main");

        public static string GetFileName(this ITaskItem item) => item.GetMetadata("FileName");

        public static string GetObjectName(this ITaskItem item) => item.GetMetadata("ObjectName");

        /// <summary>
        /// Generation is skipped only when Generate parses as false. Missing or unparseable
        /// metadata means generate. For example, Generate="False" returns true, while Generate=""
        /// or "no" returns false.
        /// </summary>
        public static bool AvoidGeneration(this ITaskItem item)
        {
            bool result;
            return bool.TryParse(item.GetMetadata("Generate"), out result) && !result;
        }

        /// <summary>
        /// Gives the same result as MatchesMetadata: only a value that parses as true returns true.
        /// </summary>
        public static bool AvoidSyncReceive(this ITaskItem item)
        {
            bool result;
            if (bool.TryParse(item.GetMetadata("AvoidSyncReceive"), out result))
            {
                return result;
            }
            return false;
        }

        public static bool OfflineSupport(this ITaskItem item) => item.MatchesMetadata("Offline");

        public static bool OnlineSupport(this ITaskItem item) => item.MatchesMetadata("Online");

        public static string EJBTransactionType(this ITaskItem item) => item.GetMetadata("EJBTransactionType");

        public static string EJBTransactionAtt(this ITaskItem item) => item.GetMetadata("EJBTransactionAtt");

        public static string EJBDestinationType(this ITaskItem item) => item.GetMetadata("EJBDestinationType");

        public static string EJBJNDIName(this ITaskItem item) => item.GetMetadata("EJBJNDIName");

        public static string EJBConnectionFactory(this ITaskItem item) => item.GetMetadata("EJBConnectionFactory");

        public static string EJBDestination(this ITaskItem item) => item.GetMetadata("EJBDestination");

        public static string EJBClass(this ITaskItem item) => item.GetMetadata("EJBClass");

        /// <summary>
        /// A flag counts as set only when its metadata parses as boolean true; bool.TryParse
        /// accepts "true" in any casing. Absent or empty metadata, or other text such as "1" or
        /// "yes", reads as false.
        /// </summary>
        private static bool MatchesMetadata(this ITaskItem item, string metadata)
        {
            bool result;
            return bool.TryParse(item.GetMetadata(metadata), out result) && result;
        }
    }
    /// <summary>
    /// Represents a prolog source file, as a collection of prolog facts.
    /// Its main responsibility is to read prolog files, containing prolog facts, and expose
    /// these facts as PrologFact objects.
    /// </summary>
    public class PrologFile
    {
        /// <summary>
        /// Facts in file order. The Facts property hands out this same list, so callers can change
        /// it.
        /// </summary>
        private readonly List<PrologFact> m_Facts;
        private PrologFile()
        {
            this.m_Facts = new List<PrologFact>();
        }
        /// <summary>
        /// Defaults to treating $ as a string quote, just like '.
        /// </summary>
        public static PrologFile Parse(string filename)
        {
            return PrologFile.Parse(filename, true);
        }
        /// <summary>
        /// Reads the file as ASCII. An IOException while opening, such as a missing file or folder,
        /// returns null instead of throwing. Once the stream is open, I/O failures during reading
        /// are rethrown. Other exception types, such as access denied, propagate unchanged.
        /// </summary>
        public static PrologFile Parse(string filename, bool dollarIsStringMarker)
        {
            bool FileOpened = false;
            try
            {
                using (System.IO.FileStream fileStream = new System.IO.FileStream(filename, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read))
                {
                    // Marks the line between the opening and reading phases, which the catch block
                    // below checks.
                    FileOpened = true;
                    using (System.IO.StreamReader textReader = new System.IO.StreamReader(fileStream, System.Text.Encoding.ASCII))
                    {
                        PrologFile prologFile = PrologFile.Parse(textReader, dollarIsStringMarker);
                        // Only this overload sets Name. A file parsed from a TextReader keeps Name
                        // null.
                        prologFile.Name = filename;
                        return prologFile;
                    }
                }
            }
            catch (System.IO.IOException)
            {
                if (FileOpened)
                {
                    throw;
                }
            }
            return null;
        }
        public static PrologFile Parse(System.IO.TextReader textReader)
        {
            return PrologFile.Parse(textReader, true);
        }
        /// <summary>
        /// Each non-blank line becomes its own fact, so a fact written over several lines yields
        /// several fragments. Blank or whitespace-only lines are skipped because PrologFact.Parse
        /// returns null for them.
        /// </summary>
        public static PrologFile Parse(System.IO.TextReader textReader, bool dollarIsStringMarker)
        {
            PrologFile prologFile = new PrologFile();
            string line;
            while ((line = textReader.ReadLine()) != null)
            {
                PrologFact prologFact = PrologFact.Parse(line, dollarIsStringMarker);
                if (prologFact != null)
                {
                    prologFile.Facts.Add(prologFact);
                }
            }
            return prologFile;
        }
        /// <summary>
        /// Returns the first fact whose name matches exactly (case-sensitive), or null when none
        /// does.
        /// </summary>
        public PrologFact GetFact(string name)
        {
            return this.Facts.Find((PrologFact fact) => fact.Name == name);
        }
        /// <summary>
        /// Returns all facts with this name in file order. When none match, the result is an empty
        /// collection, not null.
        /// </summary>
        public ICollection<PrologFact> GetFacts(string name)
        {
            return this.Facts.FindAll((PrologFact fact) => fact.Name == name);
        }
        public string Name { get; private set; }
        public List<PrologFact> Facts
        {
            get { return this.m_Facts; }
        }
    }
    /// <summary>
    /// This class is used to represent a prolog fact.
    /// It parses a prolog fact text into instances which can be analyzed later.
    /// It does not interpret the specific prolog facts names and parameters.
    /// </summary>
    public class PrologFact
    {
        private readonly string m_Name;
        private readonly List<string> m_Parameters;
        private const string k_DelimiterChars = "()., \t\r\n";
        private const string k_SpuriousChars = "'$";

        private PrologFact(string name, IEnumerable<string> parameters)
        {
            this.m_Name = name;
            this.m_Parameters = new List<string>(parameters);
        }

        public string Name
        {
            get { return this.m_Name; }
        }

        public List<string> Parameters
        {
            get { return this.m_Parameters; }
        }

        /// <summary>
        /// Parses a string. If the string contains a prolog fact, returns an instance of PrologFact;
        /// otherwise returns null.
        /// </summary>
        public static PrologFact Parse(string line)
        {
            return PrologFact.Parse(line, true);
        }
        /// <summary>
        /// Strips leading delimiters (parentheses, brackets, dots, commas, whitespace). The name
        /// runs up to the next such character, and the remainder, starting with that character,
        /// goes to ParseList. For example, "file('a.txt', 3)." gives the name file and the
        /// remainder "('a.txt', 3).". A line with only a name, such as "done.", gives an empty
        /// parameter list.
        /// </summary>
        public static PrologFact Parse(string line, bool dollarIsStringMarker)
        {
            char[] chArray = "()., \t\r\n[]".ToCharArray();
            if (line != null && line.Trim().Length > 0)
            {
                line = line.TrimStart(chArray);
                int num = line.IndexOfAny(chArray);
                if (num == -1)
                {
                    num = line.Length;
                }
                string name = line.Substring(0, num);
                line = line.Substring(num);
                return new PrologFact(name, PrologFact.ParseList(line, dollarIsStringMarker));
            }
            return null;
        }
        public static List<string> ParseList(string line)
        {
            return PrologFact.ParseList(line, true);
        }
        public static List<string> ParseList(string line, bool dollarIsStringMarker)
        {
            List<string> list = new List<string>();
            // num marks where the current item starts. It begins at 1 because the first character
            // is taken to be the opening parenthesis or bracket.
            int num = 1;
            int length = line.Length;
            int nestedDepth = 0;
            bool inQuotes = false;
            // An empty remainder, or an opener followed only by ], yields no parameters; "[]" and
            // "[ ]" are examples.
            if (line.Length == 0 || line.Substring(1).Trim().Equals("]"))
            {
                return list;
            }
            // Splits at top-level commas and at the closer found at depth zero, and keeps quote
            // characters inside the items. Trace for "('a.txt', 3).": the quotes toggle inQuotes,
            // the comma at index 8 emits "'a.txt'", the ')' at index 11 emits "3" and drops depth
            // to -1, and the final '.' is ignored.
            for (int index = num; index < length; index++)
            {
                switch (line[index])
                {
                    case '%':
                        continue;
                    case '&':
                        continue;
                    case '*':
                        continue;
                    case '+':
                        continue;
                    case '\'':
                        // A single quote always toggles quoting. While quoted, brackets and commas
                        // neither split the text nor change depth.
                        inQuotes = inQuotes == false;
                        continue;
                    // $ toggles quoting only when dollarIsStringMarker is true. Otherwise it is
                    // ordinary text.
                    case '$':
                        if (!dollarIsStringMarker)
                            continue;
                        inQuotes = inQuotes == false;
                        continue;
                    // Nested parentheses and brackets raise the depth, so "a(b,c)" stays one item.
                    case '(':
                        if (inQuotes)
                            continue;
                        ++nestedDepth;
                        continue;
                    case ')':
                        if (inQuotes)
                            continue;
                        // Only a closer met at depth zero ends an item. A closer at a deeper level
                        // just lowers the depth.
                        if (nestedDepth == 0)
                        {
                            list.Add(line.Substring(num, index - num).Trim());
                            num = index + 1;
                        }
                        --nestedDepth;
                        continue;
                    case '[':
                        if (inQuotes)
                            continue;
                        ++nestedDepth;
                        continue;
                    case ']':
                        if (inQuotes)
                            continue;
                        if (nestedDepth == 0)
                        {
                            list.Add(line.Substring(num, index - num).Trim());
                            num = index + 1;
                        }
                        --nestedDepth;
                        continue;
                    // A comma splits only at depth zero and outside quotes. The text since num,
                    // trimmed, becomes an item.
                    case ',':
                        break;
                    default:
                        continue;
                }
                if (nestedDepth == 0 && !inQuotes)
                {
                    list.Add(line.Substring(num, index - num).Trim());
                    num = index + 1;
                }
            }
            return list;
        }
        /// <summary>
        /// Rebuilds a normalized form. For example, name file with parameters 'a.txt' and 3 prints
        /// as file('a.txt', 3).
        /// </summary>
        public override string ToString()
        {
            return Name + "(" + String.Join(", ", Parameters.ToArray()) + ")";
        }
    }
    /// <summary>
    /// Responsible to determine if a file name or folder name is embedded in the messages defines in "MSBuildMessages".
    /// The embedded file must be surrounded by "{FS:" and "}".
    /// </summary>
    internal class ResourceResolver
    {
        /// <summary>
        /// Looks up message keys in the MSBuildMessages resources, in the thread's current culture.
        /// </summary>
        private static System.Resources.ResourceManager s_mgr = new System.Resources.ResourceManager(typeof(global::GeneXus.Deploy.MSBuild.Tasks.Resources.MSBuildMessages));

        public string Message { get; set; }
        /// <summary>
        /// Stays null when the message has no braces; ToString then returns Message unformatted.
        /// </summary>
        public string[] Parameters { get; set; }

        /// <summary>
        /// Splits a raw message into a resource key and parameters. For example,
        /// "Copied{FS:out}{3}" gives the key "Copied", the parameter "out" (replaced by its full
        /// path if such a file or folder exists), and the parameter "3". Any text between or after
        /// the braced parts is dropped.
        /// </summary>
        private static ResourceResolver Parse(string message)
        {
            ResourceResolver resolver = new ResourceResolver();
            if (message.Contains("{"))
            {
                int index = message.IndexOf("{");
                resolver.Message = GetMessage(message.Substring(0, index));
                var parameters = new List<string>();
                // The loop stops when no further '{' is found. Each '{' needs a later '}';
                // otherwise end is -1 and Substring throws.
                while (index > 0)
                {
                    index++;
                    var end = message.IndexOf("}", index);
                    string parameter = message.Substring(index, end - index);
                    if (parameter.StartsWith("FS:"))
                    {
                        parameter = parameter.Substring(3);
                        // A path that exists neither as a file nor as a folder is kept as written,
                        // only without the FS: prefix.
                        if (System.IO.File.Exists(parameter) || System.IO.Directory.Exists(parameter))
                        {
                            parameter = System.IO.Path.GetFullPath(parameter);
                        }
                    }

                    parameters.Add(parameter);

                    index = message.IndexOf("{", index);
                }

                resolver.Parameters = parameters.ToArray();
            }
            else
            {
                resolver.Message = GetMessage(message);
            }

            // When the key has no resource string, the raw message itself becomes Message, since
            // GetString returns null for unknown keys.
            if (string.IsNullOrEmpty(resolver.Message))
                resolver.Message = message;
            return resolver;
        }

        /// <summary>
        /// Entry point used by DeployLogger: parse the message, then format it.
        /// </summary>
        public static string Resolve(string message)
        {
            return Parse(message).ToString();
        }

        public override string ToString()
        {
            if (Parameters != null)
            {
                // Message is used as a composite format string, so the resource's {0}, {1} and
                // later placeholders take Parameters by position.
                return string.Format(Message, Parameters);
            }
            else
            {
                return Message;
            }
        }

        private static string GetMessage(string message)
        {
            return s_mgr.GetString(message, System.Globalization.CultureInfo.CurrentCulture);
        }

    }
}
