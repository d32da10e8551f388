/*
 * Dashboard link entry: BaseItemElement data plus a Link string with its own default flag, loaded
 * from and saved to pattern elements of type "Link". It reads and writes Link after the base
 * attributes and narrows Parent to the ItemsElement that owns it.
 */
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Jalnora.Patterns.Dashboard
{
	public class LinkElement :BaseItemElement, IDashboardInstanceElement
	{
		private string m_Link;
		/// <summary>
		/// True until Link is set in code or loaded as a non-default stored value; while it is true
		/// SaveTo writes no Link attribute.
		/// </summary>
		private bool m_IsLinkDefault;

		public LinkElement()
		{
			Initialize();
		}

		public LinkElement(string name)
		{
			Initialize();
			Name = name;
		}

		public override void Initialize()
		{
			base.Initialize();
			m_Link = "";
			m_IsLinkDefault = true;
		}

		public new ItemsElement Parent
		{
			// The cast throws InvalidCastException if the base parent holds some other element
			// type; ItemsElement sets itself here when the link is added.
			get { return (ItemsElement)base.Parent; }
			internal set { base.Parent = value; }
		}

		#region Link
		public string Link
		{
			get { return m_Link; }
			set { m_Link = value; m_IsLinkDefault = false; }
		}
		#endregion

		#region Serialization
		internal override void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null)
				throw new System.ArgumentNullException("element");
			if (element.Type != "Link")
			{
				throw new PatternInstanceException(string.Format(CultureInfo.CurrentCulture, "Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Link"));
			}
			Initialize();

			base.LoadFrom(element);
			m_ElementName = element.Name;
			// The setter clears the default flag, so the next line must come after it to restore
			// the stored default state.
			Link = element.Attributes.GetPropertyValue<string>("Link");
			m_IsLinkDefault = element.Attributes.IsPropertyDefault("Link");
		}

		internal override void SaveTo(PatternInstanceElement element) {
			if (element == null)
				throw new System.ArgumentNullException("element");
			if (element.Type != "Link")
			{
				throw new PatternInstanceException(string.Format(CultureInfo.CurrentCulture, "Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Link"));
			}
			element.Initialize();
			base.SaveTo(element);
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> prop in m_XProperties)
			{
				SaveAttribute(element, prop.Key, prop.Value, false);
			}
			// Link is written only when it was set and is not null, so an empty string set
			// explicitly is still saved.
			SaveAttribute(element, "Link", Link, m_IsLinkDefault);		
			InternalPath = element.InternalPath;
            element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
        }

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault) 
		{
			if (isAttDefault) 
			{
			}
			else if (attValue != null) 
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}
		#endregion

		#region Clone

		public LinkElement Clone()
		{
			// Same copy as ActionElement.Clone plus Link; every copied value ends up marked
			// non-default.
			return new LinkElement()
			{
				Name = Name,
				Description = Description,
				Image = Image,
				UnselectedImage = UnselectedImage,
				ClassReference = ClassReference,
				Link = Link,
			};
		}

		IDashboardInstanceElement IDashboardInstanceElement.Clone()
		{
			return Clone();
		}
		#endregion

		#region GetElement
		internal override object GetElement(List<string> path)
		{
			// Links are leaves: only an empty path resolves, to this link.
			if (path.Count == 0)
				return this;

			string childType = path[0];
			throw new PatternInstanceException(string.Format(CultureInfo.InvariantCulture, "Child '{0}' not found in '{1}'.", childType, this.GetType()));
		}
		#endregion

		public override string ToString()
		{
			return string.Format(CultureInfo.CurrentCulture, "Link ({0})", this.Name);
		}
	}
}
