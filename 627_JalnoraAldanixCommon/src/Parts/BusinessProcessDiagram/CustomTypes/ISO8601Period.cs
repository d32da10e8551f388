/*
 * Defines the editable rule-declaration values of the process diagram and the converters that move
 * them between property text and stored XML. RuleDeclaration holds an identifying Guid and a
 * Source string, and its XML form carries Source as a single CDATA text node.
 * RuleDeclarationConverter<T> turns text or XML into a validated T, and it turns a declaration
 * back into its Source or into XML, optionally without the Guid. ISO8601Period keeps Source in
 * step with a parsed duration. RelevantDataReference names one relevant-data entry, and its
 * converter offers every entry of the owning object as a choice.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.CustomTypes;
using Elderen.Iso8601.Converters;
using Elderen.Iso8601.Definitions;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	[Serializable]
	[TypeConverter(typeof(ISO8601PeriodConverter))]
	public class ISO8601Period : RuleDeclaration
	{
	    /// <summary>
	    /// A new period starts as one hour until Source is set. Reading Source returns
	    /// Duration.ToString(), not the exact string that was assigned.
	    /// </summary>
	    public ISO8601Duration Duration { get; set; } = DateConverter.ToDuration("PT1H");

		/// <summary>
		/// Gets or sets the ISO8601 string source
		/// </summary>
		public override string Source
        {
            get
            {
                return Duration.ToString();
            }

            set
            {
                Duration = DateConverter.ToDuration(value);
            }
		}

        /// <summary>
        /// True here, while declarations that don't override it keep the base default of false.
        /// </summary>
        public override bool UsesAntlr { get; } = true;
	}

	[Serializable]
	[CustomPropertyFeelAttribute]
	public class ISO8601PeriodText : TextProperty
	{
		public ISO8601PeriodText()
		{
		}

		public ISO8601PeriodText(string value)
			: base(value)
		{
		}
	}

    [TypeConverter(typeof(RelevantDataReferenceConverter))]
    public class RelevantDataReference
    {
        /// <summary>
        /// Starts empty, so IsEmpty reports a new reference as empty until a name is set.
        /// </summary>
        private string m_RelDataName = "";

        public RelevantDataReference()
        {
        }

        public RelevantDataReference(Parts.RelevantDataCollection.RelevantData relData)
        {
            m_RelDataName = relData.Name;
        }

        public string RelevantDataName
        {
            get { return m_RelDataName; }
            set { m_RelDataName = value; }
        }

        /// <summary>
        /// A null reference and a reference with a null or empty name count the same.
        /// </summary>
        static public bool IsEmpty(RelevantDataReference relDataRef)
        {
            return (relDataRef == null) || (string.IsNullOrEmpty(relDataRef.RelevantDataName));
        }
    }

    public class RelevantDataReferenceConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            // Any non-string, including null, gives null. An empty string still yields a
            // reference, which IsEmpty then reports as empty.
            string str = value as string;
            if (str == null)
                return null;

            return new RelevantDataReference { RelevantDataName = str };
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // Only the name is written out. Any other value or destination type gives null, not a
            // base-class conversion.
            RelevantDataReference relDataRef = value as RelevantDataReference;
            if ((relDataRef != null) && (destinationType == typeof(string)))
            {
                return relDataRef.RelevantDataName;
            }

            return null;
        }

        /// <summary>
        /// Builds one reference per entry of the RelevantDataCollectionPart on the KB object that
        /// owns the node's diagram. When the instance is not a FlowNode, or the node has no
        /// diagram, the base values are used.
        /// </summary>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            FlowNode node = context.Instance as FlowNode;
            if (node == null)
                return base.GetStandardValues(context);

            var diagram = node.Part;
            if (diagram == null)
                return base.GetStandardValues(context);

            return new StandardValuesCollection(diagram.KBObject.Parts.Get<RelevantDataCollectionPart>().RelevantDataCollection.Select(relData => new RelevantDataReference(relData)).ToList());
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        private Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor GetSpecDescriptor(ITypeDescriptorContext context)
        {
            return ((context != null) && (context.PropertyDescriptor is Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor)) ? context.PropertyDescriptor as Jalnora.Common.Properties.PropertyManager.PropertySpecDescriptor : null;
        }
    }

	/// <summary>
	/// Editable base class for all rule declaration storing types
	/// like conditions, actions, etc.
	/// </summary>
	[Serializable]
	public abstract class RuleDeclaration
	{
		/// <summary>
		/// Only this constructor generates a Guid. The constructor taking just a source leaves it
		/// Guid.Empty, so ShouldSerializeGuid keeps it out of the XML.
		/// </summary>
		public RuleDeclaration()
		{
			Guid = System.Guid.NewGuid();
		}

		public RuleDeclaration(String source)
		{
			// Source is virtual, so a subclass that overrides it handles the text in its own
			// setter, even during construction.
			Source = source;
		}

		public RuleDeclaration(System.Guid guid, String source)
		{
			Guid = guid;
			Source = source;
		}

	    public virtual bool UsesAntlr { get; }

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="copy">Rule declaration to copy.</param>
		public RuleDeclaration(RuleDeclaration copy)
		{
			if (copy == null)
			{
				throw new ArgumentNullException("copy");
			}
			Guid = copy.Guid;
			// Copies through the virtual Source, so a subclass that parses Source rebuilds its
			// state from the text.
			Source = copy.Source;
		}

		public System.Guid Guid
		{
			get;
			set;
		}

		/// <summary>
		/// Kept out of the XML directly. CDataSource carries the same text inside a CDATA section,
		/// so characters such as &lt; and &amp; pass through unescaped.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public virtual String Source
		{
			get;
			set;
		}

		[System.Xml.Serialization.XmlText]
		public System.Xml.XmlNode[] CDataSource
		{
			// Each read builds a fresh one-element array that wraps Source in a CDATA section. The
			// scratch XmlDocument serves only as the node factory.
			get
			{
				System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
				return new System.Xml.XmlNode[] { doc.CreateCDataSection(Source) };
			}
			set
			{
				// A null array clears Source. A one-node array sets Source from that node's Value,
				// and any other length, for example two nodes, throws.
				if (value == null)
				{
					Source = null;
					return;
				}
				if (value.Length != 1)
					throw new InvalidOperationException(string.Format("Invalid array length {0}", (object)value.Length));
				Source = value[0].Value;
			}
		}

		public override bool Equals(object obj)
		{
			RuleDeclaration _decl = obj as RuleDeclaration;
			if (_decl == null)
			{
				return false;
			}
			// Equality needs both Guid and Source to match. Copies made by the copy constructor
			// compare equal, but two declarations with the same text and separately generated
			// Guids do not.
			return (_decl.Guid == Guid) && ( _decl.Source == Source);
		}

		public override int GetHashCode()
		{
			// A null Source hashes like the empty string, so objects that Equals treats as equal
			// get the same hash.
			return Guid.GetHashCode() ^ (Source ?? "").GetHashCode();
		}

		/// <summary>
		/// XmlSerializer calls this by naming convention and leaves an empty Guid out of the XML.
		/// The SkipInternalGuids option in the converter relies on this to drop the Guid.
		/// </summary>
		public bool ShouldSerializeGuid()
		{
			return Guid != System.Guid.Empty;
		}
	}

	/// <summary>
	/// Conditional rule declaration
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(RuleDeclarationConverter<ConditionalRuleDeclaration>))]
	public class ConditionalRuleDeclaration : RuleDeclaration
	{
		public ConditionalRuleDeclaration()
			: base()
		{
		}

        public ConditionalRuleDeclaration(String source)
			: base(source)
		{
		}

		public ConditionalRuleDeclaration(System.Guid guid, String source)
			: base(guid, source)
		{
		}

        public ConditionalRuleDeclaration(ConditionalRuleDeclaration copy)
			: base(copy)
		{
		}
	}

	/// <summary>
	/// Math rule declaration
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(RuleDeclarationConverter<MathRuleDeclaration>))]
	public class MathRuleDeclaration : RuleDeclaration
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public MathRuleDeclaration()
		: base()
		{
		}

		/// <summary>
		/// Constructor to create a new object
		/// based on the source, and generate id.
		/// </summary>
		/// <param name="source">Source string</param>
		public MathRuleDeclaration(String source)
		: base(source)
		{
		}

		/// <summary>
		/// Constructor to create a new object
		/// from the source, and specified id.
		/// </summary>
		/// <param name="guid">Object id</param>
		/// <param name="source">Source string</param>
		public MathRuleDeclaration(System.Guid guid, String source)
		: base(guid, source)
		{
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="copy">Declaration to be copied.</param>
		public MathRuleDeclaration(MathRuleDeclaration copy)
		: base(copy)
		{
		}
	}

	/// <summary>
	/// String rule declaration
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(RuleDeclarationConverter<StringRuleDeclaration>))]
	public class StringRuleDeclaration : RuleDeclaration
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public StringRuleDeclaration()
		: base()
		{
		}

		/// <summary>
		/// Constructor to create a new object
		/// based on the source, and generate id.
		/// </summary>
		/// <param name="source">Source string</param>
		public StringRuleDeclaration(String source)
		: base(source)
		{
		}

		/// <summary>
		/// Constructor to create a new object
		/// from the source, and specified id.
		/// </summary>
		/// <param name="guid">Object id</param>
		/// <param name="source">Source string</param>
		public StringRuleDeclaration(System.Guid guid, String source)
		: base(guid, source)
		{
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="copy">Declaration to be copied.</param>
		public StringRuleDeclaration(StringRuleDeclaration copy)
		: base(copy)
		{
		}
	}

	/// <summary>
	/// class representing a condition string for bpm branching with extended properties.
	/// </summary>
	[Serializable]
	[CustomPropertyFeelAttribute]
	public class ConditionalRuleDeclarationText : TextProperty
	{
		public ConditionalRuleDeclarationText()
		{
		}

		public ConditionalRuleDeclarationText(string value)
			: base(value)
		{
		}
	}

	[Serializable]
	[CustomPropertyFeelAttribute]
	public class MathRuleDeclarationText : TextProperty
	{
		public MathRuleDeclarationText()
		{
		}

		public MathRuleDeclarationText(string value)
			: base(value)
		{
		}
	}

	[Serializable]
	[CustomPropertyFeelAttribute]
	public class StringRuleDeclarationText : TextProperty
	{
		public StringRuleDeclarationText()
		{
		}

		public StringRuleDeclarationText(string value)
			: base(value)
		{
		}
	}

	/// <summary>
	/// T sets both the type created from plain text and the type the XML serializer reads and
	/// writes.
	/// </summary>
	public class RuleDeclarationConverter<T> : TypeConverter where T: RuleDeclaration, new()
	{
		/// <summary>
		/// Static fields of a generic class are separate for each T, so each declaration type gets
		/// its own serializer, created on first use.
		/// </summary>
		static private System.Xml.Serialization.XmlSerializer s_Serializer;

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return (sourceType == typeof(string)) || (sourceType == typeof(KMString)) || (sourceType == typeof(StringStorage));
		}

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return (destinationType == typeof(string)) || (destinationType == typeof(KMString)) ||(destinationType == typeof(StringStorage));
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			// Null or whitespace-only input means no declaration at all, not an empty one.
			if ((value == null) || (value.ToString().Trim().Length == 0))
				return null;

			string valueAsString = value.ToString();
			RuleDeclaration ret;
			// Text starting with '<' is read as XML like ConvertTo produces. Any other text
			// becomes the Source of a new T with a freshly generated Guid.
			if (valueAsString.StartsWith("<"))
			{
				ret = DeserializeFromXml(valueAsString);
			}
			else
			{
				ret = CreateRuleDeclaration();
				ret.Source = valueAsString;
			}

			bool valid;
			Jalnora.Common.Diagnostics.OutputMessages msgs;
			// StringStorage input skips validation. String and KMString input goes through the
			// business-rule validator, and a failure throws ValidationException carrying the
			// validator's messages.
			if (!(value is StringStorage) && !Services.AldanixBLServices.Validation.CreateBusinessRuleValidator(null).Validate(ret, out valid, out msgs))
			{
				throw new Jalnora.Common.Diagnostics.ValidationException(Jalnora.Common.Controls.Resources.Messages.Error, msgs);
			}

			return ret;
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			RuleDeclaration ruleDecl = value as RuleDeclaration;
			if (ruleDecl == null)
				return null;

			// A string destination gets only the source text. KMString and StringStorage
			// destinations get the full XML string.
			if (destinationType == typeof(string))
			{
				return ruleDecl.Source;
			}

			// The owning properties object may hold DiagramXmlSerializationOptions under its type
			// name. When SkipInternalGuids is set, the Guid is blanked for this one write.
			Jalnora.Common.Properties.PropertiesObject obj = context.Instance as Jalnora.Common.Properties.PropertiesObject;
			if (obj != null)
			{
				Aldanix.Diagram.Serialization.DiagramXmlSerializationOptions options = obj[typeof(Aldanix.Diagram.Serialization.DiagramXmlSerializationOptions).Name] as Aldanix.Diagram.Serialization.DiagramXmlSerializationOptions;
				if ((options != null) && (options.SkipInternalGuids))
				{
					Guid oldGuid = ruleDecl.Guid;
					ruleDecl.Guid = System.Guid.Empty;
					try
					{
						return SerializeToXml(ruleDecl);
					}
					finally
					{
						// The Guid is restored in finally, so the declaration keeps its identity
						// even if serialization throws.
						ruleDecl.Guid = oldGuid;
					}
				}
			}

			return SerializeToXml(ruleDecl);
		}

		protected System.Xml.Serialization.XmlSerializer Serializer
		{
			get
			{
				if (s_Serializer == null)
				{
					s_Serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
				}
				return s_Serializer;
			}
		}

		protected RuleDeclaration CreateRuleDeclaration()
		{
			return new T();
		}

		protected virtual string SerializeToXml(RuleDeclaration ruleDecl)
		{
			// Indented output. Default settings begin the text with an XML declaration, so it
			// starts with '<' and ConvertFrom sends it back to DeserializeFromXml.
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings { Indent = true };
			StringBuilder sb = new StringBuilder();
			// The writer is disposed before sb is read, so all buffered output reaches the
			// builder.
			using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(new System.IO.StringWriter(sb), settings))
			{
				Serializer.Serialize(writer, ruleDecl);
			}
			return sb.ToString();
		}

		protected virtual RuleDeclaration DeserializeFromXml(String xml)
		{
			using (System.Xml.XmlReader reader = System.Xml.XmlReader.Create(new System.IO.StringReader(xml)))
			{
				return Serializer.Deserialize(reader) as RuleDeclaration;
			}
		}
	}
}
