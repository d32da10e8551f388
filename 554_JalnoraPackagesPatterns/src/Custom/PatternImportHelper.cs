/*
 * Base for converting instance files from an older format. The abstract ConvertDocument rewrites
 * an OldInstanceFile's XML, and the protected helpers make the usual edits on elements chosen by
 * XPath. The file extension and instance version come from the pattern definition. By default it
 * asks for no parameters, treats instances as not standalone, and throws from GetParentObject when
 * the definition declares parent types. The reference helpers turn bracketed text with three
 * colon-separated parts into its last part, optionally prefixed with a type GUID.
 */
using System;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Engine;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Resources;

namespace Jalnora.Packages.Patterns.Custom
{
	public abstract class PatternImportHelper : IPatternImportHelper
	{
		private readonly PatternDefinition m_Definition;

		protected PatternImportHelper(PatternDefinition definition)
		{
			m_Definition = definition;
		}

		public virtual string FileExtension
		{
			get { return m_Definition.Name; }
		}

		public virtual Version InstanceVersion
		{
			get { return m_Definition.InstanceSpecification.Version; }
		}

		public virtual bool RequiresParameters(out PropDefinitionCollection parameterDefinition)
		{
			parameterDefinition = null;
			return false;
		}

		public virtual bool IsStandaloneInstance(KBModel model, Module baseModule, OldInstanceFile instanceFile, out QualifiedName instanceName)
		{
			instanceName = null;
			return false;
		}

		public virtual KBObjectNameKey GetParentObject(KBModel model, Module baseModule, OldInstanceFile instanceFile)
		{
			// A definition with parent types needs an override; the base returns null only when
			// there are none.
			if (m_Definition.ParentTypes.Count > 0)
			{
				throw new NotImplementedException(Messages.FormatImportGetParentObjectNotImplemented(GetType().FullName));
			}
			return null;
		}

		public abstract void ConvertDocument(OldInstanceFile instanceFile);

		public virtual void PostConvertInstance(PatternInstance instance, OldInstanceFile instanceFile)
		{
		}

		public virtual System.Collections.Generic.IEnumerable<KBObjectNameKey> GetObsoleteObjects(PatternInstance instance, OldInstanceFile instanceFile)
		{
			yield break;
		}

		protected void RemoveEmptyAttributes(XmlElement rootElement, string xpathExpression)
		{
			foreach (XmlElement element in rootElement.SelectNodes(xpathExpression))
			{
				RemoveEmptyAttributes(element);
			}
		}

		protected void RemoveEmptyAttributes(XmlElement element)
		{
			// The index advances only when nothing is removed, because a removal shifts the next
			// attribute into the current slot. For example, with a="" and b="x", index 0 is
			// removed, then b sits at index 0 and is kept.
			for (int attIndex = 0; attIndex < element.Attributes.Count; )
			{
				XmlAttribute attribute = element.Attributes[attIndex];
				if (string.IsNullOrEmpty(attribute.Value))
				{
					element.Attributes.Remove(attribute);
				}
				else
				{
					attIndex++;
				}
			}
		}

		protected void RemoveElements(XmlElement rootElement, string xpathExpression)
		{
			foreach (XmlElement element in rootElement.SelectNodes(xpathExpression))
			{
				RemoveElement(element);
			}
		}

		protected void RemoveElement(XmlElement element)
		{
			// The element must have a parent node, otherwise ParentNode is null and the call
			// throws.
			element.ParentNode.RemoveChild(element);
		}

		protected void RenameElements(XmlElement rootElement, string xpathExpression, string newName)
		{
			foreach (XmlElement element in rootElement.SelectNodes(xpathExpression))
			{
				RenameElement(element, newName);
			}
		}

		protected void RenameElement(XmlElement element, string newName)
		{
			// An XmlElement's name cannot be changed in place. So a new element is built, the
			// attributes and children are moved over as deep clones, and the new element then
			// replaces the old one in the parent.
			XmlElement newElement = element.OwnerDocument.CreateElement(newName);
			while (element.HasAttributes)
			{
				newElement.Attributes.Append((XmlAttribute)element.Attributes[0].CloneNode(true));
				// Always taking index 0 and then removing it drains the old element while keeping
				// the original order.
				element.Attributes.RemoveAt(0);
			}
			while (element.HasChildNodes)
			{
				newElement.AppendChild(element.ChildNodes[0].CloneNode(true));
				element.RemoveChild(element.FirstChild);
			}
			((XmlElement)element.ParentNode).ReplaceChild(newElement, element);
		}

		protected void RenameAttributes(XmlElement rootElement, string xpathExpression, string oldName, string newName)
		{
			foreach (XmlElement element in rootElement.SelectNodes(xpathExpression))
			{
				RenameAttribute(element, oldName, newName);
			}
		}

		protected bool RenameAttribute(XmlElement element, string oldName, string newName)
		{
			XmlAttribute oldAttribute = element.Attributes[oldName];
			if (oldAttribute != null)
			{
				// Inserting the new attribute before the old one and then removing the old one
				// keeps the attribute's position. When oldName is absent, nothing changes and the
				// method returns false.
				XmlAttribute newAttribute = element.OwnerDocument.CreateAttribute(newName);
				newAttribute.Value = oldAttribute.Value;
				element.Attributes.InsertBefore(newAttribute, oldAttribute);
				element.Attributes.Remove(oldAttribute);
				return true;
			}
			return false;
		}

		protected void ConvertReferences(XmlElement rootElement, string xpathExpression, string attributeName, Guid referenceType)
		{
			foreach (XmlElement element in rootElement.SelectNodes(xpathExpression))
			{
				ConvertReference(element, attributeName, referenceType);
			}
		}

		protected bool ConvertReference(XmlElement element, string attributeName, Guid type)
		{
			XmlAttribute attribute = element.Attributes[attributeName];
			// A missing or empty attribute is left as it is, and the method reports false.
			if (attribute != null && !string.IsNullOrEmpty(attribute.Value))
			{
				string keyName = ConvertReferenceToName(attribute.Value, out Guid referenceType);
				// When no type is passed, the type parsed from the reference is used, which stays
				// Guid.Empty for plain names or unmapped type text.
				if (type == Guid.Empty)
					type = referenceType;
				// The result is the GUID's default string form, a hyphen, then the name. For
				// "[A:B:Customer]", the name is Customer, and the prefix is the passed type, or
				// A's mapped GUID when no type is passed.
				attribute.Value = type.ToString() + "-" + keyName;
				return true;
			}
			return false;
		}

		protected void ConvertReferencesToNames(XmlElement rootElement, string xpathExpression, string attributeName)
		{
			foreach (XmlElement element in rootElement.SelectNodes(xpathExpression))
			{
				ConvertReferenceToName(element, attributeName);
			}
		}

		protected bool ConvertReferenceToName(XmlElement element, string attributeName)
		{
			XmlAttribute attribute = element.Attributes[attributeName];
			if (attribute != null && !string.IsNullOrEmpty(attribute.Value))
			{
				// Replaces the value with the bare name. Missing or empty values are left alone
				// and the method returns false.
				attribute.Value = ConvertReferenceToName(attribute.Value);
				return true;
			}
			return false;
		}

		protected string ConvertReferenceToName(string referenceText)
		{
			return ConvertReferenceToName(referenceText, out Guid _);
		}

		private string ConvertReferenceToName(string referenceText, out Guid referenceType)
		{
			string originalReferenceText = referenceText;
			referenceType = Guid.Empty;

			// Only text wrapped in brackets and containing a colon is parsed; anything else is
			// returned unchanged as the name.
			if (referenceText.StartsWith("[") && referenceText.EndsWith("]") && referenceText.Contains(":"))
			{
				referenceText = referenceText.Substring(1, referenceText.Length - 2);
				string[] referencePart = referenceText.Split(new char[] { ':' });
				// Exactly three colon-separated parts are required: the first gives the type, the
				// second is dropped and the third is the name. For example, "[A:B:C]" yields C,
				// but "[A:C]" throws PatternException quoting the original text.
				if (referencePart.Length == 3)
				{
					referenceType = ConvertReferenceType(referencePart[0]);
					referenceText = referencePart[2];
				}
				else
				{
					throw new PatternException(Messages.FormatImportErrorInvalidReferenceFormat(originalReferenceText));
				}
			}

			return referenceText;
		}

		private static Guid ConvertReferenceType(string textType)
		{
			// Type text that the import mapper does not recognize becomes Guid.Empty instead of
			// raising an error.
			if (InstanceImportTypeMapper.TryConvert(textType, out Guid guidValue))
				return guidValue;

			return Guid.Empty;
		}
	}
}
