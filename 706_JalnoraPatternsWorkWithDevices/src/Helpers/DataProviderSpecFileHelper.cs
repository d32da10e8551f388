/*
 * Reads per-object XML spec files stored under the knowledge base user directory and turns a data
 * provider's spec into an in-memory TableDefinition tree, then writes that tree out as XML
 * describing columns, variables, prompts and after-prompt services. Callers first locate and load
 * a spec with GetDataXml or GetValidList, then pass the loaded document to GenerateMetadataXml,
 * AppendVariablesXml or AppendRulesXml. LoadDefinitionFromFile walks levels recursively through
 * LoadMembers, with LoadKey and ParseKey decoding key and transaction data and ParseMemberType
 * decoding member types. The caller's usedVariables and usedAttributes sets are shared mutable
 * state that metadata generation fills and later steps read or pass on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.SmartDevices.Common;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.WorkWithDevices.Helpers
{
	class DataProviderSpecFileHelper : DataSerializationHelper
	{
        /// <summary>
        /// Matches a three-element list whose first element is itself bracketed and whose other two
        /// are zeros, capturing the inner bracketed text as "type"; ParseMemberType and LoadMembers
        /// use it to recognise structure-typed members.
        /// </summary>
        const string REGEX_STRUCTURE = @"^\[\s*(?<type>(\[.*\])),\s*0\s*,\s*0\s*\]$";
        /// <summary>
        /// Attribute names written on the generated "data" element, so callers reading that XML can
        /// share them.
        /// </summary>
        public const string DATA_PROVIDER_ATTRIBUTE = "DataProvider";
        public const string DATA_BC_ATTRIBUTE = "bc";
        public const string DATA_LEVEL_ATTRIBUTE = "level";

        // Get full path of the sdtspec file
        static string GetSpecListFileName(KBModel model, KBObject kbObj)
        {
            // The model id is zero-padded to three digits, so model 5 gives a folder
            // "MDL005\SDTs", and the file is the object's path-safe qualified name plus ".xml".
            return Path.Combine(
                    Path.Combine(kbObj.KB.UserDirectory, string.Format(@"MDL{0:000}\SDTs", model.Id)),
                    KBObjectHelper.QualifiedNameForPath(kbObj) + ".xml");
        }
        // Get valid list of DPs with spec file
        public static HashSet<string> GetValidList(KBModel model, KBObject kbObj)
        {
            string specListFileName = GetSpecListFileName(model, kbObj);
            // A null result means there is no spec file, which differs from an empty set meaning a
            // file with no DataProvider entries.
            if (!File.Exists(specListFileName))
                return null;

            HashSet<string> validSet = new HashSet<string>();
            // Scans the raw text with a regex instead of parsing XML, so each <DataProvider>
            // element on a single line is captured; the greedy group runs to the last closing tag
            // on that line.
            var matches = new Regex("<DataProvider>(.*)</DataProvider>").Matches(File.ReadAllText(specListFileName));
            foreach (Match m in matches)
            {
                // Each captured value is converted from its prolog form to a qualified name, and
                // the set keeps only distinct names.
                var name = KBObjectHelper.GetQualifiedNameFromProlog(m.Groups[1].Value).ToString();
                if (!validSet.Contains(name))
                    validSet.Add(name);
            }    
            
            return validSet;
        }
        public static XmlDocument GetDataXml(KBModel model, string dataProviderName)
        {
            string specFile;
            // Convenience overload for callers that do not need the resolved spec path.
            return GetDataXml(model, dataProviderName, out specFile);
        }
        // Get xml element with the DP columns (metadata)
        public static XmlDocument GetDataXml(KBModel model, string dataProviderName, out string dpSpecFile)
        {
            string specsDir = Path.Combine(model.KB.UserDirectory, string.Format(@"MDL{0:000}\SDTs", model.Id));
            // The path is built the same way as in GetSpecListFileName but from the data provider
            // name, and it is assigned before any check so the caller receives it even when null
            // is returned.
            dpSpecFile = Path.Combine(specsDir, KBObjectHelper.QualifiedNameForPath(dataProviderName) + ".xml");

            if (!File.Exists(dpSpecFile))
                return null;
            try
            {
                var doc = new XmlDocument();
                // FileShare.ReadWrite lets the file be read while another process still holds it
                // open for writing.
                using (var stream = new FileStream(dpSpecFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var reader = new StreamReader(stream, System.Text.Encoding.UTF8))
                {
                    doc.Load(reader);
                    return doc;
                }
            }
            catch
            {
                // Any load or parse error is turned into null, so callers cannot tell a malformed
                // file from a missing one by the return value.
                return null;
            }
        }
        static bool IsEmptyStructure(XmlDocument doc)
        {
            // The first Level is the root; when it carries a datatype, the members live in the
            // Level whose id equals that datatype, and a missing target level counts as empty.
            XmlNode root = doc.SelectSingleNode("SdtSpec/Level");
            XmlNode trnLevel = root;
            if (root.SelectSingleNode("datatype") != null)
            {
                string id = root.SelectSingleNode("datatype").InnerText;
                trnLevel = doc.SelectSingleNode(string.Format("SdtSpec/Level[id='{0}']", id));
                if (trnLevel == null)
                    return true;                    
            }
            return trnLevel.SelectNodes("members/member").Count <= 0;
        }
        /// <summary>
        /// Chooses which part of the spec LoadDefinitionFromFile reads: Columns loads the level
        /// structure, Variables loads SdtSpec/Variables, All loads both.
        /// </summary>
        private enum TableDefinitionSection
        {
            Columns,
            Variables,
            All,
        }
        /// <summary>
        /// Builds a TableDefinition from a loaded spec; unlike IsEmptyStructure, an unknown
        /// datatype level here throws ArgumentException instead of returning.
        /// </summary>
        static TableDefinition LoadDefinitionFromFile(VariablesPart varPart, String dpName, XmlDocument doc, TableDefinitionSection sectionToLoad)
        {
            TableDefinition table = new TableDefinition();
            table.Name = dpName;

            if (sectionToLoad != TableDefinitionSection.Variables)
            {
                XmlNode root = doc.SelectSingleNode("SdtSpec/Level");
                XmlNode trnLevel = root;
                if (root.SelectSingleNode("datatype") != null)
                {
                    string id = root.SelectSingleNode("datatype").InnerText;
                    trnLevel = doc.SelectSingleNode(string.Format("SdtSpec/Level[id='{0}']", id));
                    if (trnLevel == null)
                        throw new ArgumentException(Messages.FormatDPSpecUnknownDatatype(dpName, id));
                }

                // Key and transaction information are read from the root level even when the
                // members come from the datatype level.
                List<int> keyAttributes = LoadKey(varPart, table, root);

                XmlNode isCollection = root.SelectSingleNode("collection");
                // Any text other than exactly "False" marks the table as a collection; the same
                // rule applies to onlydefinition below.
                if (isCollection != null && isCollection.InnerText != "False")
                {
                    table.IsCollection = true;
                }

                XmlNode onlyDef = doc.SelectSingleNode("SdtSpec/onlydefinition");
                if (onlyDef != null && onlyDef.InnerText != "False")
                {
                    table.OnlyDefinition = true;
                }

                // Column and child-table loading must happen after the key ids are known, because
                // LoadMembers uses them to set IsKey.
                LoadMembers(varPart, doc, trnLevel, keyAttributes, table);   

                XmlNode ignoreOutVars = doc.SelectSingleNode("SdtSpec/IgnoreOutput");
                if (ignoreOutVars != null)
                {
                    foreach (XmlNode n in ignoreOutVars.SelectNodes("Variable/VarId"))
                    {
                        // Variable ids listed under IgnoreOutput are kept as plain strings and
                        // later written as IgnoreOutput elements.
                        table.IgnoreOutputVariables.Add(n.InnerText);
                    }
                }
            }

            if (sectionToLoad != TableDefinitionSection.Columns)
            {
                // Spec variables use "name" for their name, while level members use "camelname";
                // both require a "type" element or ElementValue throws.
                foreach (XmlNode n in doc.SelectNodes("SdtSpec/Variables/Variable"))
                {
                    DataSerializationHelper.ColumnDefinition column = new DataSerializationHelper.ColumnDefinition();
                    column.Name = ElementValue(n, "name");
                    ParseMemberType(varPart.Model, ElementValue(n, "type"), column);
                    table.Variables.Add(column);   
                }
            }
            
            return table;
        }
        /// <summary>
        /// Recursively fills a table's columns and child tables from a level's members; a member
        /// with islevel True becomes a child table, a member with isadd True is skipped, and every
        /// other member becomes a column.
        /// </summary>
        static void LoadMembers(VariablesPart varPart, XmlDocument doc, XmlNode membersLevel, List<int> keyAttributes, TableDefinition table)
        {
            foreach (XmlNode n in membersLevel.SelectNodes("members/member"))
            {
                if (ElementValue(n, "islevel", false).Equals("True", StringComparison.InvariantCultureIgnoreCase))
                {
                    //["[Supervisor]",0,0]
                    Match m = Regex.Match(ElementValue(n, "type"), REGEX_STRUCTURE);
                    // A level member whose type does not match the structure pattern is silently
                    // dropped.
                    if (m.Success)
                    {
                        string prolog = m.Groups["type"].Value;
                        // The captured type text is used directly as the id of the Level node
                        // holding the child's members.
                        XmlNode trnLevel = doc.SelectSingleNode(string.Format("SdtSpec/Level[id='{0}']", prolog));
                        TableDefinition childTable = new TableDefinition();
                        childTable.LevelName = ElementValue(n, "name");
                        table.Children.Add(childTable);

                        // Passing a null table means the child's transaction and level names are
                        // not overwritten; its LevelName comes from the member name set just
                        // above.
                        List<int> childKeyAttributes = LoadKey(varPart, null, n);

                        LoadMembers(varPart, doc, trnLevel, childKeyAttributes, childTable);
                    }
                }
                else if (!ElementValue(n, "isadd", false).Equals("True", StringComparison.InvariantCultureIgnoreCase))
                {
                    ColumnDefinition column = new ColumnDefinition();
                    column.Name = ElementValue(n, "camelname");
                    ParseMemberType(varPart.Model, ElementValue(n, "type"), column);
                    string nodeVal = ElementValue(n, "attributeid", false);
                    // An empty or missing attributeid marks a variable column; otherwise the
                    // column is a knowledge base attribute.
                    if (String.IsNullOrEmpty(nodeVal))
                    {
                        // Variable
                        Variable var = varPart.GetVariable(column.Name);
                        if (var != null)
                        {
                            if (var.DomainBasedOn != null)
                                column.TypeBasedOn = var.DomainBasedOn;
                            // Checked after the domain, so when a variable has both, the attribute
                            // wins as TypeBasedOn.
                            if (var.AttributeBasedOn != null)
                                column.TypeBasedOn = var.AttributeBasedOn;
                        }
                    }
                    else
                    {
                        // GX Attribute
                        column.IsAttribute = true;
                        // int.Parse throws on a non-numeric attributeid, which propagates out of
                        // LoadMembers.
                        column.IsKey = keyAttributes.Contains(int.Parse(nodeVal));
                    }

                    table.Columns.Add(column);
                }
            }
        }
        /// <summary>
        /// Decodes the "key" child of a node and, when a table is given, stores the transaction
        /// name and level name on it; returns the key attribute ids.
        /// </summary>
        static List<int> LoadKey(VariablesPart varPart, TableDefinition table, XmlNode memberNode)
        {
            XmlNode keyNode = memberNode.SelectSingleNode("key");

            string trnName, trnLvlName;
            var ret = ParseKey(varPart.Model, keyNode, out trnName, out trnLvlName);

            if (table != null)
            {
                table.TransactionName = trnName;
                table.LevelName = trnLvlName;
            }
            return ret;
        }
        static string ElementValue(XmlNode node, string member)
        {
            return ElementValue(node, member, true);
        }
        static string ElementValue(XmlNode node, string member, bool errorIfMissing)
        {
            // A missing element and one with empty text are treated alike: both throw when
            // errorIfMissing is true and otherwise yield an empty string.
            if (node == null) throw new ArgumentNullException("node");

            XmlNode n = node.SelectSingleNode(member);
            if (n != null && !String.IsNullOrEmpty(n.InnerText))
                return n.InnerText;

            if (errorIfMissing)
                throw new ArgumentException(Messages.FormatDPSpecMemberNotFound(member, node.OuterXml));

            return String.Empty;
        }
        /// <summary>
        /// Returns an empty list and empty names when there is no key text; any exception while
        /// parsing also yields an empty list, though the transaction name may already have been set
        /// by then.
        /// </summary>
        private static List<int> ParseKey(KBModel model, XmlNode keyNode, out string bestTrnName, out string bestTrnLvlName)
        {
            bestTrnName = "";
            bestTrnLvlName = "";
            List<int> attIdsKey = new List<int>();
            if (keyNode == null || string.IsNullOrEmpty(keyNode.InnerText))
                return attIdsKey;

            string keyProlog = keyNode.InnerText;

            try
            {
                keyProlog = keyProlog.Trim();
                if (keyProlog.StartsWith("[") && keyProlog.EndsWith("]"))
                {                    
                    // Strips the outer brackets, then drops everything up to the first comma so
                    // the text starts with the bracketed attribute list.
                    keyProlog = keyProlog.Substring(1, keyProlog.Length - 2).Trim();
                    keyProlog = keyProlog.Substring(keyProlog.IndexOf(',') + 1);

                    // Attributes
                    int idx = keyProlog.IndexOf(']');
                    string keyAttributes = keyProlog.Substring(1, idx - 2);                    

                    // Continuing.. get trn info                    
                    string keyTransaction = keyProlog.Substring(idx + 2).Trim().TrimStart('[').TrimEnd(']');

                    if (!string.IsNullOrEmpty(keyAttributes))
                    {
                        // Attribute ids are comma-separated integers; empty entries are dropped
                        // and a non-numeric id throws into the catch below.
                        var lst = keyAttributes.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)
                                               .Select(s => s.Trim())
                                               .Select(s => Int32.Parse(s));
                        attIdsKey.AddRange(lst);
                    }

                    if (!string.IsNullOrEmpty(keyTransaction))
                    {
                        // The transaction group holds the transaction id, the level id and the
                        // name in that order; with "10,1,'Trn'" the name becomes Trn once its
                        // quotes are removed.
                        string[] str = keyTransaction.Split(',');
                        int trnId = Int32.Parse(str[0]);
                        int trnLevelId = Int32.Parse(str[1]);
                        bestTrnName = str[2].Trim();

                        if (bestTrnName.StartsWith("'"))
                            bestTrnName = bestTrnName.Substring(1, bestTrnName.Length - 2);

                        // The level name is resolved from the transaction's structure by level id,
                        // and stays empty when the transaction or level is not found.
                        Transaction trn = Transaction.Get(model, trnId);
                        if (trn != null)
                        {
                            foreach (TransactionLevel trnLevel in trn.Structure.GetLevels())
                            {
                                if (trnLevel.Id == trnLevelId)
                                {
                                    bestTrnLvlName = trnLevel.Name;
                                    break;
                                }
                            }
                        }      
                    }
                }

                // Duplicates are removed so each key attribute id appears once.
                return attIdsKey.Distinct().ToList();
            }
            catch (Exception)
            {
                return new List<int>();
            }
        }
        static void ParseMemberType(KBModel model, string specType, ColumnDefinition column)
        {
            // Plain types look like "[4,10,2]": the first number is cast to eDBType, 10 becomes
            // the length and 2 the decimals.
            Match m = Regex.Match(specType, @"^\[\s*(?<type>(\d+)),\s*(?<length>(\d+))\s*,\s*(?<decimals>(\d+))\s*\]$");
            int typeInt;
            // A failed length or decimals parse leaves the column's existing value in place.
            if (m.Success && m.Groups["type"].Success && Int32.TryParse(m.Groups["type"].Value, out typeInt))
            {
                column.Type = (eDBType)typeInt; // GxDBType
                if (m.Groups["length"].Success)
                    Int32.TryParse(m.Groups["length"].Value, out column.Length);
                if (m.Groups["decimals"].Success)
                    Int32.TryParse(m.Groups["decimals"].Value, out column.Decimals);

                column.CalculateInternalType();
                return;
            }

            // Structure types are resolved to a type definition from their prolog; if neither form
            // matches, the column is left without a type.
            m = Regex.Match(specType, REGEX_STRUCTURE);
            if (m.Success && m.Groups["type"].Success)
            {
                column.TypeDefinition = StructureInfoProvider.GetTypeFromProlog(model, m.Groups["type"].Value);
                if (column.TypeDefinition != null)
                {
                    column.Type = column.TypeDefinition.DataType;
                    column.CalculateInternalType();
                    return;
                }
            }
        }
        // Generate the metadata xml to be included on the json string
        public static XmlElement GenerateMetadataXml(VariablesPart varPart, XmlDocument dpDocument, XmlDocument xmlDocument, string dataProviderName, bool includeBC
                            , HashSet<string> usedVariables, HashSet<string> usedAttributes)
        {
            // Only the column section is loaded here; spec variables are handled separately by
            // AppendVariablesXml.
            TableDefinition table = LoadDefinitionFromFile(varPart, dataProviderName, dpDocument, TableDefinitionSection.Columns);

            XmlElement xmlData = xmlDocument.CreateElement("data");
            // The hash combines the table name with each column's position, name, internal type
            // and key flag, letting consumers notice when the column layout changes.
            xmlData.SetAttribute("hash", TableHash(table).ToString());
            xmlData.SetAttribute(DATA_PROVIDER_ATTRIBUTE, dataProviderName);

            if (includeBC)
            {
                if (!String.IsNullOrEmpty(table.TransactionName))
                    xmlData.SetAttribute(DATA_BC_ATTRIBUTE, table.TransactionName.Replace('\\', '.'));
                if (!String.IsNullOrEmpty(table.LevelName))
                    xmlData.SetAttribute(DATA_LEVEL_ATTRIBUTE, table.LevelName);
            }
            // isCollection is always written, while onlyDefinition appears only when true.
            xmlData.SetAttribute("isCollection", table.IsCollection.ToString());
            if (table.OnlyDefinition)
                xmlData.SetAttribute("onlyDefinition", table.OnlyDefinition.ToString());

            GenerateMetadataTable(varPart, xmlDocument, usedVariables, usedAttributes, table, xmlData);
            return xmlData;
        }
        /// <summary>
        /// Writes each column as an "attribute" or "variable" element, then IgnoreOutput entries,
        /// then each child table as a nested "data" element, recursing through all levels; names
        /// are added to the shared used sets along the way.
        /// </summary>
        static void GenerateMetadataTable(VariablesPart varPart, XmlDocument xmlDocument, HashSet<string> usedVariables, HashSet<string> usedAttributes, TableDefinition table, XmlElement xmlData)
        {
            foreach (ColumnDefinition c in table.Columns)
            {
                XmlElement xmlColumn = xmlDocument.CreateElement(c.IsAttribute ? "attribute" : "variable");
                xmlData.AppendChild(xmlColumn);

                if (c.IsAttribute)
                {
                    // Attribute columns are referenced as the attribute object class name, a dash
                    // and the column name.
                    xmlColumn.SetAttribute("attribute", ObjClass.Attribute.ToString() + "-" + c.Name);
                    xmlColumn.SetAttribute("isKey", c.IsKey.ToString());

                    if (!usedAttributes.Contains(c.Name))
                        usedAttributes.Add(c.Name);
                }
                else
                {
                    WriteTypedObject(varPart.Model, xmlColumn, c);

                    Variable var = varPart.GetVariable(c.Name);
                    // Extra properties are added only for variables the variables part actually
                    // declares.
                    if (var != null)
                        AddExtraVariableProperties(xmlColumn, var);

                    if (!usedVariables.Contains(c.Name))
                        usedVariables.Add(c.Name);
                }
                
                // Columns whose internal type is None get no internalType attribute.
                if (c.InternalType != SQLiteType.None)
                {
                    xmlColumn.SetAttribute("internalType", ((int)c.InternalType).ToString());
                }
            }

            foreach (String var in table.IgnoreOutputVariables)
            {
                XmlElement xmlVar = xmlDocument.CreateElement("IgnoreOutput");
                // The Json.NET Array attribute makes each IgnoreOutput element become an array
                // entry when the XML is converted to JSON, even when only one is present.
                xmlVar.SetAttribute("Array", "http://james.newtonking.com/projects/json", "true");
                xmlVar.InnerText = var;
                xmlData.AppendChild(xmlVar);
            }
            foreach (TableDefinition n in table.Children)
            {
                XmlElement xmlData2 = xmlDocument.CreateElement("data");
                if (!String.IsNullOrEmpty(n.LevelName))
                    xmlData2.SetAttribute(DATA_LEVEL_ATTRIBUTE, n.LevelName);
                GenerateMetadataTable(varPart, xmlDocument, usedVariables, usedAttributes, n, xmlData2);
                xmlData.AppendChild(xmlData2);
            }
        }
        /// <summary>
        /// XOR-combines the name hash with one hash per column; including the index makes a
        /// reordering of columns change the result.
        /// </summary>
        private static int TableHash(TableDefinition table)
        {
            int hash = table.Name.GetHashCode();
            for (int i = 0; i < table.Columns.Count; i++)
            {
                ColumnDefinition column = table.Columns[i];
                hash = hash ^ (i.ToString() + column.Name + column.InternalType.ToString() + column.IsKey.ToString()).GetHashCode();
            }
            return hash;
        }    
        /// <summary>
        /// Appends the spec's variables to a "variables" element that is created only once some
        /// variable qualifies, and handed back through the ref parameter.
        /// </summary>
        public static void AppendVariablesXml(VariablesPart varPart, XmlDocument dpDocument, XmlDocument xmlDocument, 
            string dataProviderName, HashSet<string> usedVariables, HashSet<string> definedVariables, ref XmlElement varListXml)
        {
            TableDefinition table = LoadDefinitionFromFile(varPart, dataProviderName, dpDocument, TableDefinitionSection.Variables);
            foreach (ColumnDefinition var in table.Variables)
            {
                // A null definedVariables disables deduplication, and a null usedVariables lets
                // every variable through.
                if (definedVariables != null && definedVariables.Contains(var.Name)) continue; // already defined
                if (usedVariables != null && !usedVariables.Contains(var.Name)) continue; // not used

                if (varListXml == null)
                    varListXml = xmlDocument.CreateElement("variables");

                XmlElement varXmlData = xmlDocument.CreateElement("variable");
                varListXml.AppendChild(varXmlData);

                WriteTypedObject(varPart.Model, varXmlData, var);

                // Recording the name lets later calls for other data providers skip this variable.
                if (definedVariables != null)
                    definedVariables.Add(var.Name);
            }                    
        }
        /// <summary>
        /// Turns each Prompt or FilterPrompt in the spec into a prompt element under rules; other
        /// child element names are ignored.
        /// </summary>
        public static void AppendRulesXml(XmlElement rules, XmlDocument doc, PatternInstanceElement panelElement, HashSet<string> usedVariables)
        {            
            foreach (XmlNode subEvent in doc.SelectNodes("SdtSpec/Prompts/*"))
            {
                string promptType, afterPromptNodeName;
                if (subEvent.Name == "Prompt")
                {
                    promptType = "prompt";
                    afterPromptNodeName = "AfterPrompt";
                }
                else if (subEvent.Name == "FilterPrompt")
                {
                    promptType = "filterPrompt";
                    afterPromptNodeName = "AfterFilter";
                }
                else
                    continue;

                XmlElement prompt = rules.OwnerDocument.CreateElement(promptType);
                rules.AppendChild(prompt);

                string promptName = ElementValue(subEvent, "PromptName");
                // The prompt is looked up as a knowledge base object by its name with backslashes
                // turned into dots; when found, the call is written as object type, a dash and
                // qualified name, otherwise as the raw prompt name.
                KBObject obj = panelElement.Instance.Model.Objects.Get("Objects", new QualifiedName(promptName.Replace('\\', '.')));
                prompt.SetAttribute("call", obj == null ? promptName : obj.Type.ToString() + "-" + obj.QualifiedNameString);
                // Parameters whose Type is 'Extra' are left out of the call's parameter list.
                AddParameterList(prompt, subEvent.SelectNodes("Parameter[Type != 'Extra']/Attribute"), "parameters", panelElement.Instance.Model, usedVariables);

                // Must run after the parameter list is added, because AddAfterPromptService reads
                // the prompt's parameter values back from the element.
                AddAfterPromptService(doc, afterPromptNodeName, prompt, promptName, panelElement, usedVariables);
            }
        }
        /// <summary>
        /// Attaches the first after-prompt service for this prompt whose every input is among the
        /// prompt's parameter values, compared case-insensitively; at most one afterService is
        /// added.
        /// </summary>
        public static void AddAfterPromptService(XmlDocument doc, string afterPromptNodeName, XmlElement prompt, string promptName, 
            PatternInstanceElement panelElement, HashSet<string> usedVariables)
        {
            HashSet<string> params_used = new HashSet<string>();
            // Collects the lower-cased value of every parameter already written under the prompt.
            foreach (XmlElement p in prompt.SelectNodes(string.Format("{0}/{1}", "parameters", "parameter")))
            {
                string value = p.GetAttribute("value");
                if (!params_used.Contains(value.ToLower()))
                    params_used.Add(value.ToLower());
            }

            foreach (XmlNode afterPrompt in doc.SelectNodes(string.Format("SdtSpec/Services/{0}[PromptName = '{1}']", afterPromptNodeName, promptName)))
            {
                bool valid = true;
                foreach (XmlNode input in afterPrompt.SelectNodes("Inputs/Attribute"))
                {
                    string paramName = ElementValue(input, "AttriName");
                    // For example, prompt parameters a and b accept a service with input a, but a
                    // service with inputs a and c is rejected.
                    if (!params_used.Contains(paramName.ToLower()))
                    {
                        valid = false;
                        break;
                    }
                }

                if (valid)
                {
                    XmlElement afterService = prompt.OwnerDocument.CreateElement("afterService");
                    prompt.AppendChild(afterService);

                    string afterPromptName = ElementValue(afterPrompt, "AfterPromptName");
                    // The service name is built from the panel element and the after-prompt name
                    // by ObjectNames.ControlServices.
                    afterService.SetAttribute("service", ObjectNames.ControlServices(panelElement, afterPromptName));
                    AddParameterList(afterService, afterPrompt.SelectNodes("Inputs/Attribute"), "inputs", panelElement.Instance.Model, usedVariables);
                    AddParameterList(afterService, afterPrompt.SelectNodes("Outputs/Attribute"), "outputs", panelElement.Instance.Model, usedVariables);
                    // Stops at the first service that qualifies, so spec order decides which one
                    // is used.
                    break;
                }
            }
        }
        /// <summary>
        /// Writes one "parameter" per node with its name normalized; the container element is
        /// created lazily, so an empty node list adds nothing to the parent.
        /// </summary>
        private static void AddParameterList(XmlElement parentNode, XmlNodeList attributesNodes, string parametersNodeName, KBModel model, HashSet<string> usedVariables)
        {
            XmlElement parameters = null;
            foreach (XmlNode attribute in attributesNodes)
            {
                if (parameters == null)
                {
                    parameters = parentNode.OwnerDocument.CreateElement(parametersNodeName);
                    parentNode.AppendChild(parameters);
                }

                string paramName = ElementValue(attribute, "AttriName");
                XmlElement parameter = parentNode.OwnerDocument.CreateElement("parameter");
                parameters.AppendChild(parameter);
                parameter.SetAttribute("value", ActionSerializationHelper.NormalizeParameterName(paramName, model, usedVariables));
            }
        }
        /// <summary>
        /// In-memory form of one spec level: Columns and Children describe the structure, Variables
        /// is filled only when the variable section is loaded, and the transaction fields come from
        /// the key.
        /// </summary>
        class TableDefinition
        {
            public string Name;
            public string TransactionName;
            public string LevelName;
            public bool IsCollection;
            public bool OnlyDefinition;
            public List<ColumnDefinition> Columns = new List<ColumnDefinition>();
            public List<ColumnDefinition> Variables = new List<ColumnDefinition>();
            public List<string> IgnoreOutputVariables = new List<string>();
            /// <summary>
            /// Nested levels, each rendered as a child "data" element by GenerateMetadataTable.
            /// </summary>
            public List<TableDefinition> Children = new List<TableDefinition>();
        }
	}
}
