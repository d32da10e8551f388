/*
 * Models a section item cell whose content is one of the many members inherited from
 * LayoutBaseCellItemElement (table, grid, tab, group and so on). LoadFrom and SaveTo check for the
 * element type "LayoutSectionItem" and let the base class read or write the content. They then
 * handle the name and the extension properties here. Clone copies the Id and deep-clones each
 * content member that is set. GetElement routes the first path segment by name to the matching
 * member and passes the rest of the path down.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class LayoutSectionItemElement : LayoutBaseCellItemElement, IWorkWithDevicesInstanceElement
	{
		public LayoutSectionItemElement()
		{
			Initialize();
		}

		public override void Initialize()
		{
			base.Initialize();
		}

		#region IWorkWithDevicesInstanceElement members

		/// <summary>
		/// Hides the base Parent with a typed view. The cast goes through object, so it compiles,
		/// but it throws InvalidCastException at run time if the base parent is a non-null object
		/// of any other type.
		/// </summary>
		public new LayoutSectionElement Parent
		{
			get { return (LayoutSectionElement) (Object) base.Parent; }
			internal set { base.Parent = value; }
		}
		#endregion
		/// <summary>
		/// The order matters: Initialize resets state first, base.LoadFrom then fills the inherited
		/// content, and the name is taken last so the reset cannot wipe it.
		/// </summary>
		internal override void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null) throw new ArgumentNullException("element");
			if (element.Type != "LayoutSectionItem")
				throw new PatternInstanceException(
						String.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "LayoutSectionItem"));

			Initialize();
			base.LoadFrom(element);

			m_ElementName = element.Name;
		}

		/// <summary>
		/// The base class writes its content into the freshly cleared element before the
		/// serializing marker is set here. The extension properties are then written under the
		/// marker, which is reset at the end.
		/// </summary>
		internal override void SaveTo(PatternInstanceElement element)
		{
			if (element == null) throw new ArgumentNullException("element");
			if (element.Type != "LayoutSectionItem")
				throw new PatternInstanceException(
						String.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "LayoutSectionItem"));

			element.Initialize();
			base.SaveTo(element);

			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			foreach (KeyValuePair<string, object> kvp in m_XProperties)
			{
				SaveAttribute(element, kvp.Key, kvp.Value, false);
			}

			InternalPath = element.InternalPath;

			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}

		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null) element.Attributes.SilentSetPropertyValue(attName, attValue);
		}

		/// <summary>
		/// Each content member is cloned only when it is set, so unset members stay null in the
		/// copy. Parent, name and extension properties are not copied.
		/// </summary>
		public LayoutSectionItemElement Clone()
		{
			var result = new LayoutSectionItemElement();
			result.Id = this.Id;
			if (this.Table != null) result.Table = this.Table.Clone();
			if (this.Grid != null) result.Grid = this.Grid.Clone();
			if (this.Tab != null) result.Tab = this.Tab.Clone();
			if (this.Group != null) result.Group = this.Group.Clone();
			if (this.Data != null) result.Data = this.Data.Clone();
			if (this.Uc != null) result.Uc = this.Uc.Clone();
			if (this.Ucw != null) result.Ucw = this.Ucw.Clone();
			if (this.Action != null) result.Action = this.Action.Clone();
			if (this.Textblock != null) result.Textblock = this.Textblock.Clone();
			if (this.Image != null) result.Image = this.Image.Clone();
			if (this.Search != null) result.Search = this.Search.Clone();
			if (this.OneContent != null) result.OneContent = this.OneContent.Clone();
			if (this.AllContent != null) result.AllContent = this.AllContent.Clone();
			if (this.Component != null) result.Component = this.Component.Clone();
			if (this.Html != null) result.Html = this.Html.Clone();
			
			if (this.Actiongroup != null) result.Actiongroup = this.Actiongroup.Clone();
			if (this.Simplegrid != null) result.Simplegrid = this.Simplegrid.Clone();
			
			if (this.Errorviewer != null) result.Errorviewer = this.Errorviewer.Clone();
			if (this.Contentholder != null) result.Contentholder = this.Contentholder.Clone();
			if (this.Embeddedpage != null) result.Embeddedpage = this.Embeddedpage.Clone();
			if (this.Hyperlink != null) result.Hyperlink = this.Hyperlink.Clone();
			if (this.Horizontalrule != null) result.Horizontalrule = this.Horizontalrule.Clone();
			
			if (this.Section != null) result.Section = this.Section.Clone();

			
			return result;
		}
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return this.Clone();
		}

		/// <summary>
		/// Removes the first segment from path in place and parses it into a name and an index;
		/// only the name selects the content member. A name that matches an unset member returns
		/// null, and an unknown name throws. Example: when the first segment names "grid", an item
		/// with Grid set forwards the rest of the path to Grid.GetElement, while an item without a
		/// grid returns null.
		/// </summary>
		internal override object GetElement(List<string> path)
		{
			if (path.Count == 0) return this;

			string elementName;
			int elementIndex;
			WorkWithDevicesInstance.ParseChildPath(path[0], out elementName, out elementIndex);
			path.RemoveAt(0);

			switch (elementName)
			{
				case "table":
					if (this.Table != null) return this.Table.GetElement(path);
					return null;
				case "grid":
					if (this.Grid != null) return this.Grid.GetElement(path);
					return null;
				case "tab":
					if (this.Tab != null) return this.Tab.GetElement(path);
					return null;
				case "group":
					if (this.Group != null) return this.Group.GetElement(path);
					return null;
				case "data":
					if (this.Data != null) return this.Data.GetElement(path);
					return null;
				case "uc":
					if (this.Uc != null) return this.Uc.GetElement(path);
					return null;
				case "ucw":
					if (this.Ucw != null) return this.Ucw.GetElement(path);
					return null;
				case "action":
					if (this.Action != null) return this.Action.GetElement(path);
					return null;
				case "textblock":
					if (this.Textblock != null) return this.Textblock.GetElement(path);
					return null;
				case "image":
					if (this.Image != null) return this.Image.GetElement(path);
					return null;
				case "search":
					if (this.Search != null) return this.Search.GetElement(path);
					return null;
				case "oneContent":
					if (this.OneContent != null) return this.OneContent.GetElement(path);
					return null;
				case "allContent":
					if (this.AllContent != null) return this.AllContent.GetElement(path);
					return null;
				case "component":
					if (this.Component != null) return this.Component.GetElement(path);
					return null;
				case "html":
					if (this.Html != null) return this.Html.GetElement(path);
					return null;
				case "actiongroup":
					if (this.Actiongroup != null) return this.Actiongroup.GetElement(path);
					return null;
				case "simplegrid":
					if (this.Simplegrid != null) return this.Simplegrid.GetElement(path);
					return null;
				case "errorviewer":
					if (this.Errorviewer != null) return this.Errorviewer.GetElement(path);
					return null;
				case "contentholder":
					if (this.Contentholder != null) return this.Contentholder.GetElement(path);
					return null;
				case "embeddedpage":
					if (this.Embeddedpage != null) return this.Embeddedpage.GetElement(path);
					return null;
				case "hyperlink":
					if (this.Hyperlink != null) return this.Hyperlink.GetElement(path);
					return null;
				case "horizontalrule":
					if (this.Horizontalrule != null) return this.Horizontalrule.GetElement(path);
					return null;
				case "section":
					if (this.Section != null) return this.Section.GetElement(path);
					return null;
				default:
					throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", elementName, GetType()));
			}
		}

		/// <summary>
		/// Fixed label, the same for every section item whatever its content.
		/// </summary>
		public override string ToString()
		{
			return "(item)";
		}
	}
}
