/*
 * Describes one file that a pattern produces, read from an XML definition element or given
 * directly to the constructor. Name, Description, Output and Encoding are stored as templates and
 * resolved for a given instance and element. Resolution replaces {Instance.X}, {Parent.X} and
 * {Element.X} markers, in that order, with property values from the instance, its parent KB object
 * and the element's attributes. The strings are interned through StringCache.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Helpers.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Patterns.Definition
{
	public class PatternFile : PatternDefinitionItem
	{
		#region Members
		/// <summary>
		/// Marker prefixes that ResolveString searches for; each marker ends at the next
		/// k_PropertyEnd.
		/// </summary>
		const string k_ParentProperty = "{Parent.";
		const string k_ElementProperty = "{Element.";
		const string k_InstanceProperty = "{Instance.";
		const string k_PropertyEnd = "}";
		#endregion
		#region Constructors
		private PatternFile(PatternDefinition definition):base (definition)
		{
		}
		public PatternFile(PatternDefinition definition, string name, string description, string template, string output)
			: this(definition)
		{
			this.Name = StringCache.Get(name);
			this.Description = StringCache.Get(description);
			this.Template = StringCache.Get(template);
			this.Output = StringCache.Get(output);
		}
		internal PatternFile(PatternDefinition definition, XmlElement objectElement)
			: this(definition)
		{
			this.Name = StringCache.Get(objectElement.GetAttribute("Name"));
			this.Description = StringCache.Get(objectElement.GetAttribute("Description"));
			this.Template = StringCache.Get(objectElement.GetAttribute("Template"));
			this.Output = StringCache.Get(objectElement.GetAttribute("Output"));
			// GetAttribute returns an empty string when the attribute is missing, so an absent
			// Global means false. Any letter case of "true" turns it on.
			this.Global = objectElement.GetAttribute("Global").ToLower() == "true";
			// Only the literal "*" marks a file that is produced several times; any other Count,
			// or none, means one.
			this.Multiple = objectElement.GetAttribute("Count") == "*";
			this.QueryExpression = StringCache.Get(objectElement.GetAttribute("Element"));
			this.Encoding = StringCache.Get(objectElement.GetAttribute("Encoding"));
		}
		#endregion
		#region Properties
		public string Name { get; private set; }
		public string Description { get; private set; }
		public string Template { get; private set; }
		public string Output { get; private set; }
		public bool Global { get; private set; }
		public bool Multiple { get; private set; }
				public string QueryExpression { get; private set; }
		public string Encoding { get; private set; }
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
		internal string ResolvedOutput(PatternInstance instance, PatternInstanceElement element)
		{
			return ResolveString(instance, element, this.Output);
		}
		internal string ResolvedEncoding(PatternInstance instance, PatternInstanceElement element)
		{
			return ResolveString(instance, element, this.Encoding);
		}
		#endregion
		#region Private methods
		/// <summary>
		/// Returns null for a null or empty template. Instance markers are only replaced when an
		/// instance is given, and element markers only when an element is given, so markers that
		/// cannot be resolved stay in the text.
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
		/// The parent is fetched only when a {Parent. marker is present. If the instance has no
		/// KBObjectKey or its KBObject cannot be obtained, a PatternApplicationException is thrown.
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

		/// <summary>
		/// Copies the text between markers and replaces each marker with the named property's
		/// string value. For example, with header "{Element." and "a{Element.X}b", hIndex is 1 and
		/// hEndIndex is 11. The property name is Substring(10, 1) = "X", scanning resumes at 12,
		/// and the result is "a" + value + "b". A header with no later "}" throws an invalid-format
		/// exception.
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
