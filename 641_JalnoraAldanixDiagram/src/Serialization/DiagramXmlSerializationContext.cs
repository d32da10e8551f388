/*
 * Shared state for one serialization pass: the target document, the options, the serializer
 * lookups and the delayed references. The constructor indexes each serializer by element type and
 * by XmlNodeName, comparing names without regard to case. A later pair with the same type or name
 * replaces the earlier one. While reading, serializers record reference strings per element with
 * AddDelayedReference, and GetElementsWithDelayedReferences lists the elements to revisit once
 * every element exists.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Aldanix.Diagram.Serialization
{
	public class DiagramXmlSerializationContext
	{
		public DiagramXmlSerializationContext(DiagramDocument document,
			IEnumerable<KeyValuePair<Type, DiagramElementXmlSerializer>> elementSerializers,
			DiagramXmlSerializationOptions options)
		{
			Document = document;
			Options = options;
			m_SerializersByTypeIndex = new Dictionary<Type, DiagramElementXmlSerializer>();
			m_SerializersByNameIndex = new Dictionary<string, DiagramElementXmlSerializer>(StringComparer.OrdinalIgnoreCase);
			foreach(KeyValuePair<Type, DiagramElementXmlSerializer> keyValuePair in elementSerializers)
			{
				m_SerializersByTypeIndex[keyValuePair.Key] = keyValuePair.Value;
				m_SerializersByNameIndex[keyValuePair.Value.XmlNodeName] = keyValuePair.Value;
			}

			m_DelayedRefs = new Dictionary<DiagramElement, List<KeyValuePair<string, string>>>();
		}

		public DiagramXmlSerializationOptions Options { get; private set; }

		public DiagramDocument Document { get; private set; }

		/// <summary>
		/// Returns null for an unregistered type; the type must match exactly, and a base type does
		/// not count.
		/// </summary>
		public DiagramElementXmlSerializer GetElementSerializerByType(Type type)
		{
			if (m_SerializersByTypeIndex.ContainsKey(type))
				return m_SerializersByTypeIndex[type];
			else
				return null;
		}

		/// <summary>
		/// Returns null when no serializer has that node name; a null name makes the dictionary
		/// throw ArgumentNullException.
		/// </summary>
		public DiagramElementXmlSerializer GetElementSerializerByName(string name)
		{
			if (m_SerializersByNameIndex.ContainsKey(name))
				return m_SerializersByNameIndex[name];
			else
				return null;
		}

		/// <summary>
		/// References for one element build up in call order, and duplicates are kept.
		/// </summary>
		public void AddDelayedReference(DiagramElement element, KeyValuePair<string, string> reference)
		{
			List<KeyValuePair<string, string>> refList;
			if (!m_DelayedRefs.TryGetValue(element, out refList))
			{
				refList = new List<KeyValuePair<string, string>>();
				m_DelayedRefs[element] = refList;
			}
			refList.Add(reference);
		}

		/// <summary>
		/// An unknown element gets a new empty list, so callers can enumerate the result without
		/// checking it.
		/// </summary>
		public IEnumerable<KeyValuePair<string, string>> GetElementDelayedReferences(DiagramElement element)
		{
			if (m_DelayedRefs.ContainsKey(element))
				return m_DelayedRefs[element];
			else
				return new List<KeyValuePair<string, string>>();
		}

		/// <summary>
		/// Returns the dictionary's live key collection; adding a reference for a new element while
		/// this collection is being enumerated throws InvalidOperationException.
		/// </summary>
		public IEnumerable<DiagramElement> GetElementsWithDelayedReferences()
		{
			return m_DelayedRefs.Keys;
		}

		#region Private data
		private readonly Dictionary<Type, DiagramElementXmlSerializer> m_SerializersByTypeIndex;
		private readonly Dictionary<string, DiagramElementXmlSerializer> m_SerializersByNameIndex;
		private readonly Dictionary<DiagramElement, List<KeyValuePair<string, string>>> m_DelayedRefs;
		#endregion
	}
}
