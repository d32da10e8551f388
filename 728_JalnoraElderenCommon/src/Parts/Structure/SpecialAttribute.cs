/*
 * Holds one per-level attribute choice, which is either an explicit attribute (possibly none) or a
 * default computed on demand by a supplied function. The Attribute getter caches the default while
 * IsDefault is true, and ResetDefault drops that cache so the next read recomputes it. Setting
 * Attribute or IsDefault notifies the owning level that its structure changed. FromExport reads a
 * name and FromStorage reads a numeric id. ToStorage writes the id only for explicit choices,
 * using -1 for none.
 */
using System;
using System.Linq;
using System.Xml;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resources;

namespace Jalnora.Elderen.Common.Parts.Structure
{
	public class SpecialAttribute
	{
		private readonly TransactionLevel m_Level;
		private readonly Func<TransactionLevel, TransactionAttribute> m_CalculateDefault;
		private TransactionAttribute m_Attribute;
		private bool m_IsDefault = true;

		internal SpecialAttribute(TransactionLevel level, Func<TransactionLevel, TransactionAttribute> calculateDefault)
		{
			m_Level = level;
			m_CalculateDefault = calculateDefault;
		}

		public TransactionAttribute Attribute
		{
			get
			{
				// The cache is filled only when IsDefault holds and nothing is cached, so an
				// explicit null choice stays null instead of being replaced by the default.
				if (IsDefault && m_Attribute == null)
				{
					m_Attribute = GetDefaultAttribute(m_Level);
				}

				return m_Attribute;
			}
			set
			{
				m_Attribute = value;
				m_IsDefault = false;
				m_Level.OnStructureChanged();
			}
		}

		public TransactionAttribute DefaultAttribute
		{
			get
			{
				// Computed afresh on each read; this bypasses the cached value.
				return GetDefaultAttribute(m_Level);
			}
		}

		public bool IsDefault
		{
			get
			{
				return m_IsDefault;
			}
			set
			{
				m_IsDefault = value;
				if (m_IsDefault)
				{
					m_Attribute = null;
				}
				m_Level.OnStructureChanged();
			}
		}

		private TransactionAttribute GetDefaultAttribute(TransactionLevel level)
		{
			return m_CalculateDefault(level);
		}

		internal void ResetDefault()
		{
			if (m_IsDefault)
			{
				m_Attribute = null;
			}
		}

		internal void FromExport(XmlNode element, string elementName, OutputMessages output)
		{
			XmlNode n = element.SelectSingleNode(elementName);
			string attName = n != null ? n.InnerText : string.Empty;

			if (!string.IsNullOrEmpty(attName))
			{
				if (attName == KmwSpecialAttributeSerializer.NONE)
				{
					Attribute = null;
					return;
				}
				else
				{
					TransactionAttribute att = m_Level.Attributes.FirstOrDefault(a => a.Name == attName);
					if (att != null)
					{
						Attribute = att;
						return;
					}
					else
					{
						output.Add(new OutputError(Messages.FormatAttributeNotFoundInLevel(attName, elementName, m_Level.Name), MessageLevel.Error));
					}
				}
			}
			// Reached for a missing or empty element and, after the error is logged, for an
			// unknown name, so all of these fall back to the default.
			IsDefault = true;
		}

		internal void FromStorage(XmlNode element, string attName)
		{
			int attId;
			if (element.Attributes[attName] != null && int.TryParse(element.Attributes[attName].Value, out attId))
			{
				// Ids of zero or below, such as the -1 written by ToStorage, mean an explicit
				// empty choice; an unknown positive id leaves the current choice unchanged.
				if (attId > 0)
				{
					TransactionAttribute att = m_Level.Attributes.FirstOrDefault(a => a.Id == attId);
					if (att != null)
					{
						Attribute = att;
					}
				}
				else
				{
					Attribute = null;
				}
			}
		}

		internal void ToStorage(XmlWriter xtw, string attName)
		{
			if (!IsDefault)
			{
				xtw.WriteAttributeString(attName, (Attribute != null ? Attribute.Id : -1).ToString());
			}
		}

		public static implicit operator TransactionAttribute(SpecialAttribute attribute)
		{
			if (object.ReferenceEquals(attribute, null))
			{
				return null;
			}
			return attribute.Attribute;
		}

		public static implicit operator Jalnora.Elderen.Common.Objects.Attribute(SpecialAttribute attribute)
		{
			return attribute != null ? (Jalnora.Elderen.Common.Objects.Attribute)attribute.Attribute : null;
		}
	}
}
