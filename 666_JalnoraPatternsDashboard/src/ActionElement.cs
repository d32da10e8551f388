/*
 * Dashboard action entry: it adds no fields to BaseItemElement and only narrows loading and saving
 * to pattern elements of type "Action", plus leaf-only path resolution and a Clone that returns an
 * ActionElement. Its Parent is set by the owning ItemsElement when the action is added to that
 * list.
 */
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jalnora.Packages.Patterns;

namespace Jalnora.Patterns.Dashboard
{
	public class ActionElement :BaseItemElement, IDashboardInstanceElement
	{
		public ActionElement()
		{
			Initialize();
		}

		public ActionElement(string name)
		{
			Initialize();
			Name = name;
		}

		public override void Initialize()
		{
			base.Initialize();
 		}

		#region Serialization
		internal override void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null)
				throw new System.ArgumentNullException("element");
			// Loading from any other element type, such as a Link, raises PatternInstanceException
			// before Initialize resets the fields.
			if (element.Type != "Action")
			{
				throw new PatternInstanceException(string.Format(CultureInfo.CurrentCulture, "Objects of class '{0}' can only be loaded from elements of type '{1}'", this.GetType().FullName, "Action"));
			}
			Initialize();

			base.LoadFrom(element);
			m_ElementName = element.Name;
		}

		internal override void SaveTo(PatternInstanceElement element) 
		{
			if (element == null)
				throw new ArgumentNullException("element");
			if (element.Type != "Action")
			{
				throw new PatternInstanceException(string.Format(CultureInfo.CurrentCulture, "Objects of class '{0}' can only be saved to elements of type '{1}'", this.GetType().FullName, "Action"));
			}
			element.Initialize();
			base.SaveTo(element);
            element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			// Resolver-set XProperties are written with isAttDefault false, so every non-null
			// entry is stored while the serializing marker is set; the marker is cleared at the
			// end.
			foreach (KeyValuePair<string, object> prop in m_XProperties)
			{
				SaveAttribute(element, prop.Key, prop.Value, false);
			}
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

		/// <summary>
		/// Values pass through the setters, so each copied property is marked non-default;
		/// XProperties, InternalPath and Parent are not copied, and reading Image or
		/// UnselectedImage may resolve a stored reference through Instance, which needs Parent set.
		/// </summary>
		public ActionElement Clone()
		{
			return new ActionElement()
			{
				Name = Name,
				Description = Description,
				Image = Image,
				UnselectedImage = UnselectedImage,
				ClassReference = ClassReference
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
			// An empty path names this action; any further segment throws because actions have no
			// children.
			if (path.Count == 0)
				return this;

			string childType = path[0];
			throw new PatternInstanceException(string.Format(CultureInfo.InvariantCulture, "Child '{0}' not found in '{1}'.", childType, this.GetType()));
		}
		#endregion

		public override string ToString()
		{
			return string.Format(CultureInfo.CurrentCulture, "Action ({0})", this.Name);
		}
    }
}
