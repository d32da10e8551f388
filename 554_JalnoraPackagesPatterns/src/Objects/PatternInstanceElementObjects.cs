/*
 * Maps the pattern objects of one pattern instance element to references to knowledge base
 * objects, and writes that map into the element's XML and reads it back. Add, Remove and Clear
 * mark the instance part dirty; the indexer setter does so only when the stored reference changes.
 * The indexer and the enumerator resolve references against the instance's model and throw while a
 * reference still has id 0. Objects are written only in Default format and only when the instance
 * is a PatternInstance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Patterns.Objects
{
	internal class PatternInstanceElementObjects : IEnumerable<KeyValuePair<PatternObject, KBObject>>
	{
		private readonly PatternInstanceElement m_Element;
		/// <summary>
		/// Holds references rather than objects, so every read resolves the object again from a
		/// model.
		/// </summary>
		private readonly Dictionary<PatternObject, KBObjectReference> m_Dictionary;

		/// <summary>
		/// Name of the wrapper element; IsElement uses it to recognise this block among an
		/// element's XML children.
		/// </summary>
		private const string k_TagObjects = "GenexusPatterns_Objects";
		private const string k_TagObject = "Object";
		private const string k_AttributeId = "Id";
		private const string k_AttributeKey = "Key";

		internal PatternInstanceElementObjects(PatternInstanceElement element)
		{
			m_Element = element;
			m_Dictionary = new Dictionary<PatternObject, KBObjectReference>();
		}

		public KBObject this[PatternObject key]
		{
			get
			{
				// An unknown key throws KeyNotFoundException from the dictionary; TryGetValue is
				// the non-throwing path.
				KBObjectReference objRef = m_Dictionary[key];

				// Chequeando que no estemos tratando de acceder no empaquetado (hasta que se guarde no tenemos Key! y no se puede 
				// usar Model.Objects[Key] y esto no es claro)
				if (objRef.EntityKey.Id == 0)
				{
					throw new InvalidOperationException(Messages.TryingToAcquireObjectBeforeBeingSaved);
				}

				return objRef.GetKBObject(Instance.Model);
			}

			set
			{
				// Comparing the new reference with the stored one through Equals means setting the
				// same object again does not mark the part dirty.
				KBObjectReference tmpReference = new KBObjectReference(value.Key);
				if (!m_Dictionary.ContainsKey(key) || !m_Dictionary[key].Equals(tmpReference))
				{
					InstancePart.Dirty = true;
				}
				m_Dictionary[key] = tmpReference;
			}
		}

		public void Add(PatternObject key, KBObject value)
		{
			// Dictionary.Add throws on an existing key; the indexer setter replaces instead.
			m_Dictionary.Add(key, new KBObjectReference(value.Key));
			InstancePart.Dirty = true;
		}

		public bool ContainsKey(PatternObject key)
		{
			return m_Dictionary.ContainsKey(key);
		}

		public bool Remove(PatternObject key)
		{
			// Dirty is set even when the key is absent and Remove returns false.
			InstancePart.Dirty = true;
			return m_Dictionary.Remove(key);
		}

		public void Clear()
		{
			m_Dictionary.Clear();
			InstancePart.Dirty = true;
		}


		internal bool Contains(EntityKey objectKey)
		{
			// Compares entity keys of the stored references without resolving any object.
			return m_Dictionary.Values.Any(objRef => objRef.EntityKey == objectKey);
		}

		public bool TryGetValue(Jalnora.Architecture.Common.Objects.KBModel model, PatternObject key, out KBObject value)
		{
			KBObjectReference objRef;
			// Unlike the indexer, there is no id-0 check. The result is also false when the
			// reference resolves to null, in which case value is null.
			if (m_Dictionary.TryGetValue(key, out objRef))
			{
				value = objRef.GetKBObject(model);
				return value != null;
			}
			else
			{
				value = null;
				return false;
			}
		}

		private PatternBase Instance
		{
			get { return m_Element.Instance; }
		}

		private PatternBasePart InstancePart
		{
			get { return m_Element.InstancePart; }
		}

		private PatternDefinition Definition
		{
			get { return Instance.Definition; }
		}



		#region Serialization

		internal void ToXml(XmlElement element, SerializationFormat format)
		{
			// These formats write nothing, and any other format except Default throws.
			if (format == SerializationFormat.Clipboard
				|| format == SerializationFormat.Legacy
				|| format == SerializationFormat.ImportExport
				|| format == SerializationFormat.ExportRefsAsGuids)
				return;

			if (format != SerializationFormat.Default)
			{
				throw new GxException(Messages.FormatMustBeSpecified);
			}

			if (Instance is PatternInstance)
			{
				XmlElement subElement = element.OwnerDocument.CreateElement(k_TagObjects);
				foreach (KeyValuePair<PatternObject, KBObjectReference> pair in m_Dictionary)
				{
					XmlElement childElement = element.OwnerDocument.CreateElement(k_TagObject);
					childElement.SetAttribute(k_AttributeId, pair.Key.Id);

					KBObjectReferenceConverter tc = new KBObjectReferenceConverter();
					TypeDescriptorContext context = new TypeDescriptorContext(null, Instance);
					Type t;

					if (format != SerializationFormat.Default && format == SerializationFormat.ImportExport)
						t = typeof(KMString);
					else
						t = typeof(StringStorage);

					KBObjectReference objRef = pair.Value;

					// Chequeando que no estemos tratando de acceder no empaquetado (hasta que se guarde no tenemos Key! y no se puede 
					// usar Model.Objects[Key] y esto no es claro)
					if (objRef.EntityKey.Id == 0)
					{
						throw new InvalidOperationException(Messages.TryingToAcquireObjectBeforeBeingSaved);
					}

					// The reference is converted to a string with the invariant culture and stored
					// in the Key attribute.
					string value = tc.ConvertTo(context, CultureInfo.InvariantCulture, objRef, t).ToString();
					childElement.SetAttribute(k_AttributeKey, value);
					subElement.AppendChild(childElement);
				}

				// An empty map writes no wrapper. A non-empty one goes in as the element's first
				// child, ahead of its other content.
				if (subElement.HasChildNodes)
				{
					element.InsertBefore(subElement, element.FirstChild);
				}
			}
		}

		internal void FromXml(XmlElement element, SerializationFormat format)
		{
			// Clearing first means Clipboard reads and instances that are not a PatternInstance
			// end up with an empty map.
			m_Dictionary.Clear();

			if (format == SerializationFormat.Clipboard)
			{
				return;
			}

			// Unlike ToXml, reading accepts ImportExport, where the value is wrapped as KMString
			// instead of StringStorage.
			if (format != SerializationFormat.ImportExport &&
				format != SerializationFormat.Default)
				throw new GxException(Messages.FormatMustBeSpecified);

			if (Instance is PatternInstance)
			{
				KBObjectReferenceConverter tc = new KBObjectReferenceConverter();
				TypeDescriptorContext context = new TypeDescriptorContext(null, Instance);

				foreach (XmlElement childElement in element.SelectNodes(k_TagObjects + "/" + k_TagObject))
				{
					string patternObjectId = childElement.GetAttribute(k_AttributeId);
					string value = childElement.GetAttribute(k_AttributeKey);

					// An entry is skipped when either attribute is missing, the Id matches no
					// pattern object, or conversion yields null. A repeated Id overwrites the
					// earlier entry.
					if (!String.IsNullOrEmpty(patternObjectId) && !String.IsNullOrEmpty(value))
					{
						// Search the pattern object with matching Id
						PatternObject patternObject = Definition.GetPatternObject(patternObjectId);

						if (patternObject != null)
						{
							StringStorage strStorage =
								format == SerializationFormat.ImportExport
									? new KMString(value)
									: new StringStorage(value);

							KBObjectReference objRef = (KBObjectReference)tc.ConvertFrom(context, CultureInfo.InvariantCulture, strStorage);

							if (objRef != null)
							{
								m_Dictionary[patternObject] = objRef;
							}
						}
					}
				}
			}
		}

		internal bool IsElement(XmlElement element)
		{
			return element.Name == k_TagObjects;
		}
		#endregion

		#region IEnumerable Members

		public IEnumerator<KeyValuePair<PatternObject, KBObject>> GetEnumerator()
		{
			return GetObjectsEnumerator();
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetObjectsEnumerator();
		}

		private IEnumerator<KeyValuePair<PatternObject, KBObject>> GetObjectsEnumerator()
		{
			// Enumeration throws at the first unsaved reference and skips references that resolve
			// to null, so it can yield fewer pairs than the map holds.
			foreach (KeyValuePair<PatternObject, KBObjectReference> pair in m_Dictionary)
			{
				// Chequeando que no estemos tratando de acceder no empaquetado (hasta que se guarde no tenemos Key! y no se puede 
				// usar Model.Objects[Key] y esto no es claro)
				if (pair.Value.EntityKey.Id == 0)
				{
					throw new InvalidOperationException(Messages.TryingToAcquireObjectBeforeBeingSaved);
				}
				KBObject obj = pair.Value.GetKBObject(Instance.Model);

				if (obj != null)
				{
					yield return new KeyValuePair<PatternObject, KBObject>(pair.Key, obj);
				}
			}
		}

		#endregion
	}
}
