using System;
using System.Collections.Generic;
using Jalnora.Elderen.Debugx.SpcParser;
using Jalnora.Elderen.Debugx.ObjectModel.Rules;

namespace Jalnora.Elderen.Debugx.ObjectModel
{
    /// <summary>
    /// Contains information about a certain GX object.
    /// </summary>
    public sealed class GXObject
    {
        #region Private Classes

        /// <summary>
        /// Represents a fact evaluator.
        /// </summary>
        private sealed class MatchFactByName
        {
            /// <summary>
            /// The fact name to evaluate with.
            /// </summary>
            private string m_factName;

            /// <summary>
            /// Initializes a new instance of the MatchFactByName class.
            /// </summary>
            /// <param name="factName">The fact name to evaluate with.</param>
            public MatchFactByName(string factName)
            {
                m_factName = factName;
            }

            /// <summary>
            /// Evaluates a given fact against the fact name.
            /// </summary>
            /// <param name="fact">The fact to evaluate.</param>
            /// <returns>true, if the given fact has the same name as the m_factName; false, otherwise.</returns>
            public bool Match(Fact fact)
            {
                // Names are compared with ordinal string equality.
                return fact.Name == m_factName;
            }
        }

        #endregion

        #region Private Fields

        /// <summary>
        /// All the facts related to this object.
        /// </summary>
        private List<Fact> m_facts;

        /// <summary>
        /// Determines whether this object has been completely parsed.
        /// </summary>
        private bool m_isParsed;

        /// <summary>
        /// The object name.
        /// </summary>
        private string m_name;

        /// <summary>
        /// The object description.
        /// </summary>
        private string m_description;

        /// <summary>
        /// The object number.
        /// </summary>
        private int m_number;

        /// <summary>
        /// The object type.
        /// </summary>
        private GXObjectType m_type;

        /// <summary>
        /// The object specificator version.
        /// </summary>
        private string m_specificatorVersion;

        /// <summary>
        /// The object generator. Ex: C# 1.0.134836
        /// </summary>
        private GXGenerator m_generator;

        /// <summary>
        /// The object variables.
        /// </summary>
        private Dictionary<string, GXVariable> m_variables = new Dictionary<string, GXVariable>();

        /// <summary>
        /// The object attributes.
        /// </summary>
        private Dictionary<int, GXAttribute> m_attributes = new Dictionary<int, GXAttribute>();

        /// <summary>
        /// The object structured data types; this dictionary uses as key the structured data type key.
        /// </summary>
        private Dictionary<string, GXStructuredDataType> m_structuredDataTypesByKey = new Dictionary<string, GXStructuredDataType>();

        /// <summary>
        /// The object structured data types; this dictionary uses as key the structured data type full name.
        /// </summary>
        private Dictionary<string, GXStructuredDataType> m_structuredDataTypesByFullName = new Dictionary<string, GXStructuredDataType>();

        /// <summary>
        /// The table attributes.
        /// </summary>
        private Dictionary<int, GXTable> m_tables = new Dictionary<int, GXTable>();

        /// <summary>
        /// The data view attributes.
        /// </summary>
        private Dictionary<string, GXDataView> m_dataViews = new Dictionary<string, GXDataView>();

        /// <summary>
        /// The object levels.
        /// </summary>
        private Dictionary<int, GXLevel> m_levels = new Dictionary<int, GXLevel>();

        /// <summary>
        /// The object parameters.
        /// </summary>
        private List<GXParameter> m_parameters = new List<GXParameter>();

        /// <summary>
        /// The object functions.
        /// </summary>
        private List<GXFunction> m_functions = new List<GXFunction>();

        /// <summary>
        /// The object rules.
        /// </summary>
        private ExtendedList<GXRule> m_rules = new ExtendedList<GXRule>();

        /// <summary>
        /// The object source code groups.
        /// </summary>
        private List<PridaNiaCodeGroup> m_sourceCodeGroups = new List<PridaNiaCodeGroup>();

        /// <summary>
        /// The object source code lines.
        /// </summary>
        private List<PridaNiaCodeLine> m_sourceCodeLines = new List<PridaNiaCodeLine>();

        /// <summary>
        /// A dictionary with the spc facts and a flag for each of them to determine whether it has been successfully parsed.
        /// </summary>
        private Dictionary<Fact, bool> m_processedFacts = new Dictionary<Fact, bool>();

        /// <summary>
        /// A dictionary that contains all the facts grouped by name.
        /// </summary>
        private Dictionary<string, List<Fact>> m_factsByName = new Dictionary<string, List<Fact>>();

        /// <summary>
        /// The unique object id.
        /// </summary>
        private string m_objectId;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the GXObject class.
        /// </summary>
        public GXObject()
        {
            // Adding to knowledge base.
            GXKnowledgeBase.Instance.Objects.Add(this);
        }

        #endregion

        #region Public Methods/Operators

        /// <summary>
        /// Adds a fact to the facts of this object.
        /// </summary>
        /// <param name="fact">The fact to add.</param>
        public void AddFact(Fact fact)
        {
            m_facts.Add(fact);
        }

        /// <summary>
        /// Generates a new instance of the GXObject class from a list of facts.
        /// </summary>
        /// <param name="facts">List with the facts.</param>
        /// <returns>A new instance of GXObject class.</returns>
        public static GXObject FromFacts(List<Fact> facts)
        {
            // Getting spec_i fact.
            Fact specFact = facts.Find(new MatchFactByName("spec_i").Match);

            // Getting the object name and type based on the spec_i fact.
            string gxObjectName = ((FactSimpleArgument)((FactListArgument)specFact.Arguments[0]).Arguments[3]).Value;
            // The spc token is parsed by name into SpcObjectTypes, then cast by its number into
            // GXObjectTypes. This only works while both enums give each type the same number:
            // "web" is 13, so it becomes WebPanel. This Enum.Parse is case-sensitive, and an
            // unknown token throws here, outside any try block.
            GXObjectType gxObjectType = GXObjectType.GetByObjectType((GXObjectTypes)(SpcObjectTypes)Enum.Parse(typeof(SpcObjectTypes), ((FactSimpleArgument)((FactListArgument)specFact.Arguments[0]).Arguments[0]).Value));

            // Storing the object type prefix (if any).
            gxObjectName = gxObjectName.Insert(1, gxObjectType.Prefix);

            // Getting an existing instance from knowledge base or creating a new one.
            GXObject gxObject = GXKnowledgeBase.Instance.GetObject(gxObjectName);

            // A reference from an object parsed earlier may already have registered a partial
            // placeholder under this name. That instance is reused and filled in, so objects that
            // already hold it see the full data.
            if (gxObject == null)
            {
                // The constructor adds the new instance to the knowledge base, so no separate
                // registration is needed.
                gxObject = new GXObject();
            }

            // Setting is has been fully parsed flag.
            gxObject.m_isParsed = true;

            // Setting the facts list for this object
            gxObject.m_facts = facts;

            // Generating the processed facts list.
            gxObject.GenerateProcessedFactsList();

            // Generating the facts by name list.
            gxObject.GenerateFactsByNameList();

            // Processing objects references in the pgm_parm_i facts.
            gxObject.ProcessObjectReferences();

            // Processing objects basic information.
            gxObject.ProcessObjectInformation();

            // Processing SDTs and BCs.
            gxObject.ProcessSDTsAndBCs();

            // Processing attributes and variables.
            gxObject.ProcessAttrsAndVars();

            // Processing tables and data views.
            gxObject.ProcessTablesAndDataViews();

            // Processing the object levels.
            gxObject.ProcessLevels();

            // Processing the object parameters.
            gxObject.ProcessParameters();

            // Processing the object functions.
            gxObject.ProcessFunctions();

            // Processing the object rules.
            gxObject.ProcessRules();

            // Processing the object source code groups.
            gxObject.ProcessSourceCodeGroups();

            // Processing the object source code.
            gxObject.ProcessSourceCode();

            // All done!
            return gxObject;
        }

        /// <summary>
        /// Generates a new instance of the GXObject class from an array of facts.
        /// </summary>
        /// <param name="facts">Array with the facts.</param>
        /// <returns>A new instance of GXObject class.</returns>
        public static GXObject FromFacts(Fact[] facts)
        {
            return FromFacts(new List<Fact>(facts));
        }

        /// <summary>
        /// Creates an array of facts from this object.
        /// </summary>
        /// <returns>An array of facts.</returns>
        public Fact[] ToFacts()
        {
            // Creating a fact list.
            List<Fact> factList = new List<Fact>();

            // Adding the original fact.
            factList.AddRange(m_facts);

            // Starting variables.
            string lastFactName = "";
            // The regenerated rule_i dim facts go at the front of the list in variable order. i
            // advances after each insert so the next one lands after it.
            int i = 0;

            // Variables.
            foreach (GXVariable variable in m_variables.Values)
            {
                Fact ruleIFact = null;

                if (variable.isVector() || variable.isMatrix())
                {
                    // Only variables that did not come from an attri_i fact get a new dim fact.
                    // Original variables already have theirs among the copied facts.
                    if (!variable.IsOriginal)
                    {
                        // rule_i fact
                        // '\GeneXusJavaRoot\GeneXus Programs'rule_i['0,dim(old_df3rang_i,['9','6'])']
                        ruleIFact = new Fact("rule_i", new FactArgument[] { new FactSimpleArgument("0,dim(" + variable.Name + ",['" + variable.Dimensions.Rows + "','" + variable.Dimensions.Columns + "'])") });
                        factList.Insert(i, ruleIFact);
                        i++;
                    }
                }
            }

            // Attributes/variables.
            List<Fact> attributeList = new List<Fact>();

            // Generating variable facts.
            int variableIndex = m_attributes.Count;
            // Variable numbers carry on after the attribute count. With 5 attributes, the
            // variables are written as 6, 7, 8 and so on, in dictionary enumeration order.
            foreach (GXVariable variable in m_variables.Values)
            {
                // Generating the variable attri_i fact.
                Fact variableFact = variable.ToFact();

                ((FactSimpleArgument)((FactListArgument)variableFact.Arguments[1]).Arguments[8]).Value = (++variableIndex).ToString();
                attributeList.Add(variableFact);
            }

            // Adding the rest of attributes from the facts.
            foreach (Fact attributeFact in factList.FindAll(new MatchFactByName("attri_i").Match))
            {
                // A numeric first argument marks an attribute, and it is kept as it was.
                // Non-numeric ones are variables and are dropped, because they were just
                // regenerated above.
                if (Util.IsNumeric(((FactSimpleArgument)attributeFact.Arguments[0]).Value))
                {
                    attributeList.Add(attributeFact);
                }
            }

            // Removing attributes from the original fact list.
            factList.RemoveAll(new MatchFactByName("attri_i").Match);

            // Determining where to insert new attributes list.
            lastFactName = "";
            i = 0;
            // i ends up at the first fact after the first run of v_i facts. If no run of v_i is
            // followed by another name, i reaches the end of the list and the attributes are
            // appended.
            foreach (Fact fact in factList)
            {
                if (lastFactName != fact.Name)
                {
                    if (lastFactName == "v_i")
                    {
                        break;
                    }

                    lastFactName = fact.Name;
                }
                i++;
            }

            // Adding generated attributes/variables to the facts list.
            factList.InsertRange(i, attributeList);

            // Source code.
            List<Fact> sourceCodeList = new List<Fact>();
            foreach (PridaNiaCodeLine line in m_sourceCodeLines)
            {
                Fact lineFact = line.ToFact();
                sourceCodeList.Add(lineFact);
            }

            // Removing original source code facts list.
            factList.RemoveAll(new MatchFactByName("b_line_i").Match);

            // Determining where to insert new source code list.
            lastFactName = "";
            i = 0;
            // The same search as above, this time for the first fact after the b_group_i run, so
            // the source lines follow their groups. Without that run, the lines go at the end.
            foreach (Fact fact in factList)
            {
                if (lastFactName != fact.Name)
                {
                    if (lastFactName == "b_group_i")
                    {
                        break;
                    }

                    lastFactName = fact.Name;
                }
                i++;
            }

            // Adding generated source code lines to the facts list.
            factList.InsertRange(i, sourceCodeList);

            // All done!
            return factList.ToArray();
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets a value determining whether this object has been completely parsed.
        /// </summary>
        public bool IsParsed { get { return m_isParsed; } }

        /// <summary>
        /// Gets or sets the unique object id.
        /// </summary>
        public string ObjectId
        {
            get { return m_objectId; }
            set { m_objectId = value; }
        }

        /// <summary>
        /// Gets or sets the object name.
        /// </summary>
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        /// <summary>
        /// Gets or sets the object description.
        /// </summary>
        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        /// <summary>
        /// Gets or sets the object number.
        /// </summary>
        public int Number
        {
            get { return m_number; }
            set { m_number = value; }
        }

        /// <summary>
        /// Gets or sets the object type.
        /// </summary>
        public GXObjectType Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        /// <summary>
        /// Gets the object specificator version.
        /// </summary>
        public string SpecificatorVersion { get { return m_specificatorVersion; } }

        /// <summary>
        /// Gets the object generator.
        /// </summary>
        public GXGenerator Generator { get { return m_generator; } }

        /// <summary>
        /// Gets the object variables.
        /// </summary>
        public Dictionary<string, GXVariable> Variables { get { return m_variables; } }

        /// <summary>
        /// Gets a variable at certain given index. This method is very slow and should be used only to determine if an index, for any given reason, should be shown or not.
        /// For enumeration purposes you should use a For or ForEach loop using the Variables property.
        /// </summary>
        /// <param name="index">Position of index to get.</param>
        /// <returns>The GXVariable for the given index.</returns>
        public GXVariable GetVariableAt(int index)
        {
            // Position follows Dictionary enumeration order, and each call walks the keys from the
            // start. An index past the end returns null.
            int currentIndex = 0;
            foreach (string variableName in m_variables.Keys)
            {
                if (currentIndex == index)
                {
                    return m_variables[variableName];
                }
                currentIndex++;
            }

            return null;
        }

        /// <summary>
        /// Gets the object attributes.
        /// </summary>
        public Dictionary<int, GXAttribute> Attributes { get { return m_attributes; } }

        /// <summary>
        /// Gets an attribute at certain given index. This method is very slow and should be used only to determine if an index, for any given reason, should be shown or not.
        /// For enumeration purposes you should use a For or ForEach loop using the Attributes property.
        /// </summary>
        /// <param name="index">Position of index to get.</param>
        /// <returns>The GXAttribute for the given index.</returns>
        public GXAttribute GetAttributeAt(int index)
        {
            // This works the same way as GetVariableAt, over the attribute numbers.
            int currentIndex = 0;
            foreach (int attNumber in m_attributes.Keys)
            {
                if (currentIndex == index)
                {
                    return m_attributes[attNumber];
                }
                currentIndex++;
            }

            return null;
        }

        /// <summary>
        /// Gets the object structured data types, this dictionary uses as key the structured data type key.
        /// </summary>
        public Dictionary<string, GXStructuredDataType> StructuredDatatTypesByKey { get { return m_structuredDataTypesByKey; } }

        /// <summary>
        /// Gets the object structured data types, this dictionary uses as key the structured data type full name.
        /// </summary>
        public Dictionary<string, GXStructuredDataType> StructuredDatatTypesByFullName { get { return m_structuredDataTypesByFullName; } }

        /// <summary>
        /// Gets the object tables.
        /// </summary>
        public Dictionary<int, GXTable> Tables { get { return m_tables; } }

        /// <summary>
        /// Gets the object data views.
        /// </summary>
        public Dictionary<string, GXDataView> DataViews { get { return m_dataViews; } }

        /// <summary>
        /// Gets or sets the object levels.
        /// </summary>
        public Dictionary<int, GXLevel> Levels
        {
            get { return m_levels; }
            set { m_levels = value; }
        }

        /// <summary>
        /// Gets or sets the object parameters.
        /// </summary>
        public List<GXParameter> Parameters
        {
            get { return m_parameters; }
            set { m_parameters = value; }
        }

        /// <summary>
        /// Gets or sets the object functions.
        /// </summary>
        public List<GXFunction> Functions
        {
            get { return m_functions; }
            set { m_functions = value; }
        }

        /// <summary>
        /// Gets or sets the object rules.
        /// </summary>
        public ExtendedList<GXRule> Rules
        {
            get { return m_rules; }
            set { m_rules = value; }
        }

        /// <summary>
        /// Gets or sets the object source code groups.
        /// </summary>
        public List<PridaNiaCodeGroup> SourceCodeGroups
        {
            get { return m_sourceCodeGroups; }
            set { m_sourceCodeGroups = value; }
        }

        /// <summary>
        /// Gets or sets the object source code lines.
        /// </summary>
        public List<PridaNiaCodeLine> SourceCodeLines
        {
            get { return m_sourceCodeLines; }
            set { m_sourceCodeLines = value; }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Generates a list of all facts in the parsed SPC files.
        /// </summary>
        private void GenerateProcessedFactsList()
        {
            m_processedFacts.Clear();
            foreach (Fact fact in m_facts)
            {
                // Every fact starts as unprocessed. Each Process step sets its flag to true only
                // for facts it actually used.
                m_processedFacts.Add(fact, false);
            }
        }

        /// <summary>
        /// Generates a list of all facts grouped by fact name in the parsed SPC files.
        /// </summary>
        private void GenerateFactsByNameList()
        {
            List<string> listOfFactNames = new List<string>();

            foreach (Fact fact in m_facts)
            {
                if (!listOfFactNames.Contains(fact.Name))
                {
                    listOfFactNames.Add(fact.Name);

                    // Each distinct name gets its own list, in the same order as m_facts. The work
                    // grows with the number of names times the number of facts.
                    m_factsByName.Add(fact.Name, m_facts.FindAll(new MatchFactByName(fact.Name).Match));
                }
            }
        }

        /// <summary>
        /// Processes objects references
        /// </summary>
        private void ProcessObjectReferences()
        {
            // All "pgm_parm_i" facts
            if (m_factsByName.ContainsKey("pgm_parm_i"))
            {
                try
                {
                    foreach (Fact fact in m_factsByName["pgm_parm_i"])
                    {
                        // Unlike the lookup in FromFacts, this parse ignores case.
                        GXObjectType objectType = GXObjectType.GetByObjectType((GXObjectTypes)(SpcObjectTypes)Enum.Parse(typeof(SpcObjectTypes), ((FactSimpleArgument)fact.Arguments[0]).Value, true));
                        int number = Util.ToNumber(((FactSimpleArgument)fact.Arguments[1]).Value);
                        string name = ((FactSimpleArgument)fact.Arguments[2]).Value;

                        // Check that an object with that name haven't processed.
                        if (GXKnowledgeBase.Instance.GetObject(name) == null)
                        {
                            // Add new partial object to knowledge base.
                            GXObject gxObject = new GXObject();

                            // Setting is has been fully parsed flag.
                            gxObject.m_isParsed = false;
                            gxObject.m_name = name;
                            gxObject.m_type = objectType;
                            gxObject.m_number = number;
                        }
                    }

                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException("Invalid pgm_parm_i fact.", ex);
                }
            }
        }

        /// <summary>
        /// Processes main object informtion from the facts list.
        /// </summary>
        private void ProcessObjectInformation()
        {
            // spec_i Fact
            if (m_factsByName.ContainsKey("spec_i"))
            {
                try
                {
                    // Only the first spec_i fact is read.
                    Fact fact = m_factsByName["spec_i"][0];

                    switch (((FactSimpleArgument)((FactListArgument)fact.Arguments[0]).Arguments[0]).Value)
                    {
                        case "trn":
                            m_type = GXObjectType.GXTransaction;
                            break;
                        case "rpt":
                            m_type = GXObjectType.GXReport;
                            break;
                        case "proc":
                            m_type = GXObjectType.GXProcedure;
                            break;
                        case "web":
                            m_type = GXObjectType.GXWebPanel;
                            break;
                        case "scr":
                            m_type = GXObjectType.GXWorkPanel;
                            break;
                        case "mnproc":
                            m_type = GXObjectType.GXDataProvider;
                            break;
                    }

                    m_name = ((FactSimpleArgument)((FactListArgument)fact.Arguments[0]).Arguments[3]).Value;
                    // The type prefix is inserted after the first character of the name, the same
                    // way FromFacts builds its lookup name.
                    m_name = m_name.Insert(1, m_type.Prefix);

                    // The description is either a simple value or a nested fact whose first
                    // argument holds the text.
                    if (((FactListArgument)fact.Arguments[0]).Arguments[2] is FactSimpleArgument)
                    {
                        // This handles 15.0 where description is a simple argument.
                        m_description = ((FactSimpleArgument)((FactListArgument)fact.Arguments[0]).Arguments[2]).Value;
                    }
                    else
                    {
                        // This handles 16.0 - alpha where description is a fact with argument 0 a simple argument.
                        m_description = ((FactSimpleArgument)((Fact)((FactListArgument)fact.Arguments[0]).Arguments[2]).Arguments[0]).Value;
                    }

                    // Argument 1 is the number and argument 6 the specificator version. A
                    // non-numeric number throws and is wrapped.
                    m_number = int.Parse(((FactSimpleArgument)((FactListArgument)fact.Arguments[0]).Arguments[1]).Value);
                    m_specificatorVersion = ((FactSimpleArgument)((FactListArgument)fact.Arguments[0]).Arguments[6]).Value;

                    m_processedFacts[fact] = true;
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException("Invalid spec_i fact.", ex);
                }
            }

            // rule_i Fact
            if (m_factsByName.ContainsKey("rule_i"))
            {
                try
                {
                    foreach (Fact fact in m_factsByName["rule_i"])
                    {
                        if (fact.Arguments[1] is Fact && ((Fact)fact.Arguments[1]).Name == "maingen")
                        {
                            int generatorNumber = int.Parse(((FactSimpleArgument)((Fact)fact.Arguments[1]).Arguments[0]).Value);
                            m_generator = GXGenerator.Parse(generatorNumber);

                            m_processedFacts[fact] = true;
                            // Only the first maingen rule sets the generator.
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException("Invalid rule_i fact.", ex);
                }
            }
        }

        /// <summary>
        /// Processes (Business Components and) Structured Data Types information from the facts list.
        /// </summary>
        private void ProcessSDTsAndBCs()
        {
            // Temporary dictionary to modify SDT and compile all parts so before add it to the final dictionaries.
            Dictionary<string, GXStructuredDataType> tmpSdtByKey = new Dictionary<string, GXStructuredDataType>();

            // struct_dt_i Fact
            if (m_factsByName.ContainsKey("struct_dt_i"))
            {
                try
                {
                    // Finding SDT name facts with object type 26
                    foreach (Fact fact in m_factsByName["struct_dt_i"])
                    {
                        // First pass: only "name" facts whose key list starts with "26" create
                        // SDTs. The other struct_dt_i facts need the SDT to exist already, which
                        // is why there are two passes.
                        if (fact.Arguments[1] is FactSimpleArgument && ((FactSimpleArgument)fact.Arguments[1]).Value == "name" && fact.Arguments[0] is FactListArgument && ((FactListArgument)fact.Arguments[0]).Arguments[0] is FactSimpleArgument && ((FactSimpleArgument)((FactListArgument)fact.Arguments[0]).Arguments[0]).Value == "26")
                        {
                            // Getting sdt key
                            string key = GXStructuredDataType.KeyFromFactListArgument((FactListArgument)fact.Arguments[0]);

                            // Adding to dictionary
                            if (GXStructuredDataType.AllByKey.ContainsKey(key))
                            {
                                m_structuredDataTypesByKey.Add(key, GXStructuredDataType.AllByKey[key]);
                            }
                            else
                            {
                                GXStructuredDataType sdt = new GXStructuredDataType(key);
                                sdt.Name = ((FactSimpleArgument)fact.Arguments[2]).Value;
                                sdt.Number = int.Parse(((FactSimpleArgument)((FactListArgument)fact.Arguments[0]).Arguments[1]).Value);
                                sdt.Type = ((FactSimpleArgument)((FactListArgument)fact.Arguments[0]).Arguments[0]).Value;
                                tmpSdtByKey.Add(key, sdt);
                            }

                            m_processedFacts[fact] = true;
                        }
                    }

                    // Finding additional SDT properties
                    foreach (Fact fact in m_factsByName["struct_dt_i"])
                    {
                        if (fact.Arguments[1] is FactSimpleArgument)
                        {
                            string key = GXStructuredDataType.KeyFromFactListArgument((FactListArgument)fact.Arguments[0]);

                            if (tmpSdtByKey.ContainsKey(key))
                            {
                                GXStructuredDataType tmpSDT = tmpSdtByKey[key];

                                switch (((FactSimpleArgument)fact.Arguments[1]).Value)
                                {
                                    case "camelname":
                                        tmpSDT.RealName = ((FactSimpleArgument)fact.Arguments[2]).Value;

                                        m_processedFacts[fact] = true;
                                        break;
                                    case "fullname":
                                        tmpSDT.FullName = ((FactSimpleArgument)fact.Arguments[2]).Value;

                                        m_processedFacts[fact] = true;
                                        break;
                                    case "collection":
                                        // The flag is true only for the quoted literal 'True'. Any
                                        // other value gives false.
                                        tmpSDT.Collection = (((FactSimpleArgument)fact.Arguments[2]).Value == "'True'");

                                        m_processedFacts[fact] = true;
                                        break;
                                    case "key":
                                        tmpSDT.BussinesComponent = true;

                                        m_processedFacts[fact] = true;
                                        break;
                                    case "datatype":
                                        // A datatype resolves only to an SDT created in this same
                                        // object's facts. A fact pointing to any other SDT is left
                                        // unmarked.
                                        key = GXStructuredDataType.KeyFromFactListArgument((FactListArgument)fact.Arguments[2]);

                                        if (tmpSdtByKey.ContainsKey(key))
                                        {
                                            tmpSDT.DataType = tmpSdtByKey[key];

                                            m_processedFacts[fact] = true;
                                        }
                                        break;
                                    case "'ExternalName'":
                                        tmpSDT.ExposedName = ((FactSimpleArgument)fact.Arguments[2]).Value;

                                        m_processedFacts[fact] = true;
                                        break;
                                    case "'ExternalNamespace'":
                                        tmpSDT.ExposedNamespace = ((FactSimpleArgument)fact.Arguments[2]).Value;

                                        m_processedFacts[fact] = true;
                                        break;
                                    case "namespace":
                                        tmpSDT.Namespace = ((FactSimpleArgument)fact.Arguments[2]).Value;

                                        m_processedFacts[fact] = true;
                                        break;
                                }
                            }
                        }
                    }

                    // Adding to final dictionaries
                    foreach (GXStructuredDataType sdt in tmpSdtByKey.Values)
                    {
                        // Each new SDT needs a distinct FullName, normally from its "fullname"
                        // fact. A null or repeated value makes Dictionary.Add throw, and that is
                        // wrapped as an invalid struct_dt_i fact.
                        m_structuredDataTypesByKey.Add(sdt.Key, sdt);
                        m_structuredDataTypesByFullName.Add(sdt.FullName, sdt);

                        // The global dictionaries persist across objects, so the next object that
                        // references this key takes the branch above.
                        GXStructuredDataType.AllByKey.Add(sdt.Key, sdt);
                        GXStructuredDataType.AllByFullName.Add(sdt.FullName, sdt);
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException("Invalid struct_dt_i fact.", ex);
                }
            }

            // struct_dt_elem_i Fact
            if (m_factsByName.ContainsKey("struct_dt_elem_i"))
            {
                try
                {
                    // Creating datatype items
                    foreach (Fact fact in m_factsByName["struct_dt_elem_i"])
                    {
                        // Items are created from "name" facts first. Their properties are attached
                        // in the second pass, matched by the item number in argument 1.
                        if (fact.Arguments[2] is FactSimpleArgument && ((FactSimpleArgument)fact.Arguments[2]).Value == "name")
                        {
                            string key = GXStructuredDataType.KeyFromFactListArgument((FactListArgument)fact.Arguments[0]);

                            if (tmpSdtByKey.ContainsKey(key))
                            {
                                GXStructuredDataType sdt = tmpSdtByKey[key];

                                GXStructuredDataTypeItem sdtItem = new GXStructuredDataTypeItem();
                                sdtItem.Name = ((FactSimpleArgument)fact.Arguments[3]).Value;
                                sdtItem.Number = int.Parse(((FactSimpleArgument)fact.Arguments[1]).Value);
                                sdt.Items.Add(sdtItem);

                                m_processedFacts[fact] = true;
                            }
                        }
                    }

                    // Adding additional properties
                    foreach (Fact fact in m_factsByName["struct_dt_elem_i"])
                    {
                        if (fact.Arguments[2] is FactSimpleArgument)
                        {
                            string key = GXStructuredDataType.KeyFromFactListArgument((FactListArgument)fact.Arguments[0]);

                            if (tmpSdtByKey.ContainsKey(key))
                            {
                                GXStructuredDataType sdt = tmpSdtByKey[key];

                                int number = int.Parse(((FactSimpleArgument)fact.Arguments[1]).Value);

                                foreach (GXStructuredDataTypeItem sdtItem in sdt.Items)
                                {
                                    // Only the first item with a matching number is updated. Facts
                                    // for numbers with no item are ignored.
                                    if (sdtItem.Number == number)
                                    {
                                        switch (((FactSimpleArgument)fact.Arguments[2]).Value)
                                        {
                                            case "camelname":
                                                sdtItem.RealName = ((FactSimpleArgument)fact.Arguments[3]).Value;

                                                m_processedFacts[fact] = true;
                                                break;
                                            case "collection":
                                                // The same quoted 'True' comparison as for SDT
                                                // collections.
                                                sdtItem.Collection = (((FactSimpleArgument)fact.Arguments[3]).Value == "'True'");

                                                m_processedFacts[fact] = true;
                                                break;
                                            case "type":
                                                sdtItem.Datatype = GXDataType.ParseStructuredDataType((FactListArgument)fact.Arguments[3]);

                                                m_processedFacts[fact] = true;
                                                break;
                                        }

                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException("Invalid struct_dt_elem_i fact.", ex);
                }
            }
        }

        /// <summary>
        /// Processes attributes and variables information from the facts list.
        /// </summary>
        private void ProcessAttrsAndVars()
        {
            // attri_i Fact
            if (m_factsByName.ContainsKey("attri_i"))
            {
                try
                {
                    foreach (Fact fact in m_factsByName["attri_i"])
                    {
                        // A non-numeric first argument is a variable name, and a numeric one is an
                        // attribute number. Duplicate names or numbers make Add throw.
                        if (!Util.IsNumeric(((FactSimpleArgument)fact.Arguments[0]).Value))
                        {
                            GXVariable variable = GXVariable.FromFact(fact, this);
                            variable.IsOriginal = true;

                            m_variables.Add(variable.Name, variable);
                        }
                        else
                        {
                            GXAttribute attribute = GXAttribute.FromFact(fact, this);
                            m_attributes.Add(attribute.Number, attribute);
                        }

                        // Marking as processed.
                        m_processedFacts[fact] = true;
                    }

                    // Determining variables dimension.
                    DetermineVariablesDimension();
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException("Invalid attri_i fact.", ex);
                }
            }
        }

        /// <summary>
        /// Processes tables and data views information from the facts list.
        /// </summary>
        private void ProcessTablesAndDataViews()
        {
            // table_i Fact
            if (m_factsByName.ContainsKey("table_i"))
            {
                try
                {
                    foreach (Fact fact in m_factsByName["table_i"])
                    {
                        string factId = ((FactSimpleArgument)fact.Arguments[0]).Value;

                        // A numeric id makes a table, keyed by number. Any other id makes a data
                        // view, keyed by that string.
                        if (Util.IsNumeric(factId))
                        {
                            GXTable table = new GXTable();
                            table.Number = int.Parse(factId);
                            table.Name = ((FactSimpleArgument)((FactListArgument)fact.Arguments[1]).Arguments[0]).Value;
                            if (((FactListArgument)fact.Arguments[1]).Arguments[2] is FactSimpleArgument)
                            {
                                // This handles 15.0 where description is a simple argument.
                                table.Description = ((FactSimpleArgument)((FactListArgument)fact.Arguments[1]).Arguments[2]).Value;
                            }
                            else
                            {
                                // This handles 16.0 - alpha where description is a fact with argument 0 a simple argument.
                                table.Description = ((FactSimpleArgument)((Fact)((FactListArgument)fact.Arguments[1]).Arguments[2]).Arguments[0]).Value;
                            }

                            foreach (FactArgument attrNumber in ((FactListArgument)((FactListArgument)fact.Arguments[1]).Arguments[1]).Arguments)
                            {
                                int number = int.Parse(((FactSimpleArgument)attrNumber).Value);
                                // Every attribute number a table lists must already exist from an
                                // attri_i fact.
                                table.Attributes.Add(number, m_attributes[number]);
                            }

                            m_tables.Add(table.Number, table);
                        }
                        else
                        {
                            GXDataView dataView = new GXDataView();
                            dataView.Id = factId;
                            dataView.Name = ((FactSimpleArgument)((FactListArgument)fact.Arguments[1]).Arguments[0]).Value;
                            if (((FactListArgument)fact.Arguments[1]).Arguments[2] is FactSimpleArgument)
                            {
                                // This handles 15.0 where description is a simple argument.
                                dataView.Description = ((FactSimpleArgument)((FactListArgument)fact.Arguments[1]).Arguments[2]).Value;
                            }
                            else
                            {
                                // This handles 16.0 - alpha where description is a fact with argument 0 a simple argument.
                                dataView.Description = ((FactSimpleArgument)((Fact)((FactListArgument)fact.Arguments[1]).Arguments[2]).Arguments[0]).Value;
                            }

                            foreach (FactArgument element in ((FactListArgument)((FactListArgument)fact.Arguments[1]).Arguments[1]).Arguments)
                            {
                                string value = ((FactSimpleArgument)element).Value;

                                // Data view elements can be attribute numbers or variable names,
                                // and both must already be loaded.
                                if (Util.IsNumeric(value))
                                {
                                    int attrNumber = int.Parse(value);
                                    dataView.Attributes.Add(attrNumber, m_attributes[attrNumber]);
                                }
                                else
                                {
                                    dataView.Variables.Add(value, m_variables[value]);
                                }
                            }

                            m_dataViews.Add(factId, dataView);
                        }

                        // Marking as processed.
                        m_processedFacts[fact] = true;
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException("Invalid table_i fact.", ex);
                }
            }
        }

        /// <summary>
        /// Processes levels information from the facts list.
        /// </summary>
        private void ProcessLevels()
        {
            if (m_factsByName.ContainsKey("las_i"))
            {
                try
                {
                    foreach (Fact fact in m_factsByName["las_i"])
                    {
                        GXLevel level = new GXLevel();

                        level.Number = int.Parse(((FactSimpleArgument)fact.Arguments[0]).Value);

                        foreach (FactArgument element in ((FactListArgument)((FactListArgument)fact.Arguments[1]).Arguments[0]).Arguments)
                        {
                            // Non-numeric or nested elements in the level list are skipped.
                            if (element is FactSimpleArgument && Util.IsNumeric(((FactSimpleArgument)element).Value))
                            {
                                int attrNumber = int.Parse(((FactSimpleArgument)element).Value);
                                level.Attributes.Add(attrNumber, m_attributes[attrNumber]);
                            }
                        }

                        m_levels.Add(level.Number, level);

                        // Marking as processed.
                        m_processedFacts[fact] = true;
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException("Invalid las_i fact.", ex);
                }
            }
        }

        /// <summary>
        /// Processes object parameters information from the facts list.
        /// </summary>
        private void ProcessParameters()
        {
            if (m_factsByName.ContainsKey("rule_i"))
            {
                try
                {
                    foreach (Fact fact in m_factsByName["rule_i"])
                    {
                        // Parameter part
                        if (fact.Arguments[1] is Fact && ((Fact)fact.Arguments[1]).Name == "parmio")
                        {
                            FactListArgument paramList = (FactListArgument)((Fact)fact.Arguments[1]).Arguments[0];
                            int parameterOrder = 0;

                            foreach (FactArgument parameter in paramList.Arguments)
                            {
                                GXParameter gxParameter = new GXParameter();
                                // Order is zero-based and counts across every parmio fact in
                                // sequence.
                                gxParameter.Order = parameterOrder++;

                                FactListArgument argument = (FactListArgument)parameter;

                                switch (((FactSimpleArgument)argument.Arguments[1]).Value)
                                {
                                    case "in":
                                        gxParameter.Direction = GXParameter.GXParameterDirection.In;
                                        break;
                                    case "out":
                                        gxParameter.Direction = GXParameter.GXParameterDirection.Out;
                                        break;
                                    // Any direction other than "in" or "out" is treated as Inout.
                                    default:
                                        gxParameter.Direction = GXParameter.GXParameterDirection.Inout;
                                        break;
                                }

                                string id = ((FactSimpleArgument)argument.Arguments[0]).Value;

                                // The same split as for attri_i: a numeric id means an attribute,
                                // anything else a variable name.
                                if (Util.IsNumeric(id))
                                {
                                    int attrNumber = int.Parse(id);
                                    gxParameter.Attribute = m_attributes[attrNumber];
                                }
                                else
                                {
                                    string variableName = id;
                                    gxParameter.Variable = m_variables[variableName];
                                }

                                m_parameters.Add(gxParameter);
                            }

                            // Marking as processed.
                            m_processedFacts[fact] = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException("Invalid rule_i fact.", ex);
                }
            }
        }

        /// <summary>
        /// Processes object functions information from the facts list.
        /// </summary>
        private void ProcessFunctions()
        {
            // function_i Fact
            if (m_factsByName.ContainsKey("function_i"))
            {
                try
                {
                    foreach (Fact fact in m_factsByName["function_i"])
                    {
                        // Only facts with "yes" in argument 2 and "udp" in argument 3 become
                        // functions. Others stay unprocessed.
                        if (((FactSimpleArgument)fact.Arguments[2]).Value == "yes" && ((FactSimpleArgument)fact.Arguments[3]).Value == "udp")
                        {
                            GXFunction function = GXFunction.FromFact(fact, this);
                            m_functions.Add(function);

                            m_processedFacts[fact] = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException("Invalid function_i fact.", ex);
                }
            }
        }

        /// <summary>
        /// Processes object rules information from the facts list.
        /// </summary>
        private void ProcessRules()
        {
            if (m_factsByName.ContainsKey("a_i"))
            {
                try
                {
                    int lastOrderedRule = 0;

                    foreach (Fact fact in m_factsByName["a_i"])
                    {
                        GXRule[] rules = GXRule.FromFact(fact, this);

                        // A null result adds no rules, but the fact is still marked processed.
                        if (rules != null)
                        {
                            foreach (GXRule gxRule in rules)
                            {
                                // Order is one-based and runs continuously across all a_i facts,
                                // in fact order.
                                gxRule.Order = ++lastOrderedRule;
                                m_rules.Add(gxRule);
                            }
                        }

                        m_processedFacts[fact] = true;
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException("Invalid a_i fact.", ex);
                }
            }
        }

        /// <summary>
        /// Processes object source code groups information from the facts list.
        /// </summary>
        private void ProcessSourceCodeGroups()
        {
            // b_group_i Fact
            if (m_factsByName.ContainsKey("b_group_i"))
            {
                try
                {
                    foreach (Fact fact in m_factsByName["b_group_i"])
                    {
                        PridaNiaCodeGroup group = PridaNiaCodeGroup.FromFact(fact, this);
                        m_sourceCodeGroups.Add(group);

                        m_processedFacts[fact] = true;
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException("Invalid b_group_i fact.", ex);
                }
            }
        }

        /// <summary>
        /// Processes object source code information from the facts list.
        /// </summary>
        private void ProcessSourceCode()
        {
            // b_line_i Fact
            if (m_factsByName.ContainsKey("b_line_i"))
            {
                try
                {
                    foreach (Fact fact in m_factsByName["b_line_i"])
                    {
                        PridaNiaCodeLine line = PridaNiaCodeLine.FromFact(fact, this);
                        m_sourceCodeLines.Add(line);

                        m_processedFacts[fact] = true;
                    }
                }
                catch (Exception ex)
                {
                    throw new InvalidOperationException("Invalid b_line_i fact.", ex);
                }
            }
        }

        /// <summary>
        /// Determines variables dimension.
        /// </summary>
        private void DetermineVariablesDimension()
        {
            // Setting variables dimension.
            foreach (GXVariable variable in m_variables.Values)
            {
                // Every variable starts as a scalar with zero rows and columns. The loop below
                // changes that only when a rule_i fact of the form 0,dim(name,[rows,cols]) names
                // this variable.
                variable.Dimensions = new GXVariableDimensions(GXVariableDimensions.VariableDimensions.Scalar);
                variable.Dimensions.Rows = 0;
                variable.Dimensions.Columns = 0;

                if (m_factsByName.ContainsKey("rule_i"))
                {
                    foreach (Fact fact in m_factsByName["rule_i"])
                    {
                        // A fact that does not have exactly this shape is skipped silently, so a
                        // variable with a malformed dim fact stays scalar.
                        if (fact.Arguments.Count == 2)
                        {
                            FactSimpleArgument firstArgument = fact.Arguments[0] as FactSimpleArgument;
                            if (firstArgument != null && firstArgument.Value == "0")
                            {
                                Fact dimFact = fact.Arguments[1] as Fact;
                                if (dimFact != null && dimFact.Name == "dim" && dimFact.Arguments.Count == 2)
                                {
                                    FactSimpleArgument nameArgument = dimFact.Arguments[0] as FactSimpleArgument;
                                    if (nameArgument != null && nameArgument.Value == variable.Name)
                                    {
                                        FactListArgument dimensionsArgument = dimFact.Arguments[1] as FactListArgument;
                                        if (dimensionsArgument != null && dimensionsArgument.Arguments.Count == 2)
                                        {
                                            FactSimpleArgument firstDimensionArgument = dimensionsArgument.Arguments[0] as FactSimpleArgument;
                                            FactSimpleArgument secondDimensionArgument = dimensionsArgument.Arguments[1] as FactSimpleArgument;
                                            if (firstDimensionArgument != null && secondDimensionArgument != null)
                                            {
                                                // The value is compared with its quotes included.
                                                // For example, ['9','6'] gives a 9 by 6 matrix,
                                                // while ['9','0'] gives a vector with 9 rows and
                                                // Columns left at 0.
                                                if (secondDimensionArgument.Value != "'0'")
                                                {
                                                    variable.Dimensions = new GXVariableDimensions(GXVariableDimensions.VariableDimensions.Matrix);
                                                    variable.Dimensions.Rows = Util.ToNumber(firstDimensionArgument.Value);
                                                    variable.Dimensions.Columns = Util.ToNumber(secondDimensionArgument.Value);
                                                }
                                                else
                                                {
                                                    variable.Dimensions = new GXVariableDimensions(GXVariableDimensions.VariableDimensions.Vector);
                                                    variable.Dimensions.Rows = Util.ToNumber(firstDimensionArgument.Value);
                                                }

                                                // Marking as processed.
                                                m_processedFacts[fact] = true;

                                                // Dimension is set and fact processed, simply exit for.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region Inner Classes

        /// <summary>
        /// Represents a GeneXus object type.
        /// </summary>
        public sealed class GXObjectType
        {
            private GXObjectTypes m_type;

            private GXObjectType(GXObjectTypes type)
            {
                m_type = type;
            }

            /// <summary>
            /// Any type without a mapping returns null.
            /// </summary>
            internal static GXObjectType GetByObjectType(GXObjectTypes objectType)
            {
                switch (objectType)
                {
                    case GXObjectTypes.Procedure:
                        return GXProcedure;
                    case GXObjectTypes.Report:
                        return GXReport;
                    case GXObjectTypes.Transaction:
                        return GXTransaction;
                    case GXObjectTypes.WebPanel:
                        return GXWebPanel;
                    case GXObjectTypes.WorkPanel:
                        return GXWorkPanel;
                    case GXObjectTypes.DataProvider:
                        return GXDataProvider;
                    case GXObjectTypes.Query:
                        return GXQuery;
                    case GXObjectTypes.Dashboard:
                        return GXDashboard;
                    default:
                        return null;
                }
            }

            /// <summary>
            /// Gets the object type prefix for names.
            /// </summary>
            public string Prefix { get { return ""; } }

            /// <summary>
            /// The GXObject.GXObjectType instance to represent a Transaction.
            /// </summary>
            public static readonly GXObjectType GXTransaction = new GXObjectType(GXObjectTypes.Transaction);

            /// <summary>
            /// The GXObject.GXObjectType instance to represent a Procedure.
            /// </summary>
            public static readonly GXObjectType GXProcedure = new GXObjectType(GXObjectTypes.Procedure);

            /// <summary>
            /// The GXObject.GXObjectType instance to represent a Report.
            /// </summary>
            public static readonly GXObjectType GXReport = new GXObjectType(GXObjectTypes.Report);

            /// <summary>
            /// The GXObject.GXObjectType instance to represent a WorkPanel.
            /// </summary>
            public static readonly GXObjectType GXWorkPanel = new GXObjectType(GXObjectTypes.WorkPanel);

            /// <summary>
            /// The GXObject.GXObjectType instance to represent a WebPanel.
            /// </summary>
            public static readonly GXObjectType GXWebPanel = new GXObjectType(GXObjectTypes.WebPanel);

            /// <summary>
            /// The GXObject.GXObjectType instance to represent a DataProvider.
            /// </summary>
            public static readonly GXObjectType GXDataProvider = new GXObjectType(GXObjectTypes.DataProvider);

            /// <summary>
            /// The GXObject.GXObjectType instance to represent a Query.
            /// </summary>
            public static readonly GXObjectType GXQuery = new GXObjectType(GXObjectTypes.Query);

            /// <summary>
            /// The GXObject.GXObjectType instance to represent a Dashboard.
            /// </summary>
            public static readonly GXObjectType GXDashboard = new GXObjectType(GXObjectTypes.Dashboard);
        }

        /// <summary>
        /// Object types representation in GX.
        /// </summary>
        internal enum GXObjectTypes
        {
            /// <summary>
            /// These values must match SpcObjectTypes one for one, because FromFacts converts
            /// between the two enums by number.
            /// </summary>
            Transaction = 1,
            Procedure = 2,
            Report = 3,
            WorkPanel = 4,
            WebPanel = 13,
            DataProvider = 6,
            Query = 39,
            Dashboard = 41
        }

        /// <summary>
        /// Object types representation in SPC files.
        /// </summary>
        private enum SpcObjectTypes
        {
            /// <summary>
            /// Member names are the exact tokens read from spc files, and the values mirror
            /// GXObjectTypes.
            /// </summary>
            trn = 1,
            proc = 2,
            rpt = 3,
            scr = 4,
            web = 13,
            mnproc = 6,
            query = 39,
            qrydshb = 41
        }

        #endregion
    }
}
