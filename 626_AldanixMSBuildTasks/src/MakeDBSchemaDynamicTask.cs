/*
 * Rewrites generated C# or Java sources, and query metadata XML, in a knowledge base's target
 * folder so that the database schema and data store name come from runtime configuration instead
 * of literals. InternalExecute takes the generator and data store of the open KB's target model,
 * reads the schema literal from the CS_SCHEMA property, and picks the source folders by generator
 * type. NetReplacer and JavaReplacer share the Replacer flow: each qualifying file is backed up to
 * .bak, the schema literal and default data store strings are replaced with references to
 * generated members, and those members are injected after every class opening brace. Reorg sources
 * also get guards around schema creation and referential-integrity declaration.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Aldanix.Utils;

namespace Aldanix.MSBuild.Tasks
{
    public class MakeDBSchemaDynamicTask : BaseJalnoraTask
    {
        #region Constants

        protected const string INDENT = "   ";
        protected const string SCHEMA_NAME_PREF = "SCHEMA_NAME";
        protected const string SCHEMA_NAME_VAR = "schemaName";
        protected const string DB_SCHEMA_LITERAL = "GXFLOW_SCHEMA";
        protected const string GX_QUERY_METADATA_FILE_SUFFIX = "QueryViewerQueries";
        protected const string JAVA_SOURCES_PATH = "src/main/java/";

        #endregion  // Constants

        #region Overridden methods

        protected override string Label
        {
            get { return "Make DB Schema Dynamic"; }
        }

        /// <summary>
        /// Returns true once a target model is found, even for generator types with no rewrite,
        /// such as the mobile C# and Objective-C cases; it returns false only when KB or the target
        /// model is missing, logging the reason.
        /// </summary>
        protected override bool InternalExecute()
        {
            bool bRetVal = false;

            if (KB != null)
            {
                KBModel kbModel = KB.DesignModel.Environment.TargetModel as KBModel;

                if (kbModel != null)
                {
                    BeldeLia beldeLia = kbModel.GetAs<BeldeLia>();

                    GxGenerator generator = beldeLia.Generator;
                    GxDataStore datastore = beldeLia.DataStore;

                    // The schema literal may be null: ReplaceSchema then leaves schema text
                    // unchanged, while data store replacement and member injection still happen,
                    // and ReplaceGXQueryMetadataFiles returns at once.
                    string schemaLiteral = datastore.Properties.GetPropertyValue<string>("CS_SCHEMA");
                    string targetPath = Path.Combine(kbModel.KB.Location, kbModel.TargetPath);

                    // Passed on so the replacers can apply the Informix-specific rewrite to the
                    // Reorg source.
                    int dbms = datastore.Dbms;
                    
                    switch (generator.GeneratorType)
                    {
                        case GeneratorType.NETFrameworkASSPX:
                            // CSharp generator: just one folder containing the sources
                            ReplaceNetSources(targetPath, schemaLiteral, dbms);
                            break;
                        case GeneratorType.NETCoreASSPX:
                        case GeneratorType.NETFrameworkMVC:
                            // CSharp generator: the sources are stored in the "web" subfolder
                            ReplaceNetSources(Path.Combine(targetPath, "web"), schemaLiteral, dbms);
                            ReplaceGXQueryMetadataFiles(Path.Combine(targetPath, @"web\private"), schemaLiteral);
                            break;
                        case GeneratorType.JavaMobile:
                            // JAVA generator: there is a directory tree,
                            // and the class files are stored in the leaf directory that
                            // is specified by the PACKAGE property of the "Generator Environment"
                            ReplaceJavaSources(Path.Combine(targetPath, GetJavaPackageDir(generator)), schemaLiteral, dbms);
                            break;
                        case GeneratorType.JavaSpring:
                            // The package directory sits under web here, e.g. targetPath\web
                            // combined with "src/main/java/com/acme/app".
                            ReplaceJavaSources(Path.Combine(Path.Combine(targetPath, "web"), GetJavaPackageDir(generator)), schemaLiteral, dbms);
                            ReplaceGXQueryMetadataFiles(Path.Combine(targetPath, @"web\private"), schemaLiteral);
                            break;
                        case GeneratorType.CSharpMobile:
                            // Current Android CSharp generator not supported yet
                            break;
                        case GeneratorType.ObjCMobile:
                            // Current iOS Objective-C generator not supported yet
                            break;
                        default:
                            break;
                    }
                    
                    bRetVal = true;
                }
                else
                {
                    Log.LogError("Target model not found");
                }
            }
            else
            {
                Log.LogError("KB is not open");
            }

            return bRetVal;
        }
        #endregion  // Overridden methods

        #region Private methods

        /// <summary>
        /// One replacer handles every .java file directly in dir, in sorted order; a missing
        /// directory makes Directory.GetFiles throw, and the exception leaves InternalExecute.
        /// </summary>
        private void ReplaceJavaSources(string dir, string dbSchemaLiteral, int dbms)
        {
            JavaReplacer javaReplacer = new JavaReplacer(dbSchemaLiteral, dbms);

            foreach (string file in GetSortedFiles(dir, "*.java"))
            {
                javaReplacer.Replace(file);
            }
        }

        private void ReplaceNetSources(string dir, string dbSchemaLabel, int dbms)
        {
            NetReplacer javaReplacer = new NetReplacer(dbSchemaLabel, dbms);

            foreach (string file in GetSortedFiles(dir, "*.cs"))
            {
                javaReplacer.Replace(file);
            }
        }

        /// <summary>
        /// Rewrites the SQL text in query-viewer metadata files directly in dir; the literal
        /// becomes the fixed GXFLOW_SCHEMA text, not a member reference, and no .bak copy is made.
        /// </summary>
        private void ReplaceGXQueryMetadataFiles(string dir, string dbSchemaLabel)
        {
            if (dbSchemaLabel == null || !Directory.Exists(dir))
                return;

            foreach (string file in Directory.GetFiles(dir, "*." + GX_QUERY_METADATA_FILE_SUFFIX + ".xml", SearchOption.TopDirectoryOnly))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                // Binds the prefix qv to the root element's namespace so the XPath finds Query
                // elements inside that namespace; an unprefixed XPath name would only match
                // elements with no namespace.
                nsmgr.AddNamespace("qv", doc.DocumentElement.NamespaceURI);

                foreach (XmlElement xmlElem in doc.SelectNodes("//qv:Query", nsmgr))
                {
                    foreach (XmlNode qryNode in xmlElem.ChildNodes)
                    {
                        // Only the first CDATA child of each Query is rewritten, e.g. with label
                        // "dbo", "SELECT * FROM dbo.Orders" becomes "SELECT * FROM
                        // GXFLOW_SCHEMA.Orders".
                        if (qryNode is XmlCDataSection)
                        {
                            qryNode.InnerText = qryNode.InnerText.Replace(dbSchemaLabel, DB_SCHEMA_LITERAL);
                            break;
                        }
                    }
                }

                // Each matched file is saved even when no text changed.
                doc.Save(file);
            }
        }

        /// <summary>
        /// Lists only the top level of path and sorts the names, so files are processed in the same
        /// order on every run regardless of file system enumeration order.
        /// </summary>
        private IEnumerable<string> GetSortedFiles(string path, string searchPattern)
        {
            List<string> files = new List<string>();
            files.AddRange(Directory.GetFiles(path, searchPattern, SearchOption.TopDirectoryOnly));
            files.Sort();

            return files;
        }

        /// <summary>
        /// Prepends the Maven source root and turns dots into slashes, e.g. PACKAGE "com.acme.app"
        /// gives "src/main/java/com/acme/app".
        /// </summary>
        private string GetJavaPackageDir(GxGenerator env)
        {
            string packageName = env.Properties.GetPropertyValue<string>("PACKAGE");
            packageName = JAVA_SOURCES_PATH + packageName;
            if (packageName != null && packageName != String.Empty)
            {
                return packageName.Replace('.', '/');
            }
            return "";
        }
        #endregion
    }

    #region Sources replacers

    /// <summary>
    /// Rewrites one source file in place: subclasses decide through ReplaceNeeded whether a file
    /// needs changes and through Process what its new text is, and their constructors set the Var
    /// and Pref names used in the generated members.
    /// </summary>
    abstract class Replacer
    {
        private const string s_Indent = "   ";

        #region Constructors

        protected Replacer(string dbSchemaLiteral, int dbms)
        {
            // DBSchemaLabel is fixed here; the remaining names are set by the subclass
            // constructors.
            DBSchemaLabel = dbSchemaLiteral;
            DbmsType = dbms;
        }
        #endregion  // Constructors

        #region Public methods

        protected abstract bool ReplaceNeeded(string text);

        protected abstract string Process(FileInfo finfo, string text);

        protected virtual string Indent { get { return s_Indent; } }

        protected string DBSchemaLabel { get; private set; }
        /// <summary>
        /// Each Var name is the generated member that rewritten code refers to, and the matching
        /// Pref name is the configuration key that member reads.
        /// </summary>
        protected string DataStorePref { get; set; }
        protected string DataStoreVar { get; set; }
        protected string DBSchemaPref { get; set; }
        protected string DBSchemaVar { get; set; }
        protected string DeclareRIPref { get; set; }
        protected string DeclareRIVar { get; set; }
        protected string CurrentClassName { get; set; }
        protected string CurrentBaseClassName { get; set; }
        protected int DbmsType { get; set; }

        public void Replace(string filePath)
        {
            using (StreamReader reader = new StreamReader(filePath))
            {
                string text = reader.ReadToEnd();
                // Closing the reader releases the file so the writers below can open the same path
                // for writing.
                reader.Close();

                if (ReplaceNeeded(text))
                {
                    using (StreamWriter writer = new StreamWriter(filePath + ".bak", false))
                    {
                        writer.Write(text);
                        writer.Close();
                    }

                    text = Process(new FileInfo(filePath), text);

                    using (StreamWriter writer = new StreamWriter(filePath, false))
                    {
                        writer.Write(text);
                        writer.Close();
                    }
                }
            }
        }

        #endregion  // Public methods
    }

    /// <summary>
    /// C# variant, whose generated members are properties read through
    /// GeneXus.Configuration.Config.
    /// </summary>
    class NetReplacer : Replacer
    {
        /// <summary>
        /// Matches "public class Name : Base ... {" up to the first opening brace, e.g. "public
        /// class aorders : GXProcedure, IGxProcedure {" gives clsName aorders and baseClsName
        /// GXProcedure; the match ends at the brace, where members are inserted.
        /// </summary>
        private static Regex s_ClassStartRegex = new Regex(@"public\s+class\s+(?<clsName>\w+)\s*:\s*(?<baseClsName>\w+)[^\{]*{", RegexOptions.None);
        /// <summary>
        /// Matches a try, its brace, and the rest of one line up to the "GXM_schemacrea" literal;
        /// the \s* after the brace also spans line breaks.
        /// </summary>
        private static Regex s_CreateSchemaRegex = new Regex(@"try\s*{\s*.*""GXM_schemacrea""");
        /// <summary>
        /// Matches parameterless methods named RI... through their opening brace.
        /// </summary>
        private static Regex s_DeclareRIRegex = new Regex(@"public\s+void\s+RI\w+\s*\(\s*\)\s*{");
        /// <summary>
        /// Base names are compared exactly and case-sensitively against the captured base class.
        /// </summary>
        private static string[] s_BaseClasses = new string[] {
            "GXProcedure",
            "GXWebProcedure",
            "GXWebComponent",
            "GXReorganization",
            "GXDataArea",
            "GXMasterPage",
            "GXHttpHandler",
            "GxSilentTrn"
        };

        public NetReplacer(string dbSchemaLiteral, int dbms) : base(dbSchemaLiteral, dbms)
        {
            // Var and Pref are equal except for RI, where the property is GXFlowDeclareRI and the
            // configuration key is GXflowDeclareRI.
            DBSchemaVar = "GXflowDBSchema";
            DBSchemaPref = "GXflowDBSchema";
            DataStoreVar = "GXflowDataStore";
            DataStorePref = "GXflowDataStore";
            DeclareRIVar = "GXFlowDeclareRI";
            DeclareRIPref = "GXflowDeclareRI";
        }

        /// <summary>
        /// A file qualifies when any declared class not starting with "gam" in any case derives
        /// directly from a listed base, e.g. "public class aorders : GXProcedure" qualifies, while
        /// "public class gamutil : GXProcedure" alone does not.
        /// </summary>
        protected override bool ReplaceNeeded(string text)
        {
            foreach (Match match in s_ClassStartRegex.Matches(text))
            {
                string clsName = match.Groups["clsName"].Value;
                string baseClsName = match.Groups["baseClsName"].Value;

                if (clsName.StartsWith("gam", StringComparison.InvariantCultureIgnoreCase) == false &&
                    s_BaseClasses.Contains(baseClsName))
                {
                    return true;
                }
            }

            return false;
        }

        protected override string Process(FileInfo finfo, string text)
        {
            // The Informix rewrite must run before ReplaceSchema because it looks for the literal
            // schema label, which ReplaceSchema turns into concatenations.
            if (finfo.Name.Equals("Reorg.cs", StringComparison.InvariantCultureIgnoreCase))
            {
                if (DbmsType == DbmsTypes.INFORMIX)
                {
                    text = ReplaceInformix(text);
                }

                text = AddConditionToSchemaCreation(text);
                text = AddConditionToRICreation(text);
            }

            text = ReplaceSchema(text);
            text = ReplaceDataStore(text);
            // Members are appended last so the replacements above don't touch them, e.g.
            // ReplaceDataStore would otherwise change the generated "Default" fallback into
            // GXflowDataStore.
            text = AppendAuxiliarMembers(text);

            return text;
        }

        #region Private methods

        private string ReplaceSchema(string text)
        {
            if (!String.IsNullOrEmpty(DBSchemaLabel))
            {
                // The "TABLE" cases have to be replaced first, because
                // if DBSchemaLabel replaced first
                // we would get texts like:
                // "dbo." + GXflowDBSchemaPrefix + "Table"
                text = text.Replace(DBSchemaLabel + ".", string.Format("\" + {0}Prefix + \"", DBSchemaVar));
                // The label is replaced as plain text anywhere in the file and is assumed to sit
                // inside a string literal, e.g. with label "dbo", "SELECT * FROM dbo.Orders"
                // becomes "SELECT * FROM " + GXflowDBSchemaPrefix + "Orders".
                text = text.Replace(DBSchemaLabel, string.Format("\" + {0} + \"", DBSchemaVar));
            }
            return text;
        }

        private string ReplaceDataStore(string text)
        {
            // Only these two exact casings are replaced, e.g. GetDataStore("Default") becomes
            // GetDataStore(GXflowDataStore).
            text = text.Replace("\"DEFAULT\"", DataStoreVar);
            text = text.Replace("\"Default\"", DataStoreVar);
            return text;
        }

        private string AppendAuxiliarMembers(string text)
        {
            StringBuilder sb = new StringBuilder();
            int prevIndex = 0;

            foreach (Match match in s_ClassStartRegex.Matches(text))
            {
                // Append the previous section
                sb.Append(text.Substring(prevIndex, match.Index + match.Length - prevIndex));
                // For "X public class a : b { Y", the text through "{" is copied, the members
                // follow, and " Y" is added after the loop; every matched class gets members, not
                // only those that made the file qualify.
                prevIndex = match.Index + match.Length;

                AppendAuxiliarMembers(match.Groups["clsName"].Value, match.Groups["baseClsName"].Value, sb);
            }

            // Append the final section
            sb.Append(text.Substring(prevIndex, text.Length - prevIndex));
            return sb.ToString();
        }

        /// <summary>
        /// Members are indented two levels, for a class declared inside a namespace.
        /// </summary>
        private void AppendAuxiliarMembers(string clsName, string baseClsName, StringBuilder sb)
        {
            AppendConfigPropertyGetter(sb, DataStoreVar, DataStorePref, "Default");
            AppendConfigPropertyGetter(sb, DBSchemaVar, DBSchemaPref, string.Empty);
            AppendConfigPropertyGetter(sb, DeclareRIVar, DeclareRIPref, string.Empty);

            sb.AppendLine();
            // The Prefix property adds the dot only when a schema is set, so "" +
            // GXflowDBSchemaPrefix + "Orders" gives "Orders" with no schema and "sales.Orders"
            // with schema "sales".
            sb.AppendLine(Indent + Indent + string.Format("private string {0}Prefix", DBSchemaVar));
            sb.AppendLine(Indent + Indent + "{");
            sb.AppendLine(Indent + Indent + Indent + "get");
            sb.AppendLine(Indent + Indent + Indent + "{");
            sb.AppendLine(Indent + Indent + Indent + Indent + string.Format("if ({0} != string.Empty)", DBSchemaVar));
            sb.AppendLine(Indent + Indent + Indent + Indent + Indent + string.Format("return {0} + \".\";", DBSchemaVar));
            sb.AppendLine(Indent + Indent + Indent + Indent + "return string.Empty;");
            sb.AppendLine(Indent + Indent + Indent + "}");
            sb.AppendLine(Indent + Indent + "}");

            // A getDataStoreName override is added only to classes whose name ends in "default",
            // in any case, and that derive from DataStoreHelperBase.
            if (clsName.EndsWith("default", StringComparison.InvariantCultureIgnoreCase) &&
                baseClsName == "DataStoreHelperBase")
            {
                sb.AppendLine();
                sb.AppendLine(Indent + Indent + "public override string getDataStoreName()");
                sb.AppendLine(Indent + Indent + "{");
                sb.AppendLine(Indent + Indent + Indent + string.Format("return {0};", DataStoreVar));
                sb.AppendLine(Indent + Indent + "}");
            }
        }

        /// <summary>
        /// Emits a lazily read property: the static backing field starts null, the first get calls
        /// Config.GetValueOf with prefName and uses defaultValue when that call returns false, and
        /// later gets return the cached value, which all instances of the generated class share.
        /// </summary>
        private void AppendConfigPropertyGetter(StringBuilder sb, string varName, string prefName, string defaultValue)
        {
            sb.AppendLine();
            sb.AppendLine(Indent + Indent + string.Format("private static string _{0} = null;", varName));
            sb.AppendLine(Indent + Indent + string.Format("private string {0}", varName));
            sb.AppendLine(Indent + Indent + "{");
            sb.AppendLine(Indent + Indent + Indent + "get");
            sb.AppendLine(Indent + Indent + Indent + "{");
            sb.AppendLine(Indent + Indent + Indent + Indent + string.Format("if (_{0} == null)", varName));
            sb.AppendLine(Indent + Indent + Indent + Indent + "{");
            sb.AppendLine(Indent + Indent + Indent + Indent + Indent + string.Format("if (!GeneXus.Configuration.Config.GetValueOf(\"{0}\", out _{1}))", prefName, varName));
            sb.AppendLine(Indent + Indent + Indent + Indent + Indent + Indent + string.Format("_{0} = \"{1}\";", varName, defaultValue));
            sb.AppendLine(Indent + Indent + Indent + Indent + "}");
            sb.AppendLine();
            sb.AppendLine(Indent + Indent + Indent + Indent + string.Format("return _{0};", varName));
            sb.AppendLine(Indent + Indent + Indent + "}");
            sb.AppendLine(Indent + Indent + "}");
        }

        private string AddConditionToSchemaCreation(string text)
        {
            return s_CreateSchemaRegex.Replace(
                text,
                delegate(Match match)
                {
                    // The if is placed before the whole try statement, so schema creation runs
                    // only when the configured schema is non-empty, e.g. "try { ...
                    // "GXM_schemacrea"" becomes "if (!string.IsNullOrEmpty(GXflowDBSchema))"
                    // followed by the try on the next line.
                    return string.Format("if (!string.IsNullOrEmpty({0})){1}", DBSchemaVar, Environment.NewLine + Indent + Indent + Indent) + match.ToString();
                }
            );
        }

        private string AddConditionToRICreation(string text)
        {
            return s_DeclareRIRegex.Replace(
                text,
                delegate(Match match)
                {
                    // The check becomes the first statement of each RI method, so RI declaration
                    // is skipped only when the configured value is exactly "false"; the empty
                    // default keeps it.
                    return match.ToString() + Environment.NewLine + Indent + Indent + Indent + string.Format("if ({0} == \"false\") return;", DeclareRIVar);
                }
            );
        }

        private string ReplaceInformix(string text)
        {
            // With label "dbo", "UPPER(T1.OWNER) = UPPER('dbo')" becomes "'dbo' = '' OR
            // UPPER(T1.OWNER) = UPPER('dbo')"; ReplaceSchema then swaps each dbo for the schema
            // property, so an empty configured schema makes the first condition true and drops the
            // owner filter.
            string from = @"UPPER(T1.OWNER) = UPPER('" + DBSchemaLabel + "')";
            string to = @"'" + DBSchemaLabel + "' = '' OR UPPER(T1.OWNER) = UPPER('" + DBSchemaLabel + "')";

            text = text.Replace(from, to);

            return text;
        }
        #endregion  // Private methods
    }

    /// <summary>
    /// Java variant, whose generated members are getter methods reading the Client section of the
    /// preferences ini file, with rewritten code calling them, e.g. getGXflowDBSchema().
    /// </summary>
    class JavaReplacer : Replacer
    {
        /// <summary>
        /// Matches "final class Name extends Base ... {", e.g. "public final class aorders extends
        /// GXProcedure {" gives aorders and GXProcedure.
        /// </summary>
        private static Regex s_ClassStartRegex = new Regex(@"final\s+class\s+(?<clsName>\w+)\s*extends\s*(?<baseClsName>\w+)[^\{]*{", RegexOptions.None);
        private static Regex s_CreateSchemaRegex = new Regex(@"try\s*{\s*.*""GXM_schemacrea""");
        /// <summary>
        /// RI methods match only when they declare "throws SQLException".
        /// </summary>
        private static Regex s_DeclareRIRegex = new Regex(@"public\s+void\s+RI\w+\s*\(\s*\)\s*throws\s+SQLException\s*{");
        /// <summary>
        /// No reorganization base is listed, so Reorg.java gets the Reorg steps only if it also
        /// declares a class on one of these bases.
        /// </summary>
        private static string[] s_BaseClasses = new string[] {
            "GXProcedure",
            "GXWebProcedure",
            "GXWebComponent",
            "GXDataArea",
            "GXWebObjectStub",
            "GXMasterPage",
            "GXWebPanel",
            "GXWebObjectBase"
        };

        public JavaReplacer(string dbSchemaLiteral, int dbms) : base(dbSchemaLiteral, dbms)
        {
            DataStoreVar = "GXflowDataStore";
            // Java reads upper-case ini property names, unlike the .NET keys.
            DataStorePref = "GXFLOW_DATASTORE";
            DBSchemaVar = "GXflowDBSchema";
            DBSchemaPref = "GXFLOW_DB_SCHEMA";
            DeclareRIVar = "GXflowDeclareRI";
            DeclareRIPref = "GXFLOW_DECLARE_RI";
        }

        protected override bool ReplaceNeeded(string text)
        {           
            foreach (Match match in s_ClassStartRegex.Matches(text))
            {
                string clsName = match.Groups["clsName"].Value;
                string baseClsName = match.Groups["baseClsName"].Value;

                if (clsName.StartsWith("gam", StringComparison.InvariantCultureIgnoreCase) == false &&
                    s_BaseClasses.Contains(baseClsName))
                {
                    return true;
                }
            }

            return false;
        }

        protected override string Process(FileInfo finfo, string text)
        {
            if (finfo.Name.Equals("Reorg.java", StringComparison.InvariantCultureIgnoreCase))
            {
                if (DbmsType == DbmsTypes.INFORMIX)
                {
                    text = ReplaceInformix(text);
                }

                text = AddConditionToSchemaCreation(text);
                text = AddConditionToRICreation(text);
            }

            text = ReplaceSchema(text);
            text = ReplaceDataStore(text);
            text = AppendAuxiliarMembers(text);

            return text;
        }
        
        #region Private methods

        private string ReplaceSchema(string text)
        {
            if (!String.IsNullOrEmpty(DBSchemaLabel))
            {
                // The "TABLE" cases have to be replaced first, because
                // if DBSchemaLabel replaced first
                // we would get texts like:
                // "dbo." + getGXflowDBSchemaPrefix() + "Table"
                text = text.Replace(DBSchemaLabel + ".", string.Format("\" + get{0}Prefix() + \"", DBSchemaVar));
                // With label "dbo", "FROM dbo.Orders" becomes "FROM " + getGXflowDBSchemaPrefix()
                // + "Orders".
                text = text.Replace(DBSchemaLabel, string.Format("\" + get{0}() + \"", DBSchemaVar));
            }
            return text;
        }

        private string ReplaceDataStore(string text)
        {
            // Each quoted DEFAULT or Default becomes the call getGXflowDataStore().
            text = text.Replace("\"DEFAULT\"", "get" + DataStoreVar + "()");
            text = text.Replace("\"Default\"", "get" + DataStoreVar + "()");
            return text;
        }

        private string AppendAuxiliarMembers(string text)
        {
            StringBuilder sb = new StringBuilder();
            int prevIndex = 0;

            foreach (Match match in s_ClassStartRegex.Matches(text))
            {
                // Append the previous section
                sb.Append(text.Substring(prevIndex, match.Index + match.Length - prevIndex));
                // Same walk as the .NET variant: the text through each class brace is copied,
                // followed by that class's members.
                prevIndex = match.Index + match.Length;

                AppendAuxiliarMembers(match.Groups["clsName"].Value, match.Groups["baseClsName"].Value, sb);
            }
            
            // Append the final section
            sb.Append(text.Substring(prevIndex, text.Length - prevIndex));
            return sb.ToString();
        }

        private string AddConditionToSchemaCreation(string text)
        {
            return s_CreateSchemaRegex.Replace(
                text,
                delegate(Match match)
                {
                    // The Java guard tests for null as well as the empty string and wraps the
                    // whole try statement, indented two levels.
                    return string.Format("if (get{0}() != null && !get{0}().equals(\"\")){1}", DBSchemaVar, Environment.NewLine + Indent + Indent) + match.ToString();
                }
            );
        }

        private string AddConditionToRICreation(string text)
        {
            return s_DeclareRIRegex.Replace(
                text,
                delegate (Match match)
                {
                    // RI declaration is skipped when GXFLOW_DECLARE_RI is "0", not "false" as in
                    // the .NET variant; the empty default keeps it.
                    return match.ToString() + Environment.NewLine + Indent + Indent + string.Format("if (get{0}().equals(\"0\")) return;", DeclareRIVar);
                }
            );
        }

        /// <summary>
        /// Members are indented one level, for top-level Java classes.
        /// </summary>
        private void AppendAuxiliarMembers(string clsName, string baseClsName, StringBuilder sb)
        {
            AppendConfigPropertyGetter(sb, DataStoreVar, DataStorePref, "DEFAULT");
            AppendConfigPropertyGetter(sb, DBSchemaVar, DBSchemaPref, string.Empty);
            AppendConfigPropertyGetter(sb, DeclareRIVar, DeclareRIPref, string.Empty);

            sb.AppendLine();
            // Returns the schema plus a dot, or "" when the schema is empty, so concatenated table
            // names stay valid either way.
            sb.AppendLine(Indent + string.Format("private String get{0}Prefix()", DBSchemaVar));
            sb.AppendLine(Indent + "{");
            sb.AppendLine(Indent + Indent + string.Format("if (!get{0}().equals(\"\"))", DBSchemaVar));
            sb.AppendLine(Indent + Indent + Indent + string.Format("return get{0}() + \".\";", DBSchemaVar));
            sb.AppendLine(Indent + Indent + "return \"\";");
            sb.AppendLine(Indent + "}");

            if (clsName.EndsWith("default", StringComparison.InvariantCultureIgnoreCase) && 
                baseClsName == "DataStoreHelperBase")
            {
                sb.AppendLine();
                sb.AppendLine(Indent + "public String getDataStoreName()");
                sb.AppendLine(Indent + "{");
                sb.AppendLine(Indent + Indent + string.Format("return get{0}();", DataStoreVar));
                sb.AppendLine(Indent + "}");
            }
        }

        /// <summary>
        /// The generated getter takes server or client preferences depending on ApplicationContext,
        /// reads prefName from the ini file's Client section with defaultValue as the fallback, and
        /// caches the result in a static field.
        /// </summary>
        private void AppendConfigPropertyGetter(StringBuilder sb, string varName, string prefName, string defaultValue)
        {
            sb.AppendLine();
            sb.AppendLine(Indent + string.Format("private static String _{0} = null;", varName));
            sb.AppendLine(Indent + string.Format("private String get{0}()", varName));
            sb.AppendLine(Indent + "{");
            sb.AppendLine(Indent + Indent + string.Format("if (_{0} == null)", varName));
            sb.AppendLine(Indent + Indent + "{");
            sb.AppendLine(Indent + Indent + Indent + "Preferences prefs = ApplicationContext.getInstance().isApplicationServer() ? ServerPreferences.getInstance(this.getClass()) : ClientPreferences.getInstance(this.getClass());");
            sb.AppendLine(Indent + Indent + Indent + string.Format("_{0} = prefs.getIniFile().getProperty(\"Client\", \"{1}\", \"{2}\");", varName, prefName, defaultValue));
            sb.AppendLine(Indent + Indent + "}");
            sb.AppendLine();
            sb.AppendLine(Indent + Indent + string.Format("return _{0};", varName));
            sb.AppendLine(Indent + "}");
        }

        /// <summary>
        /// Same rewrite as the .NET variant, applied before ReplaceSchema.
        /// </summary>
        private string ReplaceInformix(string text)
        {
            string from = @"UPPER(T1.OWNER) = UPPER('" + DBSchemaLabel + "')";
            string to = @"'" + DBSchemaLabel + "' = '' OR UPPER(T1.OWNER) = UPPER('" + DBSchemaLabel + "')";

            text = text.Replace(from, to);

            return text;
        }
        #endregion  // Private methods
    }
    #endregion  // Sources replacers
}
