/*
 * Reads the CustomType entries of a pattern's custom-types XML file into a dictionary keyed by Id,
 * with one object per entry holding the Id and the DataType string. The CLR type, the custom
 * converter, the custom editor and the base TypeDescriptor converter are each resolved on first
 * access and then cached. The converter and editor come from the owning pattern's implementation,
 * which must supply custom type support, or access throws PatternDefinitionException.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Jalnora.Packages.Patterns.Custom;
using Messages = Jalnora.Packages.Patterns.Resources.Messages;

namespace Jalnora.Packages.Patterns.Definition
{
    internal class PatternCustomTypeDefinition
    {
        private readonly PatternDefinition m_Pattern;
        private readonly string m_Id;
        private readonly string m_ImplFullTypeName;
        private readonly string m_ImplClassName;
        private System.Type m_ImplType;
        private IPatternCustomTypeConverter m_CustomTypeConverter;
        private IPatternCustomTypeEditor m_CustomTypeEditor;
        private bool m_CustomTypeConverterResolved;
        private bool m_CustomTypeEditorResolved;
        private TypeConverter m_BaseConverter;

        /// <summary>
        /// Each /CustomTypes/CustomType node yields one definition. Dictionary.Add throws on a
        /// repeated or null Id, so a duplicate stops the load with the earlier entries already
        /// added. A node without a DataType element leaves dataType null, and the constructor then
        /// throws on IndexOf.
        /// </summary>
        public static void Load(PatternDefinition pattern, string file, IDictionary<string, PatternCustomTypeDefinition> types)
        {
            XmlDocument document = new XmlDocument();
            document.Load(file);
            foreach (XmlNode node in document.SelectNodes("/CustomTypes/CustomType"))
            {
                string id = null;
                string dataType = null;
                PatternDefinition.ReadString(node, null, "Id", ref id);
                PatternDefinition.ReadString(node, null, "DataType", ref dataType);
                PatternCustomTypeDefinition definition = new PatternCustomTypeDefinition(pattern, id, dataType);
                types.Add(definition.Id, definition);
            }
        }

        private PatternCustomTypeDefinition(PatternDefinition pattern, string id, string implFullTypeName)
        {
            m_Pattern = pattern;
            m_Id = id;
            m_ImplFullTypeName = implFullTypeName;
            // The class name is the text before the first comma of an assembly-qualified name,
            // e.g. "My.Ns.Money, MyAssembly" gives "My.Ns.Money". A comma at position 0 is not
            // treated as a separator, and a string with no comma is kept whole, trimmed.
            if (implFullTypeName.IndexOf(',') >= 1)
                m_ImplClassName = implFullTypeName.Substring(0, implFullTypeName.IndexOf(',')).Trim();
            else
                m_ImplClassName = implFullTypeName.Trim();
        }

        public string Id
        {
            get { return m_Id; }
        }

        public System.Type Type
        {
            get
            {
                // Type.GetType returns null when the name cannot be resolved; a null result is not
                // cached, so the lookup is repeated on each access.
                if (m_ImplType == null)
                    m_ImplType = System.Type.GetType(m_ImplFullTypeName);
                return m_ImplType;
            }
        }

        public string ClassName
        {
            get { return m_ImplClassName; }
        }

        public bool IsBasicType
        {
            get { return Type == typeof(string) || Type == typeof(int); }
        }

        public IPatternCustomTypeConverter TypeConverter
        {
            get
            {
                // A flag rather than a null check marks resolution, so a null converter from the
                // support object is cached and not requested again. If CustomTypeSupport throws,
                // the flag stays false and the next access tries again; TypeEditor works the same
                // way.
                if (!m_CustomTypeConverterResolved)
                {
                    m_CustomTypeConverter = CustomTypeSupport.GetTypeConverter(Id);
                    m_CustomTypeConverterResolved = true;
                }
                return m_CustomTypeConverter;
            }
        }

        public IPatternCustomTypeEditor TypeEditor
        {
            get
            {
                if (!m_CustomTypeEditorResolved)
                {
                    m_CustomTypeEditor = CustomTypeSupport.GetTypeEditor(Id);
                    m_CustomTypeEditorResolved = true;
                }
                return m_CustomTypeEditor;
            }
        }

        internal TypeConverter BaseConverter
        {
            get
            {
                if (m_BaseConverter == null)
                    m_BaseConverter = TypeDescriptor.GetConverter(Type);
                return m_BaseConverter;
            }
        }

        /// <summary>
        /// Fetched from the pattern implementation on every call and never cached. When no support
        /// object exists, it throws with the pattern description and this type's Id.
        /// </summary>
        private IPatternCustomTypeSupport CustomTypeSupport
        {
            get
            {
                IPatternCustomTypeSupport support = m_Pattern.PatternImplementation.GetCustomTypeSupport();
                if (support == null)
                    throw new PatternDefinitionException(Messages.FormatMissingCustomTypeSupport(m_Pattern.Description, Id));
                return support;
            }
        }
    }
}
