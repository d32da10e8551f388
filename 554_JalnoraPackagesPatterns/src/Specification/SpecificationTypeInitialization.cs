/*
 * Describes one initialization rule of a specification type: a KB object type name, a reference
 * property name, and a semicolon-separated list of property=value assignments. The type name is
 * resolved to a descriptor on each access, and the assignment list is parsed on first access and
 * then cached.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Packages.Patterns.Specification
{
	public sealed class SpecificationTypeInitialization
	{
		private string m_TypeName = string.Empty;
		private string m_ReferenceProperty = string.Empty;
		private string m_PropertyValues = string.Empty;
		List<KeyValuePair<string, string>> m_Properties;

		[XmlAttribute("Type")]
		public string TypeName
		{
			get { return m_TypeName;}
			set { m_TypeName = value;}
		}

		[XmlAttribute("ReferenceProperty")]
		public string ReferenceProperty
		{
			get { return m_ReferenceProperty;}
			set { m_ReferenceProperty = value;}
		}

		[XmlAttribute("PropertyValues")]
		public string PropertyValues
		{
			get { return m_PropertyValues;}
			set { m_PropertyValues = value;}
		}

		[XmlIgnore]
		public KBObjectDescriptor Type
		{
			get 
			{
				// An empty name gives null; an unknown name throws PatternDefinitionException
				// instead of returning null.
				if (this.TypeName != string.Empty)
				{
                    KBObjectDescriptor descriptor = PackageManager.Manager.GetKBObjectDescriptor(m_TypeName);
					if (descriptor != null)
                        return descriptor;
                    else
                        throw new PatternDefinitionException(Messages.FormatObjectDescriptorNotFound(m_TypeName));
				}
				return null;
			}
		}

		[XmlIgnore]
		public IList<KeyValuePair<string,string>> Properties
		{
			get
			{
				// Parsed once, so changing PropertyValues after the first read does not change the
				// result.
				if (m_Properties == null)
				{
					m_Properties = new List<KeyValuePair<string,string>>();
					string [] propertyPairs = m_PropertyValues.Split(new char[] {';'}, StringSplitOptions.RemoveEmptyEntries);
					foreach (string propertyAndValue in propertyPairs)
					{
						string[] tokens = propertyAndValue.Split(new char[] {'='}, StringSplitOptions.RemoveEmptyEntries);
						// Pairs that do not split into exactly two non-empty parts are dropped;
						// for example, "A=1;;B=2;C;D=x=y" gives (A,1) and (B,2).
						if (tokens.Length == 2)
						{
							KeyValuePair<string, string> kp = new KeyValuePair<string,string>(tokens[0], tokens[1]);
							m_Properties.Add(kp);
						}
					}
				}
				return m_Properties;
			}
		}

	}
}
