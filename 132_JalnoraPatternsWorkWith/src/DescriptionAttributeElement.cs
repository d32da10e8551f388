/*
 * Pairs a knowledge-base attribute with a description string for one level of a work-with
 * instance, and tracks for each whether it was set explicitly. The attribute is held both as a
 * resolved object and as a KBObjectReference. Only the reference is loaded and saved; the object
 * is resolved lazily against the instance's model on first read. LoadFrom and SaveTo move the
 * fields to and from a stored element of type DescriptionAttribute, and the level set as Parent
 * supplies the instance and thus the model.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns;

namespace Jalnora.Patterns.WorkWith
{
	public class DescriptionAttributeElement : IWorkWithInstanceElement
	{
		//_PU
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;

		//non-PU attributes
		private Jalnora.Elderen.Common.Objects.Attribute m_Attribute;
		/// <summary>
		/// The persisted form of the attribute; the Attribute setter rebuilds it on each
		/// assignment, and it is null when no attribute is set.
		/// </summary>
		private KBObjectReference m_AttributeReference;
		/// <summary>
		/// True until Attribute is assigned or a loaded element reports a non-default attribute;
		/// while it is true, SaveTo does not write the reference.
		/// </summary>
		private bool m_IsAttributeDefault;
		private string m_Description;
		private bool m_IsDescriptionDefault;

		//non serializable attributes
		private LevelElement m_Parent;
		private string m_InternalPath;

		public DescriptionAttributeElement()
		{
			Initialize();
		}
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();

			m_Attribute = null;
			m_AttributeReference = null;
			m_IsAttributeDefault = true;

			m_Description = "";
			m_IsDescriptionDefault = true;
		}
		#region Properties
		public WorkWithInstance Instance
		{
			// Dereferences Parent, so an element without a parent level has no instance; the
			// Attribute getter depends on this when it has to resolve a reference.
			get { return Parent.Instance; }
		}
		public LevelElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		IWorkWithInstanceElement IWorkWithInstanceElement.Parent
		{
			get { return this.Parent; }
		}
		internal string ElementName
		{
			get { return m_ElementName; }
		}
		#endregion
		#region Extended Properties
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}
		#endregion
		#region Attributes
		public Jalnora.Elderen.Common.Objects.Attribute Attribute
		{
			get
			{
				// After a load only the reference is present, so the first read turns it into the
				// object through the instance model and keeps it; if the reference resolves to
				// null, the lookup runs again on every read.
				if (m_Attribute == null && m_AttributeReference != null)
				{
					m_Attribute = (Jalnora.Elderen.Common.Objects.Attribute)m_AttributeReference.GetKBObject(this.Instance.Model);
				}
				return m_Attribute;
			}
			set
			{
				m_Attribute = value;
				// Assigning null also clears the reference but still marks the attribute as set;
				// SaveAttribute then writes nothing because the value is null.
				m_AttributeReference = (m_Attribute != null) ? new KBObjectReference((KBObject)m_Attribute) : null;
				m_IsAttributeDefault = false;
			}
		}
		public String AttributeName
		{
			// Reading Attribute here may trigger the lazy resolution, and with it the parent and
			// instance lookup.
			get { return this.Attribute == null ? null : this.Attribute.Name; }
		}
		public String Description
		{
			get { return m_Description; }
			set
			{
				m_Description = value;
				m_IsDescriptionDefault = false;
			}
		}
		public String InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}
		#endregion
		#region Load&Save
		/// <summary>
		/// Loads the content of the specified element
		/// </summary>
		internal void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;

			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			else if (element.Type != "DescriptionAttribute")
			{
				throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "DescriptionAttribute"));
			}

			// Resets the resolved object to null, so after a reload the attribute is resolved
			// again from the newly read reference.
			this.Initialize();
			m_ElementName = element.Name;
			// Only the reference is read here; the Attribute object stays null until first
			// accessed.
			m_AttributeReference = element.Attributes.GetPropertyValue<KBObjectReference>("attributeReference");
			m_IsAttributeDefault = element.Attributes.IsPropertyDefault("attribute");
			m_Description = element.Attributes.GetPropertyValue<String>("description");
			m_IsDescriptionDefault = element.Attributes.IsPropertyDefault("description");
		}
		/// <summary>
		/// Saves the content of the child into the specified element
		/// </summary>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			else if (element.Type != "DescriptionAttribute")
			{
				throw new PatternInstanceException(String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "DescriptionAttribute"));
			}

			//Updates element's ElementName
			element.Initialize();

			//Don't PU
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// Extended properties are written first, then the reference and the description, each
			// only if set and non-null; e.g. with only Description assigned, the element gets a
			// description attribute and no attributeReference.
			foreach (KeyValuePair<string, object> item in m_XProperties)
			{
				//XProperties
				SaveAttribute(element, item.Key, item.Value, false);
			}
			SaveAttribute(element, "attributeReference", m_AttributeReference, m_IsAttributeDefault);
			SaveAttribute(element, "description", m_Description, m_IsDescriptionDefault);

			// Taken from the target after writing, so InternalPath follows the element this was
			// last saved to.
			InternalPath = element.InternalPath;

			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		#endregion
		#region Others
		/// <summary>
		/// Reading this.Attribute may resolve the reference; assigning it on the copy rebuilds the
		/// copy's own reference and marks both fields as set, while extended properties, parent and
		/// path are not copied.
		/// </summary>
		public DescriptionAttributeElement Clone()
		{
			DescriptionAttributeElement clone = new DescriptionAttributeElement()
			{
				Attribute = this.Attribute,
				Description = this.Description
			};

			return clone;
		}
		IWorkWithInstanceElement IWorkWithInstanceElement.Clone()
		{
			return Clone();
		}
		/// <summary>
		/// Returns this element for an empty path; any remaining segment throws, because this
		/// element has no children.
		/// </summary>
		internal object GetElement(List<String> path)
		{
			if (path.Count == 0)
			{
				return this;
			}

			string childKey = path[0];
			throw new PatternInstanceException(String.Format("Child '{0}' not found in '{1}'.", childKey, this.GetType()));
		}
		public override string ToString()
		{
			// A missing attribute formats as empty text, giving "DescriptionAttribute ()".
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, "DescriptionAttribute ({0})", this.AttributeName);
		}
		#endregion
	}
}
