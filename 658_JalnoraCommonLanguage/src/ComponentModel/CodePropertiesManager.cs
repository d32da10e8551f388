/*
 * Holds a fixed, process-wide table of the properties that in-line commands accept, keyed first by
 * command name ("OutputGroup", "OutputLine") and then by lowercase property name. The static
 * constructor fills the table once and creates the single instance. For XmlType it also parses an
 * embedded XML rule through LoadDefinition into an OverloadMethodInfo. Callers reach the table
 * through Single and LookForProperty, which lowercases the property name before the two nested
 * lookups and yields null for any miss.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Common.Language.Datatypes.Serialization;
namespace Jalnora.Common.Language.ComponentModel
{
    internal class CodePropertiesManager
    {
        /// <summary>
        /// One accepted property: its display name, whether it may take parameters, and an optional
        /// parsed rule in Definition. Definition stays null unless it is set after construction,
        /// and only XmlType receives one here.
        /// </summary>
        public class CodeProperty
        {
            string m_Name;
            bool m_SupportsParameters;
            OverloadMethodInfo m_Definition;

            public CodeProperty(string name, bool supportsParams)
            {
                Name = name;
                SupportsParameters = supportsParams;
            }

            public string Name
            {
                get { return m_Name; }
                private set { m_Name = value; }
            }

            public bool SupportsParameters
            {
                get { return m_SupportsParameters; }
                private set { m_SupportsParameters = value; }
            }

            public OverloadMethodInfo Definition
            {
                get { return m_Definition; }
                set { m_Definition = value; }
            }
        }
        
        /// <summary>
        /// Bidimentional key-value dictionary:
        ///     - First dimention key: The in-line command name
        ///     - Second dimention key: The in-line command's property name
        ///     - Value: The in-line command's property code information
        /// </summary>
        public static Dictionary<string, Dictionary<string, CodeProperty>> m_CodeProperties;

        private static readonly CodePropertiesManager m_Single;

        static CodePropertiesManager()
        {
            m_Single = new CodePropertiesManager();

            m_CodeProperties = new Dictionary<string, Dictionary<string, CodeProperty>>();

            // Inner keys are written in lowercase because LookForProperty lowercases the requested
            // name, so a mixed-case key here could never be found. Add throws ArgumentException on
            // a duplicate key, which would fail the static constructor and make the whole type
            // unusable.
            Dictionary<string, CodeProperty> outputGroupCodeProperties = new Dictionary<string, CodeProperty>();
            outputGroupCodeProperties.Add("default", new CodeProperty("Default", false));            
            outputGroupCodeProperties.Add("iscollection", new CodeProperty("IsCollection", false));
            outputGroupCodeProperties.Add("nooutput", new CodeProperty("NoOutput", false));
            outputGroupCodeProperties.Add("one", new CodeProperty("One", false));
            outputGroupCodeProperties.Add("outputifdetail", new CodeProperty("OutputIfDetail", false));
            // Count and Skip are the only OutputGroup properties marked as supporting parameters.
            outputGroupCodeProperties.Add("count", new CodeProperty("Count", true));
            outputGroupCodeProperties.Add("skip", new CodeProperty("Skip", true));
            outputGroupCodeProperties.Add("distinct", new CodeProperty("Distinct", false));
            m_CodeProperties.Add("OutputGroup", outputGroupCodeProperties);

            Dictionary<string, CodeProperty> outputLineCodeProperties = new Dictionary<string, CodeProperty>();
            outputLineCodeProperties.Add("default", new CodeProperty("Default", false));
            outputLineCodeProperties.Add("iscollection", new CodeProperty("IsCollection", false));
            // XmlType supports parameters and carries a rule with MinCount and MaxCount both 1.
            // The rule has one parameter, Action, limited to the listed values attribute, cdata,
            // element and value. LoadDefinition turns this XML into the Definition.
            CodeProperty pXmlType = new CodeProperty("XmlType", true);
            pXmlType.Definition = LoadDefinition(@"<Rules><Rule><Name>XmlType</Name><MinCount>1</MinCount><MaxCount>1</MaxCount><Parameters><Parameter><Name>Action</Name><Type>Character</Type><Modifier/><Value>80</Value><Ranges><ValueRange><ApplyToType>128</ApplyToType><Values><Value>attribute</Value><Value>cdata</Value><Value>element</Value><Value>value</Value></Values></ValueRange></Ranges></Parameter></Parameters></Rule></Rules>");
            outputLineCodeProperties.Add("xmltype", pXmlType);
            m_CodeProperties.Add("OutputLine", outputLineCodeProperties);
        }

        private CodePropertiesManager()
        {
        }


        /// <summary>
        /// Base on the in-line command key looks for its metadata settings in CodeProperties. 
        /// </summary>
        /// <param name="key">The in-line command key.</param>
        /// <param name="propertyName">The description name of the property: For Output Line is XmlType and for Output Group is Skip.</param>
        /// <returns></returns>
        public CodeProperty LookForProperty(string key, string propertyName)
        {
            // The outer key is matched exactly as given, so "outputline" misses while "OutputLine"
            // hits; a null key makes ContainsKey throw ArgumentNullException. Example:
            // ("OutputLine", "XmlType") lowercases to "xmltype" and returns the property with its
            // Definition, while ("OutputGroup", "Count") returns one with SupportsParameters true
            // and a null Definition. A null or empty property name returns null.
            CodeProperty result = null;
            if (!string.IsNullOrEmpty(propertyName))
            {
                propertyName = propertyName.ToLower();
                if (m_CodeProperties.ContainsKey(key))
                {
                    if (m_CodeProperties[key].ContainsKey(propertyName))
                    {
                        result = m_CodeProperties[key][propertyName];
                    }                    
                }                
            }
            return result;
        }

        public static CodePropertiesManager Single
        {
            get
            {
                return m_Single;
            }
        }

        /// <summary>
        /// Returns an OverloadMethodInfo built from the first MethodData that DeserializeRule
        /// yields, ignoring any later ones, or null when it yields none. Malformed XML makes
        /// LoadXml throw an XmlException.
        /// </summary>
        static OverloadMethodInfo LoadDefinition(string info)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(info);
            foreach (MethodData metData in LanguageConfiguration.DeserializeRule(doc))
            {
                return new OverloadMethodInfo(null, metData);
            }
            return null;
        }
    }
}
