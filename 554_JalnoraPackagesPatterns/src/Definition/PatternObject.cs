/*
 * Describes one KB object that a pattern generates. It is built either directly from a type
 * descriptor or from an XML definition element, which can also set global, multiplicity, component
 * and part settings. When read from XML, the object type is kept as a raw string and resolved
 * through PatternEngine only when it is first needed. Name and Description are templates that are
 * resolved against an instance, its parent object and an element, using {Instance.X}, {Parent.X}
 * and {Element.X} markers in that order.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Helpers.Cache;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Packages.Patterns.Definition
{
	public class PatternObject : PatternDefinitionItem
	{
		#region Members
		/// <summary>
		/// Type text from the XML definition. It stays null when the descriptor is passed to the
		/// constructor, and then the descriptor is used as given.
		/// </summary>
		private readonly string m_Type;
		#endregion
		#region Constructors
		private PatternObject(PatternDefinition definition):base(definition)
		{
			this.Parts = new BaseCollection<PatternObjectPart>();
		}
		public PatternObject(PatternDefinition definition, string id, KBObjectDescriptor typeDescriptor, string name, string description, string template)
			: this(definition)
		{
			this.Id = id;
			m_TypeDescriptor = typeDescriptor;
			this.Name = StringCache.Get(name);
			this.Description = StringCache.Get(description);
			this.Template = StringCache.Get(template);
		}

		internal PatternObject(PatternDefinition definition, XmlElement objectElement, XmlNamespaceManager namespaceMgr)
			: this(definition)
		{
			this.Id = StringCache.Get(objectElement.GetAttribute("Id"));
			m_Type = StringCache.Get(objectElement.GetAttribute("Type"));
			this.Name = StringCache.Get(objectElement.GetAttribute("Name"));
			this.Description = StringCache.Get(objectElement.GetAttribute("Description"));
			this.Template = StringCache.Get(objectElement.GetAttribute("Template"));
			this.Global = objectElement.GetAttribute("Global").ToLower() == "true";
			Guid guid;
			// A Guid is read only for global objects, and only when it parses. Otherwise Guid
			// keeps Guid.Empty.
			if (this.Global && Guid.TryParse(StringCache.Get(objectElement.GetAttribute("Guid")), out guid))
			{
				this.Guid = guid;
			}
			this.Multiple = objectElement.GetAttribute("Count") == "*";
			this.QueryExpression = StringCache.Get(objectElement.GetAttribute("Element"));
			
			// Only the presence of a pd:ObjectComponent child matters, not its content.
			if (objectElement.SelectSingleNode("pd:ObjectComponent", namespaceMgr) != null)
			{
				this.IsComponent = true;
			}

			// Each pd:Part child becomes one PatternObjectPart, in document order.
			foreach (XmlElement partElement in objectElement.SelectNodes("pd:Part", namespaceMgr))
			{
				this.Parts.Add(new PatternObjectPart(partElement));
			}
		}
		#endregion
		#region Properties
		public string Id { get; private set; }
		KBObjectDescriptor m_TypeDescriptor;
		/// <summary>
		/// Looked up on first access. If the lookup returns null, each later access tries again.
		/// </summary>
		public KBObjectDescriptor TypeDescriptor
		{
			get
			{
				if (m_TypeDescriptor == null)
				{
					m_TypeDescriptor = PatternEngine.GetKBObjectDescriptor(m_Type);
				}
				return m_TypeDescriptor;
			}
		}

		/// <summary>
		/// Guid.Empty signals that the type descriptor could not be resolved.
		/// </summary>
		public Guid Type
		{
			get
			{
				return (TypeDescriptor == null) ? Guid.Empty : TypeDescriptor.Id;
			}
		}

		public Guid Guid { get; private set; }
		
		public string Name { get; private set; }
		public string Description { get; private set; }
		public string Template { get; private set; }
		public bool Global { get; private set; }
		public bool Multiple { get; private set; }
		public string QueryExpression { get; private set; }
		public BaseCollection<PatternObjectPart> Parts { get; private set; }
		public bool IsComponent { get; private set; }
		#endregion
		#region Public methods
		internal string ResolvedName(PatternInstance instance, PatternInstanceElement element)
		{
			return ResolveString(instance, element, this.Name);
		}
		internal string ResolvedDescription(PatternInstance instance, PatternInstanceElement element)
		{
			return ResolveString(instance, element, this.Description);
		}
		#endregion
		#region Private methods
		/// <summary>
		/// Returns null for a null or empty template. Each group of markers is replaced only if the
		/// corresponding instance or element is given.
		/// </summary>
		static string ResolveString(PatternInstance instance, PatternInstanceElement element, string strTemplate)
		{
			if (!string.IsNullOrEmpty(strTemplate))
			{
				string value = strTemplate;

				if (instance != null)
				{
					value = ReplaceInstanceProperties(value, instance);
					value = ReplaceParentProperties(value, instance);
				}
				if (element != null)
				{
					value = ReplaceElementProperties(value, element);
				}
				return value;
			}
			return null;
		}
		static string ReplaceInstanceProperties(string str, PatternInstance instance)
		{
			return ReplaceObjectProperties(str, k_InstanceProperty, instance);
		}
		/// <summary>
		/// The parent is fetched only when a {Parent. marker occurs. If the instance has no key or
		/// no KBObject, a PatternApplicationException is thrown.
		/// </summary>
		static string ReplaceParentProperties(string str, PatternInstance instance)
		{
			if (str.Contains(k_ParentProperty))
			{
				if (instance.KBObjectKey == null)
				{
					throw new PatternApplicationException(Resources.Messages.FormatInstanceParentNotFound(instance.GetFullName()));
				}
				KBObject parent = instance.KBObject;
				if (parent == null)
				{
					throw new PatternApplicationException(Resources.Messages.FormatInstanceParentNotFound(instance.GetFullName()));
				}
				str = ReplaceObjectProperties(str, k_ParentProperty, parent);
			}
			return str;
		}
		static string ReplaceElementProperties(string str, PatternInstanceElement element)
		{
			return ReplaceObjectProperties(str, k_ElementProperty, element.Attributes);
		}
		const string k_ParentProperty = "{Parent.";
		const string k_ElementProperty = "{Element.";
		const string k_InstanceProperty = "{Instance.";
		const string k_PropertyEnd = "}";

		/// <summary>
		/// Scans for each header and takes the text up to the next "}" as the property name. For
		/// example, "{Instance.Name}_List" with header "{Instance." gives hIndex 0, hEndIndex 14
		/// and property "Name", and then "_List" is appended. A header without a closing "}"
		/// throws.
		/// </summary>
		static string ReplaceObjectProperties(string str, string header, PropertiesObject obj)
		{
			StringBuilder sb = new StringBuilder(str.Length);
			int startName = 0;
			while (str.IndexOf(header, startName) != -1)
			{
				int hIndex = str.IndexOf(header, startName);
				int hEndIndex = str.IndexOf(k_PropertyEnd, hIndex + 1);
				if (hIndex == -1 || hEndIndex == -1)
					throw new PatternApplicationException(Resources.Messages.FormatInvalidFormatString(str));
				sb.Append(str, startName, hIndex - startName);
				string propertyName = str.Substring(hIndex + header.Length, hEndIndex - (hIndex + header.Length));
				sb.Append(obj.GetPropertyValueString(propertyName));
				startName = hEndIndex + k_PropertyEnd.Length;
			}
			sb.Append(str, startName, str.Length - startName);

			return sb.ToString();
		}

		#endregion
	}
}
