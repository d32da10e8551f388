using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Jalnora.Architecture.Common.Services.Comparer
{
	/// <summary>
	/// The definition of a component that the comparer compares, registered and found by name.
	/// </summary>
	// The rule members below were written from their callers (501's ModelInstance, ModelDefinition's
	// XmlSerializer reading Components/Component of the rules file, ComparerService's AddValueToIgnore).
	public class ModelComponent
	{
		[XmlAttribute]
		public string Name { get; set; }

		/// <summary>XPath of the component's items under their parent.</summary>
		[XmlAttribute]
		public string Location { get; set; }

		/// <summary>Orphans with no content are not reported.</summary>
		[XmlAttribute]
		public bool IgnoreIfEmpty { get; set; }

		/// <summary>How the items are paired between both sides.</summary>
		public ComponentKey Key { get; set; } = new ComponentKey();

		/// <summary>When it has a query, the component is a leaf compared by that value.</summary>
		public ComponentValue Value { get; set; } = new ComponentValue();

		/// <summary>The child node rules; each names a component, or is a leaf when none has its name.</summary>
		[XmlArrayItem("Node")]
		public List<SingleNode> Nodes { get; set; } = new List<SingleNode>();

		/// <summary>Attributes of the items that are not compared.</summary>
		[XmlArrayItem("Attribute")]
		public List<string> IgnoreAttributes { get; set; } = new List<string>();

		public bool CanProcessAtt(string attName)
		{
			return !IgnoreAttributes.Contains(attName);
		}

		private readonly HashSet<string> m_ValuesToIgnore = new HashSet<string>(StringComparer.InvariantCultureIgnoreCase);

		public void AddValueToIgnore(string value)
		{
			m_ValuesToIgnore.Add(value);
		}

		public bool ShouldIgnoreValue(string value)
		{
			return value != null && m_ValuesToIgnore.Contains(value);
		}

		public class ComponentKey
		{
			[XmlText]
			public string Query { get; set; }

			[XmlAttribute]
			public bool IgnoreCase { get; set; }

			/// <summary>Items are paired by their position instead of a key value.</summary>
			[XmlAttribute]
			public bool ByPos { get; set; }

			public static implicit operator string(ComponentKey key)
			{
				return key?.Query;
			}
		}

		public class ComponentValue
		{
			[XmlText]
			public string Query { get; set; }

			[XmlAttribute]
			public bool TrimSpaces { get; set; }

			[XmlAttribute]
			public bool IgnoreCase { get; set; }

			public bool HasValue
			{
				get { return !string.IsNullOrEmpty(Query); }
			}

			public static implicit operator string(ComponentValue value)
			{
				return value?.Query;
			}
		}
	}
}
