/*
 * Describes one attribute in a sort order, with a description and a direction, and moves them to
 * and from an "OrderAttribute" pattern element. Each property carries a default flag that its
 * setter clears. SaveTo uses these flags to skip untouched values, and LoadFrom restores the flags
 * from the element. Ascending starts as true. Parent is an OrderElement, and Instance is reached
 * through it.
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
	public class OrderAttributeElement : IWorkWithDevicesInstanceElement
	{
		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;

		#region Property declaration

		private AttributeReferenceOrVariable m_Attribute;
		private bool m_IsAttributeDefault;

		private string m_Description;
		private bool m_IsDescriptionDefault;

		/// <summary>
		/// The sort direction; true until changed, and paired with its own default flag.
		/// </summary>
		private bool m_Ascending;
		private bool m_IsAscendingDefault;


		#endregion

		
		#region Attributes

		public OrderAttributeElement()
		{
			this.Initialize();
		}

		
		/// <summary>
		/// The attribute passes through its setter, so it counts as set and is saved whenever it is
		/// not null.
		/// </summary>
		public OrderAttributeElement(AttributeReferenceOrVariable attribute)
		{
			this.Initialize();
			Attribute = attribute;
		}

		
		public void Initialize()
		{
			this.m_ElementName = "<Unknown>";

			this.m_XProperties = new Dictionary<string, object>();
			this.m_Attribute = null;
			this.m_IsAttributeDefault = true;
			this.m_Description = "";
			this.m_IsDescriptionDefault = true;
			// The starting direction is ascending; an element whose direction was never set writes
			// no "ascending" attribute.
			this.m_Ascending = true;
			this.m_IsAscendingDefault = true;
			
			
		}

		/// <summary>
		/// Depends on Parent being set; with a null Parent it throws NullReferenceException.
		/// </summary>
		public WorkWithDevicesInstance Instance { get { return ((IWorkWithDevicesInstanceElement) this.Parent).Instance;}}

		private OrderElement m_Parent;
		public OrderElement Parent
		{
			get { return this.m_Parent;}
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
		/// Setting false marks the direction non-default, so SaveTo writes ascending = false;
		/// setting true also clears the flag and writes true.
		/// </summary>
		public bool Ascending
		{
			get
			{
				return m_Ascending;
			}
			set
			{
				this.m_Ascending = value;
				m_IsAscendingDefault = false;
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
			if (element.Type != "OrderAttribute")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'",
					GetType().FullName, "OrderAttribute"));
			}
			
			Initialize();
			
			m_ElementName = element.Name;

			m_Attribute = element.Attributes.GetPropertyValue<AttributeReferenceOrVariable>("attribute");
			m_IsAttributeDefault = element.Attributes.IsPropertyDefault("attribute");
			
			m_Description = element.Attributes.GetPropertyValue<string>("description");
			m_IsDescriptionDefault = element.Attributes.IsPropertyDefault("description");
			
			// Read together with its default flag, so a value that was default in the source is
			// not written out again on the next save.
			m_Ascending = element.Attributes.GetPropertyValue<bool>("ascending");
			m_IsAscendingDefault = element.Attributes.IsPropertyDefault("ascending");
			
		}

		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}

			if (element.Type != "OrderAttribute")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'",
					GetType().FullName, "OrderAttribute"));
			}

			// Clears the target first; then the marker, the extra values and the three typed
			// properties are written in that order.
			element.Initialize();

			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> kv in m_XProperties)
			{
				SaveAttribute(element, kv.Key, kv.Value, false);
			}

			SaveAttribute(element, "attribute", m_Attribute, m_IsAttributeDefault);
			
			SaveAttribute(element, "description", m_Description, m_IsDescriptionDefault);
			
			// A boxed bool is never null, so the direction is written exactly when its flag has
			// been cleared.
			SaveAttribute(element, "ascending", m_Ascending, m_IsAscendingDefault);
			
			this.InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");

		}

		/// <summary>
		/// Writes a value only when it has been set and is not null.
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
		/// All three values go through the setters, so the copy marks each one non-default. Parent
		/// and InternalPath are not copied.
		/// </summary>
		public OrderAttributeElement Clone()
		{
			OrderAttributeElement result = new OrderAttributeElement();
			result.Attribute = this.Attribute;
			result.Description = this.Description;
			result.Ascending = this.Ascending;

			return result;
		}

		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}

		#endregion

		#region GetElement

		/// <summary>
		/// A leaf in path lookup: an empty path returns this element, and any other segment throws.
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
		/// Shows only the attribute reference, not the direction; a null Attribute gives an empty
		/// string.
		/// </summary>
		public override string ToString()
		{
			return String.Format(CultureInfo.CurrentCulture, "{0}", this.Attribute);
		}

	}
}
