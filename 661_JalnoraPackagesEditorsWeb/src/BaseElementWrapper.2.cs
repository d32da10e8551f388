/*
 * Wraps MSHTML elements of the HTML editor so that each recognized element becomes a node in a
 * tree of wrappers. Each node has a property adapter, an icon, a type name, a control name and
 * optional border behaviors. BaseParentElementWrapper holds the element and the WrapperManager,
 * and takes the editor, KB object, document and cached wrappers from that manager. Subclasses
 * choose adapters, control names and which wrappers may be added under them. Children are found by
 * walking down past unrecognized elements, and parents by walking up to the nearest recognized
 * ancestor. When HTML is rewritten, the element reference is replaced and the manager's cache is
 * updated or reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Editors.Common.Web;
using Jalnora.Elderen.UI.Common.MsHtml;
using Jalnora.Elderen.UI.Resources;
using Jalnora.Packages.Editors.Web.PropertyAdapters;

using Comzept.Genesis.NetRix.ComInterop.Interop;
using Comzept.Genesis.NetRix.WebEditing.Formatting;


namespace Jalnora.Packages.Editors.Web
{
	/// <summary>
	/// Base for wrappers around one live element; equality and hashing follow the wrapped element,
	/// not the wrapper instance.
	/// </summary>
	internal abstract class BaseParentElementWrapper : BaseElementWrapper
	{
		readonly private WrapperManager m_WrapperManager;
		/// <summary>
		/// Not readonly, because FormatHtml, HardRemoveAttribute and RestoreChildPath replace it
		/// after the document's HTML is rewritten.
		/// </summary>
		protected IHTMLElement m_HtmlElement;
		/// <summary>
		/// Cookie of the attached border behavior; 0 means none is attached, which lets
		/// AddBorderBehaviorIfNeeded add one again after ClearBehaviors.
		/// </summary>
		private int m_borderBehaviorId;

		public BaseParentElementWrapper(WrapperManager wrapperManager, IHTMLElement e)
		{
			m_WrapperManager = wrapperManager;
			m_HtmlElement = e;
		}

		public override WrapperManager Manager
		{
			get { return m_WrapperManager; }
		}

		public override IHTMLElement HtmlElement
		{
			get { return m_HtmlElement; }
		}

		public override bool UseHtmlElementSelection
		{
			get { return true; }
		}

		public override HtmlEditor Editor
		{
			get { return m_WrapperManager.Editor; }
		}

		public override KBObject KBObject
		{
			get { return m_WrapperManager.KBObject; }
		}

		public override IGxDocument Document
		{
			get { return m_WrapperManager.Document; }
		}

		protected override void OnAfterRender()
		{
			base.OnAfterRender();
			AddBorderBehaviorIfNeeded();
		}

		private void AddBorderBehaviorIfNeeded()
		{
			// The zero-cookie check keeps repeated renders from stacking border behaviors; nothing
			// is attached unless the table manager draws borders manually.
			if (m_HtmlElement != null && m_borderBehaviorId == 0 && Editor.TableManager.ManualDrawBorders)
			{
				// The tag is compared case-insensitively. Tables always get TableBorder, while
				// other elements get ShowBorder only when a subclass turns ShowBorders on.
				if (string.Compare(m_HtmlElement.GetTagName(), "TABLE", true) == 0)
				{
					m_borderBehaviorId = AddBehavior(BehaviorType.TableBorder);
				}
				else if (ShowBorders)
				{
					m_borderBehaviorId = AddBehavior(BehaviorType.ShowBorder);
				}
			}
		}

		protected virtual bool ShowBorders
		{
			get { return false; }
		}

		protected override object BehaviorParameter(BehaviorType type)
		{
			// Both border behaviors receive the editor's TableManager as their parameter.
			if (type == BehaviorType.TableBorder || type == BehaviorType.ShowBorder)
				return Editor.TableManager;
			return base.BehaviorParameter(type);
		}

		public override void ClearBehaviors()
		{
			base.ClearBehaviors();
			// The behaviors were just removed, so the cookie is cleared and the next render
			// attaches a border behavior again.
			m_borderBehaviorId = 0;
		}

		protected override IHTMLElement2 BehaviorElement
		{
			get { return m_HtmlElement as IHTMLElement2; }
		}

		public override string TypeName
		{
			// For example, a "div" element yields "<DIV>".
			get { return '<' + m_HtmlElement.GetTagName().ToUpper() + '>'; }
		}

		protected IElementWrapper GetParentElement()
		{
			// BODY is the root of the wrapper tree, so it has no parent.
			if (m_HtmlElement == null || m_HtmlElement.GetTagName().ToUpper().Equals("BODY"))
				return null;
			// Unrecognized ancestors are skipped, so the parent is the nearest recognized one.
			// This mirrors how HtmlElementWrapper collects children, and null means no recognized
			// ancestor exists.
			for (IHTMLElement elem = m_HtmlElement.GetParentElement(); elem != null; elem = elem.GetParentElement())
			{
				if (HtmlControlAdap.RecognizedElement(elem))
					return m_WrapperManager.Get(elem);
			}
			return null;
		}
		public override IElementWrapper Parent
		{
			get { return GetParentElement(); }
		}

		protected override Icon GetIcon(Size size)
		{
			return ResourcesHelper.GetIcon(Images.htmlElement, size);
		}

		public override void FormatHtml()
		{
			// FIELDSET and TABLE elements are left unformatted.
			if (m_HtmlElement == null || string.Compare(m_HtmlElement.GetTagName(), "FIELDSET", true) == 0
				|| string.Compare(m_HtmlElement.GetTagName(), "TABLE", true) == 0)
			{
				return;
			}

			string outerHtml = FormatHtml(m_HtmlElement.GetOuterHTML());

			IHTMLElement oldElem = m_HtmlElement;
			// UpdateHTMLControl takes the field by ref and may replace it with a new element. When
			// that happens, the manager's cache is re-keyed from the old element to the new one.
			GxControlHelperUI.UpdateHTMLControl(ref m_HtmlElement, outerHtml, false, false);

			if (oldElem != m_HtmlElement)
			{
				Manager.UpdateCache(oldElem, m_HtmlElement);
			}
		}

		/// <summary>
		/// Formats markup through a StringWriter into a StringBuilder. HardRemoveAttribute relies
		/// on every call using the same options, so that an element's formatted text matches its
		/// text inside the formatted body.
		/// </summary>
		private static string FormatHtml(string xhtml)
		{
			StringBuilder format = new StringBuilder();
			StringWriter sw = new StringWriter(format);

			HtmlFormatter formatter = new HtmlFormatter();
			IHtmlFormatterOptions options = new HtmlFormatterOptions(' ', 2, 500, true);
			formatter.Format(xhtml, sw, options);

			xhtml = format.ToString();
			sw.Close();
			return xhtml;
		}

		public override void HardRemoveAttribute(string name)
		{
			object[] values = new object[1];
			m_HtmlElement.GetAttribute(name, 0, values);
			// An absent attribute comes back as null or DBNull, and there is nothing to remove.
			if (values[0] == null || values[0] == DBNull.Value)
				return;


			IHTMLElement body = (m_HtmlElement.GetDocument() as IHTMLDocument2)?.GetBody();
			if (body != null)
			{
				//Write a flag to be used later
				string flag = Guid.NewGuid().ToString();
				// A fresh GUID in gxReplace makes this element's start tag unique in the body
				// text, so the later Replace touches only this element even when siblings have
				// identical tags.
				m_HtmlElement.SetAttribute("gxReplace", flag, 0);

				try
				{
					//We need to restore m_HtmlElement object after modifying the document
					KeyValuePair<int, IElementWrapper>[] path = SaveChildPath(this);

					//Remove any inner collections to process faster (i.e. m_HtmlElement is a Grid)
					string replacedOuterHtml = FormatHtml(m_HtmlElement.GetOuterHTML());
					// These lines cut the formatted outer HTML down to its start tag. For example,
					// `<div id="a" gxReplace="g">text</div>` becomes `<div id="a" gxReplace="g">`,
					// which also keeps any large inner content out of the search.
					int index1 = replacedOuterHtml.IndexOf('<');
					int index2 = (replacedOuterHtml.IndexOf('>', index1 + 1));
					replacedOuterHtml = replacedOuterHtml.Substring(index1, index2 - index1 + 1);

					// Both the requested attribute and the temporary flag are removed from the
					// start tag text.
					string newReplacedOuterHtml = RemoveAttribute(name, values[0].ToString(), replacedOuterHtml);
					newReplacedOuterHtml = RemoveAttribute("gxReplace", flag, newReplacedOuterHtml);

					// The body is formatted the same way as the element, so the start tag text can
					// be found verbatim. If it is not found, Replace leaves the body unchanged.
					string bodyHtml = FormatHtml(body.GetInnerHTML());
					bodyHtml = bodyHtml.Replace(replacedOuterHtml, newReplacedOuterHtml);

					// Setting the body's inner HTML rebuilds every element below it, which makes
					// each cached wrapper's element stale. The cache is therefore reset, and the
					// saved path is used to re-point the wrappers along it.
					body.SetInnerHTML(bodyHtml);
					Manager.ResetCache();
					RestoreChildPath(Manager.Get(body, false), path);
				}
				catch
				{
					// On any failure the flag is taken off the element, and the exception does not
					// propagate.
					m_HtmlElement.RemoveAttribute("gxReplace", 0);
				}
			}
		}

		/// <summary>
		/// Builds a root-to-leaf list of (child index, wrapper) pairs by walking up through Parent.
		/// Each pair is inserted at the front, so the first entry belongs to the child of the root.
		/// For example, a wrapper that is child 1 of a wrapper that is child 0 of body gives [(0,
		/// A), (1, this)].
		/// </summary>
		private static KeyValuePair<int, IElementWrapper>[] SaveChildPath(IElementWrapper wrapper)
		{
			List<KeyValuePair<int, IElementWrapper>> path = new List<KeyValuePair<int, IElementWrapper>>();
			while (wrapper.Parent != null)
			{
				int i = 0;
				foreach (IElementWrapper child in wrapper.Parent.Children)
				{
					if (child.Equals(wrapper))
					{
						path.Insert(0, new KeyValuePair<int, IElementWrapper>(i, wrapper));
						// The value -1 marks the wrapper as found. If it never appears among its
						// parent's children, the method returns null and RestoreChildPath does
						// nothing.
						i = -1;
						break;
					}
					i++;
				}
				if (i != -1)
					return null;
				wrapper = wrapper.Parent;
			}
			return path.ToArray();
		}

		/// <summary>
		/// Follows the saved indices down from the new root wrapper. At each level it gives the
		/// saved wrapper object the element now found at that index, so existing wrapper instances,
		/// including the caller, point into the rebuilt DOM.
		/// </summary>
		private static void RestoreChildPath(IElementWrapper wrapper, IEnumerable<KeyValuePair<int, IElementWrapper>> path)
		{
			if (path == null)
				return;
			foreach (KeyValuePair<int, IElementWrapper> child in path)
			{
				// If the tree shrank, the walk stops, and wrappers deeper in the path keep their
				// old elements.
				if (child.Key >= wrapper.Children.Length)
					return;
				wrapper = wrapper.Children[child.Key];
				BaseParentElementWrapper parentWrapper = child.Value as BaseParentElementWrapper;
				if (parentWrapper != null)
				{
					parentWrapper.m_HtmlElement = wrapper.HtmlElement;
				}
			}
		}

		/// <summary>
		/// Expects the attribute in the form name=value, with value written exactly as val and one
		/// separator character before the name. For example, with name "title" and val "x" in
		/// `&lt;div title="x"&gt;`, the name is found at index 5. The character at 11 is a quote,
		/// so attrLen is 5+1+1+2=9, and the result is `&lt;div&gt;`.
		/// </summary>
		private static string RemoveAttribute(string name, string val, string htmlElem)
		{
			// The name is tried as given and then in lower case, since the formatter may write
			// attribute names in lower case.
			int index = htmlElem.IndexOf(name);
			if (index == -1)
				index = htmlElem.IndexOf(name.ToLower());

			char del = htmlElem[index + name.Length + 1];

			int attrLen = name.Length + val.Length + 1;
			if (del == '\'' || del == '"')
				attrLen += 2;

			char next = htmlElem[index + attrLen];

			return htmlElem.Substring(0, index - 1) + htmlElem.Substring(index + attrLen);
		}

		public override bool Equals(object other)
		{
			// Wrappers are equal when they wrap the same element, and two null elements count as
			// equal. SaveChildPath depends on this to find a wrapper among freshly built children.
			if (!(other is BaseParentElementWrapper))
				return false;

			BaseParentElementWrapper otherWrapper = other as BaseParentElementWrapper;
			if (m_HtmlElement == null)
				return (otherWrapper.m_HtmlElement == null);
			return m_HtmlElement.Equals(otherWrapper.m_HtmlElement);
		}

		public override int GetHashCode()
		{
			if (m_HtmlElement == null)
				return 0;
			return m_HtmlElement.GetHashCode();
		}
	}

	/// <summary>
	/// General wrapper for recognized HTML tags; its children are the nearest recognized
	/// descendants.
	/// </summary>
	internal class HtmlElementWrapper : BaseParentElementWrapper
	{
		public HtmlElementWrapper(WrapperManager wrapperManager, IHTMLElement e)
			: base(wrapperManager, e)
		{
		}

		public override bool CanDrop(IDataObject data)
		{
			return true;
		}

		protected virtual string ResourceName
		{
			get
			{
				string tagName = HtmlElement.GetTagName();
				// Capitalizes the tag name, so "TABLE" gives the resource name "htmlTable".
				tagName = tagName[0].ToString().ToUpper()[0] + tagName.Substring(1).ToLower();
				return "html" + tagName;
			}
		}

		public override string TypeName
		{
			get
			{
				// A localized name is used when one exists for the resource; otherwise the result
				// falls back to the bracketed tag name, such as "<TABLE>".
				string typeName = Jalnora.Packages.WebEditor.GxHtmlEditor.PackageResources.Strings.LoadString(ResourceName);
				if (typeName == null || typeName.Length == 0)
				{
					typeName = base.TypeName;
				}
				return typeName;
			}
		}

		/// <summary>
		/// Walks the DOM depth-first. A recognized element is added and not descended into, while
		/// an unrecognized one is searched through, so wrappers nested in plain markup are still
		/// found in document order.
		/// </summary>
		private void LoadArrayFromElement(KBObject kbObj, IHTMLElement e, ArrayList arr)
		{
			IHTMLElementCollection elementCollection = (IHTMLElementCollection)e.GetChildren();
			int collLength = elementCollection.GetLength();

			for (int index = 0; index < collLength; ++index)
			{
				IHTMLElement currObj = elementCollection.Item(index, 0) as IHTMLElement;
				if (currObj != null)
				{
					if (HtmlControlAdap.RecognizedElement(currObj))
					{
						arr.Add(Manager.Get(currObj, false));
					}
					else
					{
						LoadArrayFromElement(kbObj, currObj, arr);
					}
				}
			}
		}

		/// <summary>
		/// Uses the same walk as LoadArrayFromElement but stops at the first recognized element,
		/// without building wrappers.
		/// </summary>
		static bool HasRecognizedChildren(IHTMLElement e)
		{
			IHTMLElementCollection elementCollection = (IHTMLElementCollection)e.GetChildren();
			int collLength = elementCollection.GetLength();

			for (int index = 0; index < collLength; ++index)
			{
				IHTMLElement currObj = elementCollection.Item(index, 0) as IHTMLElement;
				if (currObj != null)
				{
					if (HtmlControlAdap.RecognizedElement(currObj))
						return true;
					if (HasRecognizedChildren(currObj))
						return true;
				}
			}
			return false;
		}

		public override bool HasChildren
		{
			get { return HasRecognizedChildren(HtmlElement); }
		}

		public override IElementWrapper[] Children
		{
			get
			{
				ArrayList arr = new ArrayList();
				LoadArrayFromElement(KBObject, HtmlElement, arr);
				return (IElementWrapper[])arr.ToArray(typeof(IElementWrapper));
			}
		}

		protected override Icon GetIcon(Size size)
		{
			Icon icon = ResourcesHelper.GetIcon(ResourceName, size);
			if (icon == null)
				icon = base.GetIcon(size);
			return icon;
		}

		protected override HtmlControlAdap CreatePropertyAdapter()
		{
			// BODY and DIV get background-capable adapters, FIELDSET gets the group adapter, and
			// all other tags get the plain tag adapter.
			string tagName = HtmlElement.GetTagName().ToUpper();
			if (tagName == "BODY")
			{
				return new HtmlTagWithBackgroundAdap(this);
			}
			else if (tagName == "DIV")
			{
				return new HtmlTagWithBackgroundAdapEx(this);
			}
			else if (tagName == "FIELDSET")
			{
				return new HtmlGroupAdap(this);
			}
			else
			{
				return new HtmlTagAdap(this);
			}
		}

		protected override string ControlNamePropertyName
		{
			get
			{
				return "id";
			}
		}

		protected override string BaseControlName
		{
			get
			{
				// These tags map to friendly base names, and any other tag uses the inherited
				// name.
				string tagName = HtmlElement.GetTagName().ToUpper();
				if (tagName == "TABLE")
					return "Table";
				if (tagName == "FIELDSET")
					return "Group";
				if (tagName == "LEGEND")
					return "Legend";
				if (tagName == "DIV")
					return "Section";
				return base.BaseControlName;
			}
		}

		public override string ControlName
		{
			get
			{
				object[] value = new object[1];
				HtmlElement.GetAttribute(ControlNamePropertyName, 0, value);
				// When the id attribute is missing, the name falls back to the base class's
				// control name.
				if (value[0] == null || value[0] == DBNull.Value)
					return base.ControlName;
				return value[0].ToString();
			}
		}

		protected override void DoRender(bool safeRender)
		{
			base.DoRender(safeRender);
			// Only HtmlTagAdap-based adapters are asked to check their properties after rendering.
			HtmlTagAdap pA = PropertyAdapter as HtmlTagAdap;
			if (pA != null)
				pA.CheckProperties();
		}
	}

	internal class HtmlContainerWrapper : HtmlElementWrapper
	{
		public HtmlContainerWrapper(WrapperManager wrapperManager, IHTMLElement e)
			: base(wrapperManager, e)
		{
		}

		/// <summary>
		/// Only DIV containers ask for the ShowBorder behavior, and only when the table manager
		/// draws borders manually.
		/// </summary>
		protected override bool ShowBorders
		{
			get { return HtmlElement.GetTagName().ToUpper() == "DIV"; }
		}

		public override bool CanAdd(IElementWrapper elem)
		{
			// Table cells, rows, grid columns and null elements cannot be placed in a general
			// container.
			if (elem is HtmlCellWrapper || elem is HtmlTableRowWrapper || elem is GridColumnWrapper || elem is NullElementWrapper)
				return false;
			return true;
		}
	}

	internal class HtmlTableRowWrapper : HtmlElementWrapper
	{
		public HtmlTableRowWrapper(WrapperManager wrapperManager, IHTMLElement e)
			: base(wrapperManager, e)
		{
		}

		protected override string ControlNamePropertyName
		{
			get { return "id"; }
		}

		/// <summary>
		/// Spans the row from its first to its last cell, using the first cell's top and height.
		/// For example, a first cell at left 10 and a last cell at left 110 with width 40 give a
		/// width of 140. A NullReferenceException yields Rectangle.Empty.
		/// </summary>
		private Rectangle GetRowRect(IHTMLElement elem)
		{
			try
			{
				IHTMLTableRow row = (IHTMLTableRow)HtmlElement;
				IHTMLElement first = (IHTMLElement)row.cells.Item(0, 0);
				IHTMLElement last = (IHTMLElement)row.cells.Item(row.cells.GetLength() - 1, 0);
				return new Rectangle(first.GetOffsetLeft(), first.GetOffsetTop(), last.GetOffsetLeft() - first.GetOffsetLeft() + last.GetOffsetWidth(), first.GetOffsetHeight());
			}
			catch (NullReferenceException)
			{
				return Rectangle.Empty;
			}
		}

		private IHTMLElement2 TableElement
		{
			get
			{
				IHTMLElement elem = HtmlElement;
				// Walks up to the nearest TABLE ancestor, or to null if there is none.
				while (elem != null && !elem.GetTagName().ToUpper().Equals("TABLE"))
					elem = elem.GetParentElement();
				return elem as IHTMLElement2;
			}
		}

		protected override IHTMLElement2 BehaviorElement
		{
			// Behaviors for a row are attached to the enclosing table, which asks GetRowRect for
			// the row's area.
			get { return TableElement; }
		}

		protected override GetChildRectDelegate BehaviorChildRectDelegate
		{
			get { return new GetChildRectDelegate(GetRowRect); }
		}

		public override bool CanAdd(IElementWrapper elem)
		{
			return elem is HtmlCellWrapper;
		}
	}

	internal class HtmlImageWrapper : HtmlElementWrapper
	{
		public HtmlImageWrapper(WrapperManager wrapperManager, IHTMLElement e)
			: base(wrapperManager, e)
		{
		}

		public override bool CanDrop(IDataObject data)
		{
			return false;
		}

		protected override HtmlControlAdap CreatePropertyAdapter()
		{
			return new HtmlImageAdap(this);
		}

		protected override string BaseControlName
		{
			get { return "Image"; }
		}

		public override string ContextMenuId
		{
			get
			{
				return "WebControlContextMenu";
			}
		}
	}

	internal class HtmlTableWrapper : HtmlElementWrapper
	{
		public HtmlTableWrapper(WrapperManager wrapperManager, IHTMLElement e)
			: base(wrapperManager, e)
		{
		}

		protected override HtmlControlAdap CreatePropertyAdapter()
		{
			return new HtmlTagWithBackgroundAdap(this);
		}

		protected override string BaseControlName
		{
			get { return "Table"; }
		}

		public override bool CanAdd(IElementWrapper elem)
		{
			return elem is HtmlTableRowWrapper;
		}
	}

	internal class HtmlCellWrapper : HtmlContainerWrapper
	{
		/// <summary>
		/// Cookie of the cell's own minimum behavior, where 0 means none.
		/// </summary>
		int m_minBehaviorId = 0;
		/// <summary>
		/// While true, BehaviorElement resolves to the cell itself instead of the table, so the
		/// minimum behavior is removed from the cell.
		/// </summary>
		bool m_cellBehavior = false;

		public HtmlCellWrapper(WrapperManager wrapperManager, IHTMLElement e)
			: base(wrapperManager, e)
		{
		}

		protected override string ControlNamePropertyName
		{
			get { return "id"; }
		}

		protected override void OnAfterRender()
		{
			base.OnAfterRender();
			AddMinBehaviorIfNeeded();
		}

		private void AddMinBehaviorIfNeeded()
		{
		}

		public override int AddBehavior(BehaviorType type)
		{
			//When a cell has other behavior there is no point in keeping the min behavior.
			if (m_minBehaviorId != 0)
			{
				// The cookie is cleared only after removal. The flag is lowered right after the
				// call so that other behaviors keep targeting the table.
				m_cellBehavior = true;
				RemoveBehavior(m_minBehaviorId);
				m_cellBehavior = false;
				m_minBehaviorId = 0;
			}
			return base.AddBehavior(type);
		}

		public override void RemoveBehavior(int behaviorCookie)
		{
			base.RemoveBehavior(behaviorCookie);
			AddMinBehaviorIfNeeded();
		}

		protected override HtmlControlAdap CreatePropertyAdapter()
		{
			return new HtmlTagWithBackgroundAdap(this);
		}

		private Rectangle GetCellRect(IHTMLElement elem)
		{
			try
			{
				IHTMLElement cell = HtmlElement;
				// The cell's offset box, or Rectangle.Empty when an element is null.
				return new Rectangle(cell.GetOffsetLeft(), cell.GetOffsetTop(), cell.GetOffsetWidth(), cell.GetOffsetHeight());
			}
			catch (NullReferenceException)
			{
				return Rectangle.Empty;
			}
		}

		private IHTMLElement2 TableElement
		{
			get
			{
				IHTMLElement elem = HtmlElement;
				while (elem != null && !elem.GetTagName().ToUpper().Equals("TABLE"))
					elem = elem.GetParentElement();
				return elem as IHTMLElement2;
			}
		}

		protected override IHTMLElement2 BehaviorElement
		{
			get
			{
				if (!m_cellBehavior)
					return TableElement;
				return m_HtmlElement as IHTMLElement2;
			}
		}

		protected override GetChildRectDelegate BehaviorChildRectDelegate
		{
			get { return new GetChildRectDelegate(GetCellRect); }
		}
	}

	internal class FreeStyleGridWrapper : HtmlElementWrapper
	{
		public FreeStyleGridWrapper(WrapperManager wrapperManager, IHTMLElement e)
			: base(wrapperManager, e)
		{
		}

		protected override string BaseControlName
		{
			get { return "Grid"; }
		}

		protected override string ControlNamePropertyName
		{
			get { return "ControlName"; }
		}

		public override string ControlName
		{
			get
			{
				// The grid's name is read from a property stored in its HTML, and the base control
				// name is used when it is absent.
				object value = GxControlHelperUI.GetPropertyValueFromHtml(HtmlElement, ControlNamePropertyName);
				if (value == null)
					return base.ControlName;
				return value.ToString();
			}
		}

		protected override string ResourceName
		{
			get { return "htmlFreeStyleGrid"; }
		}

		protected override HtmlControlAdap CreatePropertyAdapter()
		{
			return new FreeStyleGridAdap(this);
		}

		protected override void DoRender(bool safeRender)
		{
			base.DoRender(safeRender);
			FreeStyleGridAdap pA = PropertyAdapter as FreeStyleGridAdap;
			if (pA != null)
				pA.CheckProperties();
		}

		public override bool CanAdd(IElementWrapper elem)
		{
			// Free-style grids accept only rows.
			return elem is HtmlTableRowWrapper;
		}
	}

	internal class UserControlWrapper : GxControlWrapper
	{
		public UserControlWrapper(WrapperManager wrapperManager, IHTMLElement e)
			: base(wrapperManager, e)
		{
		}

		public override bool CanDrop(IDataObject data)
		{
			return true;
		}

		protected override string BaseControlName
		{
			// The user control's type is its base name and also the key used to look up its
			// definition.
			get { return GxControlHelperUI.GetUserControlType(KBObject, HtmlElement); }
		}

		private Jalnora.Elderen.Common.Services.ControlDefinition Definition
		{
			get { return Jalnora.Elderen.Common.Services.CalroRaServices.UserControlsManager.GetDefinition(KBObject.Model, BaseControlName); }
		}

		protected override Icon GetIcon(Size size)
		{
			Jalnora.Elderen.Common.Services.ControlDefinition definition = this.Definition;
			if (definition != null)
				return definition.GetIcon(size);
			else
				return base.GetIcon(size);
		}

		public override void InitializeResources()
		{
			// Document parts are listed before resources are ensured. Afterwards, each part that
			// is dirty, except the web form part, is invalidated.
			List<IGxDocumentPart> dirtyParts = new List<IGxDocumentPart>();
			foreach (IGxDocumentPart part in Manager.Document.GetDocumentParts())
			{
				dirtyParts.Add(part);
			}

			(Jalnora.Elderen.Common.Services.CalroRaServices.UserControlsManager as Jalnora.Elderen.Common.Services.IUserControlsManagerServiceResources).EnsureResources(BaseControlName, Manager.KBObject, PropertyAdapter);

			foreach (IGxDocumentPart part in dirtyParts)
			{
				if (part.Part.Dirty && !(part.Part is Jalnora.Elderen.Common.Parts.WebFormPart))
					part.Part.OnInvalidate();
			}
		}

		public override bool InvalidateOnClick
		{
			get { return true; }
		}


		public override bool HasChildren
		{
			get { return true; }
		}

		public override IElementWrapper[] Children
		{
			get
			{
				// Inner elements are keyed by string, so elements sharing a key collapse into one
				// child, and child order follows the dictionary's enumeration.
				Dictionary<string, IHTMLElement> elems = new Dictionary<string, IHTMLElement>();
				GxControlHelperUI.LoadInnerElements(m_HtmlElement, elems);
				IElementWrapper[] children = new IElementWrapper[elems.Count];
				int i = 0;
				foreach (IHTMLElement elem in elems.Values)
				{
					children[i++] = Manager.Get(elem);
				}

				return children;
			}
		}

		protected override string ControlNamePropertyName
		{
			get { return "ControlName"; }
		}

		protected override HtmlControlAdap CreatePropertyAdapter()
		{
			return GxControlAdap.CreateAdapter(this);
		}

		public override string TypeName
		{
			get
			{
				// Without a definition the name is "UserControl". If the definition is included in
				// control info, the base name is used; otherwise the definition's description is.
				Jalnora.Elderen.Common.Services.ControlDefinition definition = this.Definition;
				if (definition == null)
					return "UserControl";
				if (definition.IncludeInControlInfo)
					return base.TypeName;
				return definition.Description;
			}
		}

		protected override bool NeedControlName
		{
			get
			{
				Jalnora.Elderen.Common.Services.ControlDefinition definition = this.Definition;
				// A control name is needed when there is no definition, or when the definition is
				// not included in control info.
				return (definition == null ? true : !definition.IncludeInControlInfo);
			}
		}

		protected override void RestoreInnerElements(IHTMLElement e, Dictionary<string, string> innerElements)
		{
			GxControlHelperUI.RestoreInnerElements(e, innerElements);
		}

		protected override void LoadInnerElements(IHTMLElement e, Dictionary<string, string> innerElements)
		{
			GxControlHelperUI.LoadInnerElements(e, innerElements);
		}
	}
}
