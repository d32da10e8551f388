/*
 * Describes one filter attribute and its settings, and moves them to and from a
 * PatternInstanceElement of type "FilterAttribute". Each typed property is paired with a flag that
 * starts true and is cleared by the setter. LoadFrom resets the object and then copies every value
 * and flag from the element's attributes. SaveTo writes the extra named values first and then only
 * those typed properties whose flag is cleared and whose value is not null. The element has no
 * children, and Parent is filled in by the owning FilterAttributesElement when the element is
 * added to its collection.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Architecture.Common.Objects;

using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.CustomTypes;
using System.Globalization;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class FilterAttributeElement : IWorkWithDevicesInstanceElement
	{
		protected string m_ElementName;
		/// <summary>
		/// Holds extra named values set through SetPropertyValue; SaveTo writes every entry as
		/// non-default before the typed properties, and Initialize replaces it with an empty
		/// dictionary.
		/// </summary>
		protected IDictionary<string, object> m_XProperties;

		#region Property declaration

		/// <summary>
		/// Each value field below has an Is…Default partner; the partner stays true until the
		/// property setter runs or LoadFrom copies the stored flag, and SaveTo checks it to decide
		/// whether to write the value.
		/// </summary>
		private AttributeReferenceOrVariable m_Attribute;
		private bool m_IsAttributeDefault;

		private string m_Description;
		private bool m_IsDescriptionDefault;

		private string m_Type;
		private bool m_IsTypeDefault;

		private string m_Expression;
		private bool m_IsExpressionDefault;

		private string m_Default;
		private bool m_IsDefaultDefault;

		private string m_DefaultBeginRange;
		private bool m_IsDefaultBeginRangeDefault;

		private string m_DefaultEndRange;
		private bool m_IsDefaultEndRangeDefault;

		private bool m_AllValue;
		private bool m_IsAllValueDefault;


		#endregion

		#region Static type value fields

		/// <summary>
		/// Known values for the Type property; Initialize starts Type as the same text as Standard.
		/// </summary>
		public static class TypeValue
		{
			public const string Standard = "Standard";
			public const string Range = "Range";
		}
		#endregion
		#region Attributes

		public FilterAttributeElement()
		{
			this.Initialize();
		}

		
		public FilterAttributeElement(AttributeReferenceOrVariable attribute)
		{
			this.Initialize();
			Attribute = attribute;
		}

		
		/// <summary>
		/// Restores every field to its starting value and marks it default; both constructors and
		/// LoadFrom call this before applying their own values.
		/// </summary>
		public void Initialize()
		{
			this.m_ElementName = "<Unknown>";

			this.m_XProperties = new Dictionary<string, object>();
			this.m_Attribute = null;
			this.m_IsAttributeDefault = true;
			this.m_Description = "";
			this.m_IsDescriptionDefault = true;
			this.m_Type = "Standard";
			this.m_IsTypeDefault = true;
			this.m_Expression = "";
			this.m_IsExpressionDefault = true;
			this.m_Default = "";
			this.m_IsDefaultDefault = true;
			this.m_DefaultBeginRange = "";
			this.m_IsDefaultBeginRangeDefault = true;
			this.m_DefaultEndRange = "";
			this.m_IsDefaultEndRangeDefault = true;
			this.m_AllValue = false;
			this.m_IsAllValueDefault = true;
			
			
		}

		/// <summary>
		/// Reaches the instance through Parent, so it throws NullReferenceException while Parent is
		/// still null, for example on a fresh Clone result.
		/// </summary>
		public WorkWithDevicesInstance Instance { get { return ((IWorkWithDevicesInstanceElement) this.Parent).Instance;}}

		private FilterAttributesElement m_Parent;
		public FilterAttributesElement Parent
		{
			get { return this.m_Parent;}
			// Set by FilterAttributesElement's ItemAdded handler when this element is added to its
			// FilterAttributes collection.
			internal set { this.m_Parent = value;}
		}
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent { get { return this.Parent;}}

		internal string ElementName { get { return this.m_ElementName; }}

		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		public AttributeReferenceOrVariable Attribute
		{
			get
			{
				return m_Attribute;
			}
			set
			{
				this.m_Attribute = value;
				m_IsAttributeDefault = false;
			}
		}

		public string Description
		{
			get
			{
				return m_Description;
			}
			set
			{
				this.m_Description = value;
				m_IsDescriptionDefault = false;
			}
		}

		/// <summary>
		/// The setter clears the default flag even if the value is unchanged: setting Type to
		/// "Standard" leaves the text the same, but SaveTo will now write type = "Standard".
		/// </summary>
		public string Type
		{
			get
			{
				return m_Type;
			}
			set
			{
				this.m_Type = value;
				m_IsTypeDefault = false;
			}
		}

		public string Expression
		{
			get
			{
				return m_Expression;
			}
			set
			{
				this.m_Expression = value;
				m_IsExpressionDefault = false;
			}
		}

		public string Default
		{
			get
			{
				return m_Default;
			}
			set
			{
				this.m_Default = value;
				m_IsDefaultDefault = false;
			}
		}

		public string DefaultBeginRange
		{
			get
			{
				return m_DefaultBeginRange;
			}
			set
			{
				this.m_DefaultBeginRange = value;
				m_IsDefaultBeginRangeDefault = false;
			}
		}

		public string DefaultEndRange
		{
			get
			{
				return m_DefaultEndRange;
			}
			set
			{
				this.m_DefaultEndRange = value;
				m_IsDefaultEndRangeDefault = false;
			}
		}

		/// <summary>
		/// A bool is boxed to a non-null object, so once set, the value is saved even when it is
		/// false.
		/// </summary>
		public bool AllValue
		{
			get
			{
				return m_AllValue;
			}
			set
			{
				this.m_AllValue = value;
				m_IsAllValueDefault = false;
			}
		}



		#endregion

		#region Internalpath

		private string m_InternalPath;

		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set {m_InternalPath = value;}
		}

		#endregion

		#region Load/Save

		internal void LoadFrom(PatternInstanceElement element)
		{
			this.InternalPath = element.InternalPath;
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "FilterAttribute")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'",
					GetType().FullName, "FilterAttribute"));
			}
			
			// Resets the fields first, which also empties the extra properties, so nothing from an
			// earlier state survives a reload.
			Initialize();
			
			m_ElementName = element.Name;

			// Value and default flag are read as a pair, so a property that was default in the
			// source stays unwritten on the next SaveTo.
			m_Attribute = element.Attributes.GetPropertyValue<AttributeReferenceOrVariable>("attribute");
			m_IsAttributeDefault = element.Attributes.IsPropertyDefault("attribute");
			
			m_Description = element.Attributes.GetPropertyValue<string>("description");
			m_IsDescriptionDefault = element.Attributes.IsPropertyDefault("description");
			
			m_Type = element.Attributes.GetPropertyValue<string>("type");
			m_IsTypeDefault = element.Attributes.IsPropertyDefault("type");
			
			m_Expression = element.Attributes.GetPropertyValue<string>("expression");
			m_IsExpressionDefault = element.Attributes.IsPropertyDefault("expression");
			
			m_Default = element.Attributes.GetPropertyValue<string>("default");
			m_IsDefaultDefault = element.Attributes.IsPropertyDefault("default");
			
			m_DefaultBeginRange = element.Attributes.GetPropertyValue<string>("defaultBeginRange");
			m_IsDefaultBeginRangeDefault = element.Attributes.IsPropertyDefault("defaultBeginRange");
			
			m_DefaultEndRange = element.Attributes.GetPropertyValue<string>("defaultEndRange");
			m_IsDefaultEndRangeDefault = element.Attributes.IsPropertyDefault("defaultEndRange");
			
			m_AllValue = element.Attributes.GetPropertyValue<bool>("allValue");
			m_IsAllValueDefault = element.Attributes.IsPropertyDefault("allValue");
			
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			if (element.Type != "FilterAttribute")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'",
					GetType().FullName, "FilterAttribute"));
			}

			// Clears the target element first, so attributes left over from an earlier save do not
			// remain.
			element.Initialize();

			// This marker stays on the element's attributes only while this method writes; it is
			// reset after the last attribute.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			// Extra values go first and are treated as non-default, so a null value is the only
			// thing that skips one.
			foreach (KeyValuePair<string, object> kv in m_XProperties)
			{
				SaveAttribute(element, kv.Key, kv.Value, false);
			}

			SaveAttribute(element, "attribute", m_Attribute, m_IsAttributeDefault);
			
			SaveAttribute(element, "description", m_Description, m_IsDescriptionDefault);
			
			SaveAttribute(element, "type", m_Type, m_IsTypeDefault);
			
			SaveAttribute(element, "expression", m_Expression, m_IsExpressionDefault);
			
			SaveAttribute(element, "default", m_Default, m_IsDefaultDefault);
			
			SaveAttribute(element, "defaultBeginRange", m_DefaultBeginRange, m_IsDefaultBeginRangeDefault);
			
			SaveAttribute(element, "defaultEndRange", m_DefaultEndRange, m_IsDefaultEndRangeDefault);
			
			SaveAttribute(element, "allValue", m_AllValue, m_IsAllValueDefault);
			
			// InternalPath is taken from the element after it has been written, so the object
			// mirrors where it was last saved.
			this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");

		}

		/// <summary>
		/// Writes only values that were set and are not null. A never-set Description is skipped,
		/// while Description set to "" is written as an empty string.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		#endregion

		#region Clone
		
		/// <summary>
		/// Copies go through the setters, so every typed property of the copy is marked non-default
		/// and all of them are written on save. Parent and InternalPath are left unset.
		/// </summary>
		public FilterAttributeElement Clone()
		{
			FilterAttributeElement result = new FilterAttributeElement();
			result.Attribute = this.Attribute;
			result.Description = this.Description;
			result.Type = this.Type;
			result.Expression = this.Expression;
			result.Default = this.Default;
			result.DefaultBeginRange = this.DefaultBeginRange;
			result.DefaultEndRange = this.DefaultEndRange;
			result.AllValue = this.AllValue;

			return result;
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}

		#endregion

		#region GetElement

		/// <summary>
		/// A leaf in path lookup: an empty path resolves to this element, and any remaining segment
		/// throws with that segment's name.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			if (path.Count == 0)
			{
				return this;
			}
			string elemName = path[0];
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", elemName, this.GetType()));
		}

		#endregion

		/// <summary>
		/// Shows the attribute reference; a null Attribute formats as an empty string.
		/// </summary>
		public override string ToString()
		{
			return String.Format(CultureInfo.CurrentCulture, "{0}", this.Attribute);
		}

	}
}
