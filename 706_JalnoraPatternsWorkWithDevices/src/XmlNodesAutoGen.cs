/*
 * Holds layout cell items of a pattern instance as an in-memory tree that is read from and written
 * back to PatternInstanceElement nodes. LayoutBaseTableItemElement keeps the shared state: an id
 * with a flag that records whether it was ever set, a dictionary of extra properties, a parent
 * link and the element's internal path. LayoutBaseCellItemElement adds one slot for each kind of
 * child content. LoadFrom resets an object and then fills it from an element, creating one child
 * object for each recognised child element name, and SaveTo writes the same data back in a fixed
 * order. GetElement follows a list of path segments down through the slots, and Clone builds a new
 * tree by calling each child's Clone.
 */
using System;
using System.Collections.Generic;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Properties;



namespace Jalnora.Patterns.WorkWithDevices
{
	/// <summary>
	/// Base node for table items. It owns the id, its default flag and the extra-property bag, and
	/// it ends every path lookup, because any path segment left when GetElement reaches this class
	/// raises an exception.
	/// </summary>
	public class LayoutBaseTableItemElement : IWorkWithDevicesInstanceElement
	{
		/// <summary>
		/// Element name read by LoadFrom. It stays "&lt;Unknown&gt;" until an element is loaded,
		/// and ToString returns it.
		/// </summary>
		protected string									m_ElementName;
		/// <summary>
		/// Free-form properties added through SetPropertyValue. SaveTo writes each entry whose
		/// value is not null, under its key, as an attribute.
		/// </summary>
		protected IDictionary<string, object>				m_XProperties;
	
		private string										m_Id;
		/// <summary>
		/// True while the id has never been assigned. SaveAttribute uses it to leave the "id"
		/// attribute out of the output, so an element loaded without an id is saved without one.
		/// </summary>
		private bool										m_IsIdDefault;
	
		#region Initialize

		public LayoutBaseTableItemElement()
		{
			// Initialize is virtual, so a derived class has its own fields reset here as well.
			Initialize();
		}

		public LayoutBaseTableItemElement(String id)
		{
			// Initialize must run before Id is assigned, because Initialize sets m_IsIdDefault
			// back to true and the Id setter is what clears it.
			Initialize();
			
			Id = id;
		}

		/// <summary>
		/// Puts the object back to an empty state. It replaces the property dictionary rather than
		/// clearing it, so a dictionary reference held elsewhere keeps its old entries.
		/// </summary>
		public virtual void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<String, object>();
			m_Id = "";
			m_IsIdDefault = true;
			
		}
		#endregion 
		
		/// <summary>
		/// Back-reference set by the child setters of the container that holds this item.
		/// </summary>
		private IWorkWithDevicesInstanceElement m_Parent;
	
		/// <summary>
		/// Resolved by asking the parent for its instance, so the lookup climbs the Parent chain. A
		/// parent has to be assigned before this is read.
		/// </summary>
		public WorkWithDevicesInstance					Instance
		{
			get { return Parent.Instance; }
		}
	
	
		public IWorkWithDevicesInstanceElement			Parent
		{
			get { return m_Parent; }
			// Internal so that only the containing element's child setters in this assembly can
			// link a child to its parent.
			internal set { m_Parent = value; }
		}	
	
		/// <summary>
		/// Exposes the same Parent value through the interface, which has no setter.
		/// </summary>
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent
		{
			get { return Parent; }
		}
	
		internal string							ElementName
		{
			get { return m_ElementName; }
		}
		
		/// <summary>
		/// Adds the value or overwrites an existing one under the same name. The value is written
		/// out as an attribute on the next SaveTo unless it is null.
		/// </summary>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}
	
		/// <summary>
		/// Looks only in the extra-property bag. The id and other typed members are not found here.
		/// </summary>
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}
		
		#region Simple properties accessors
		
		
		public String Id
		{
			get { return m_Id; }
			// Any assignment, including an empty string, marks the id as explicitly set, so SaveTo
			// will write it.
			set { m_Id = value; m_IsIdDefault = false; }
		}
		
		#endregion
		
		
		/// <summary>
		/// Path of the backing PatternInstanceElement, copied from the element on each LoadFrom and
		/// SaveTo.
		/// </summary>
		private string										m_InternalPath;
	
	
		public string										InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}
	
		#region Deserialization / Serialization

		/// <summary>
		/// Rebuilds this object from element. Initialize runs first, so old properties and the id
		/// are discarded before the element's values are read.
		/// </summary>
		internal virtual void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");

			Initialize();
			
			m_ElementName = element.Name; 
			// The id and its default flag are read separately, so the "set or not" state survives
			// a load and save round trip. For example, if "id" is absent on load, m_IsIdDefault
			// becomes true and SaveTo does not write it back.
			m_Id = element.Attributes.GetPropertyValue<String>("id");
			m_IsIdDefault = element.Attributes.IsPropertyDefault("id");
		}
	
		/// <summary>
		/// Writes this object into element, which is reinitialised first. The serializing flag is
		/// set for the duration of the write and reset at the end.
		/// </summary>
		internal virtual void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			
			// Extra properties are written before the id, passing false for the default flag so
			// that only null values are skipped.
			foreach (KeyValuePair<string, object> kvp in m_XProperties)
			{
				SaveAttribute(element, kvp.Key, kvp.Value, false);
			}
			
			SaveAttribute(element, "id", m_Id, m_IsIdDefault);
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}
	
		/// <summary>
		/// Writes an attribute only when it is not marked default and its value is not null. In
		/// every other case the element is left unchanged.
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
		/// Copies only the id into a new instance. Extra properties and Parent are not carried
		/// over, and because the copy goes through the Id setter, the clone's id is always marked
		/// as set.
		/// </summary>
		public LayoutBaseTableItemElement Clone()
		{
			return new LayoutBaseTableItemElement()
				{
					Id = Id,
				};
		}

		/// <summary>
		/// The interface call is routed to the typed Clone.
		/// </summary>
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return Clone();
		}
	
		#endregion
	
		#region Traversing

		/// <summary>
		/// A table item has no children of its own. An empty path resolves to this object, and any
		/// remaining segment raises a PatternInstanceException that names the segment and this
		/// type.
		/// </summary>
		internal virtual object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;
		
			string childName = path[0];
		
			throw new Packages.Patterns.PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
		}
	
		#endregion
	
		#region Misc

		/// <summary>
		/// Returns the element name captured by LoadFrom, or "&lt;Unknown&gt;" for an object that
		/// has not been loaded.
		/// </summary>
		public override string ToString()
		{
			return ElementName;
		}

		#endregion
	}

	/// <summary>
	/// Cell item that can hold content of many kinds, each in its own slot. The class re-lists the
	/// interface so that the explicit Clone below replaces the base mapping and interface callers
	/// get a full cell clone.
	/// </summary>
	public class LayoutBaseCellItemElement : LayoutBaseTableItemElement, IWorkWithDevicesInstanceElement
	{
	
		/// <summary>
		/// One slot per content kind. LoadFrom and SaveTo pair each slot with the child element
		/// name used in their switch and if blocks, so a new kind needs a field, an accessor and an
		/// entry in LoadFrom, SaveTo, Clone, GetElement and Child.
		/// </summary>
		private LayoutTableElement							m_Table;
		private LayoutGridElement							m_Grid;
		private LayoutTabElement							m_Tab;
		private LayoutGroupElement						m_Group;
		private LayoutDataItemElement						m_Data;
		private LayoutUCItemElement						m_Uc;
		private LayoutUCWebItemElement						m_Ucw;
		private LayoutActionItemElement					m_Action;
		private LayoutTextblockElement						m_Textblock;
		private LayoutImageElement						m_Image;
		private LayoutSearchElement						m_Search;
		private LayoutOneContentElement					m_OneContent;
		private LayoutAllContentElement					m_AllContent;
		private LayoutComponentElement						m_Component;
		private LayoutHtmlElement							m_Html;
		private LayoutActionGroupBlockElement					m_Actiongroup;
		private LayoutSimpleGridElement					m_Simplegrid;
		private LayoutErrorViewerElement					m_Errorviewer;
		private LayoutContentPlaceHolderElement					m_Contentholder;
		private LayoutEmbeddedPageElement					m_Embeddedpage;
		private LayoutHyperLinkElement					m_Hyperlink;
		private LayoutHorizontalRuleElement					m_Horizontalrule;
		private LayoutSectionElement					m_Section;
	
		#region Initialize

		public LayoutBaseCellItemElement()
		{
			// The base constructor has already dispatched to the override below. Calling
			// Initialize again repeats the same reset, and the object ends up empty either way.
			Initialize();
		}

		/// <summary>
		/// Calls the base reset first, then empties every child slot. It is also reached from
		/// base.LoadFrom, which is why LoadFrom loads its children only after that call.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();
			
			
			m_Table = null;
			m_Grid = null;
			m_Tab = null;
			m_Group = null;
			m_Data = null;
			m_Uc = null;
			m_Ucw = null;
			m_Action = null;
			m_Textblock = null;
			m_Image = null;
			m_Search = null;
			m_OneContent = null;
			m_AllContent = null;
			m_Component = null;
			m_Html = null;
			m_Actiongroup = null;
			m_Simplegrid = null;
			m_Errorviewer = null;
			m_Contentholder = null;
			m_Embeddedpage = null;
			m_Hyperlink = null;
			m_Horizontalrule = null;
			m_Section = null;
		}
		#endregion
		
		#region Children accessors

		public LayoutTableElement Table
		{
			get { return m_Table; }
			// A non-null value is adopted by pointing its Parent here. Assigning null only empties
			// the slot and leaves the previous child's Parent unchanged.
			set { m_Table = value; if (m_Table != null) m_Table.Parent = this; }
		}
		
		public LayoutGridElement Grid
		{
			get { return m_Grid; }
			set { m_Grid = value; if (m_Grid != null) m_Grid.Parent = this; }
		}
		
		public LayoutTabElement Tab
		{
			get { return m_Tab; }
			set { m_Tab = value; if (m_Tab != null) m_Tab.Parent = this; }
		}
		
		public LayoutGroupElement Group
		{
			get { return m_Group; }
			set { m_Group = value; if (m_Group != null) m_Group.Parent = this; }
		}
		
		public LayoutDataItemElement Data
		{
			get { return m_Data; }
			set { m_Data = value; if (m_Data != null) m_Data.Parent = this; }
		}
		
		public LayoutUCItemElement Uc
		{
			get { return m_Uc; }
			set { m_Uc = value; if (m_Uc != null) m_Uc.Parent = this; }
		}
		
		public LayoutUCWebItemElement Ucw
		{
			get { return m_Ucw; }
			set { m_Ucw = value; if (m_Ucw != null) m_Ucw.Parent = this; }
		}
		
		public LayoutActionItemElement Action
		{
			get { return m_Action; }
			set { m_Action = value; if (m_Action != null) m_Action.Parent = this; }
		}
		
		public LayoutTextblockElement Textblock
		{
			get { return m_Textblock; }
			set { m_Textblock = value; if (m_Textblock != null) m_Textblock.Parent = this; }
		}
		
		public LayoutImageElement Image
		{
			get { return m_Image; }
			set { m_Image = value; if (m_Image != null) m_Image.Parent = this; }
		}
		
		public LayoutSearchElement Search
		{
			get { return m_Search; }
			set { m_Search = value; if (m_Search != null) m_Search.Parent = this; }
		}
		
		public LayoutOneContentElement OneContent
		{
			get { return m_OneContent; }
			set { m_OneContent = value; if (m_OneContent != null) m_OneContent.Parent = this; }
		}
		
		public LayoutAllContentElement AllContent
		{
			get { return m_AllContent; }
			set { m_AllContent = value; if (m_AllContent != null) m_AllContent.Parent = this; }
		}
		
		public LayoutComponentElement Component
		{
			get { return m_Component; }
			set { m_Component = value; if (m_Component != null) m_Component.Parent = this; }
		}
		
		public LayoutHtmlElement Html
		{
			get { return m_Html; }
			set { m_Html = value; if (m_Html != null) m_Html.Parent = this; }
		}
		
		public LayoutActionGroupBlockElement Actiongroup
		{
			get { return m_Actiongroup; }
			set { m_Actiongroup = value; if (m_Actiongroup != null) m_Actiongroup.Parent = this; }
		}
		
		public LayoutSimpleGridElement Simplegrid
		{
			get { return m_Simplegrid; }
			set { m_Simplegrid = value; if (m_Simplegrid != null) m_Simplegrid.Parent = this; }
		}
		
		public LayoutErrorViewerElement Errorviewer
		{
			get { return m_Errorviewer; }
			set { m_Errorviewer = value; if (m_Errorviewer != null) m_Errorviewer.Parent = this; }
		}
		
		public LayoutContentPlaceHolderElement Contentholder
		{
			get { return m_Contentholder; }
			set { m_Contentholder = value; if (m_Contentholder != null) m_Contentholder.Parent = this; }
		}
		
		public LayoutEmbeddedPageElement Embeddedpage
		{
			get { return m_Embeddedpage; }
			set { m_Embeddedpage = value; if (m_Embeddedpage != null) m_Embeddedpage.Parent = this; }
		}
		
		public LayoutHyperLinkElement Hyperlink
		{
			get { return m_Hyperlink; }
			set { m_Hyperlink = value; if (m_Hyperlink != null) m_Hyperlink.Parent = this; }
		}
		
		public LayoutHorizontalRuleElement Horizontalrule
		{
			get { return m_Horizontalrule; }
			set { m_Horizontalrule = value; if (m_Horizontalrule != null) m_Horizontalrule.Parent = this; }
		}
		
		public LayoutSectionElement Section
		{
			get { return m_Section; }
			set { m_Section = value; if (m_Section != null) m_Section.Parent = this; }
		}
		#endregion

		#region Choice children accessors
		
		/// <summary>
		/// Returns the first non-null slot in a fixed order, from Table through Section, or null if
		/// every slot is empty. If more than one slot is filled, for example both Grid and Image,
		/// Grid is returned because it is checked earlier.
		/// </summary>
		public IWorkWithDevicesInstanceElement Child
		{
			get
			{
				if ( Table != null )
					return Table;
				if ( Grid != null )
					return Grid;
				if ( Tab != null )
					return Tab;
				if ( Group != null )
					return Group;
				if ( Data != null )
					return Data;
				if ( Uc != null )
					return Uc;
				if ( Ucw != null )
					return Ucw;
				if ( Action != null )
					return Action;
				if ( Textblock != null )
					return Textblock;
				if ( Image != null )
					return Image;
				if ( Search != null )
					return Search;
				if ( OneContent != null )
					return OneContent;
				if ( AllContent != null )
					return AllContent;
				if ( Component != null )
					return Component;
				if ( Html != null )
					return Html;
				if ( Actiongroup != null )
					return Actiongroup;
				if ( Simplegrid != null )
					return Simplegrid;
				if ( Errorviewer != null )
					return Errorviewer;
				if ( Contentholder != null )
					return Contentholder;
				if ( Embeddedpage != null )
					return Embeddedpage;
				if ( Hyperlink != null )
					return Hyperlink;
				if ( Horizontalrule != null )
					return Horizontalrule;
				if ( Section != null )
					return Section;
				return null;
			}
		}
		#endregion
	
		#region Deserialization / Serialization
	
		/// <summary>
		/// Rebuilds the cell from element. The order matters: base.LoadFrom calls the virtual
		/// Initialize, which clears every child slot, so children must be created after it or they
		/// would be wiped.
		/// </summary>
		internal override void LoadFrom(PatternInstanceElement element)
		{
			InternalPath = element.InternalPath;
			if (element == null)
				throw new ArgumentNullException("element");

			Initialize();
			
			base.LoadFrom(element);
			
			m_ElementName = element.Name; 
			// Each child element whose name is recognised becomes a new object that loads itself
			// and is then attached through its setter, which links its parent. Names that are not
			// listed are skipped. If a name repeats, the later child replaces the earlier one in
			// the slot.
			foreach (PatternInstanceElement childElement in element.Children)
			{
				string childType = childElement.Name;
				switch (childType)
				{
					
	// Case labels must match the names SaveTo writes and the names GetElement accepts, including
	// the mixed case of "oneContent" and "allContent".
	case "table": 
		{
			LayoutTableElement table = new LayoutTableElement();
			table.LoadFrom(childElement);
			Table = table;
			break;
		}
	case "grid": 
		{
			LayoutGridElement grid = new LayoutGridElement();
			grid.LoadFrom(childElement);
			Grid = grid;
			break;
		}
	case "tab": 
		{
			LayoutTabElement tab = new LayoutTabElement();
			tab.LoadFrom(childElement);
			Tab = tab;
			break;
		}
	case "group": 
		{
			LayoutGroupElement group = new LayoutGroupElement();
			group.LoadFrom(childElement);
			Group = group;
			break;
		}
	case "data": 
		{
			LayoutDataItemElement data = new LayoutDataItemElement();
			data.LoadFrom(childElement);
			Data = data;
			break;
		}
	case "uc": 
		{
			LayoutUCItemElement uc = new LayoutUCItemElement();
			uc.LoadFrom(childElement);
			Uc = uc;
			break;
		}
	case "ucw": 
		{
			LayoutUCWebItemElement ucw = new LayoutUCWebItemElement();
			ucw.LoadFrom(childElement);
			Ucw = ucw;
			break;
		}
	case "action": 
		{
			LayoutActionItemElement action = new LayoutActionItemElement();
			action.LoadFrom(childElement);
			Action = action;
			break;
		}
	case "textblock": 
		{
			LayoutTextblockElement textblock = new LayoutTextblockElement();
			textblock.LoadFrom(childElement);
			Textblock = textblock;
			break;
		}
	case "image": 
		{
			LayoutImageElement image = new LayoutImageElement();
			image.LoadFrom(childElement);
			Image = image;
			break;
		}
	case "search": 
		{
			LayoutSearchElement search = new LayoutSearchElement();
			search.LoadFrom(childElement);
			Search = search;
			break;
		}
	case "oneContent": 
		{
			LayoutOneContentElement oneContent = new LayoutOneContentElement();
			oneContent.LoadFrom(childElement);
			OneContent = oneContent;
			break;
		}
	case "allContent": 
		{
			LayoutAllContentElement allContent = new LayoutAllContentElement();
			allContent.LoadFrom(childElement);
			AllContent = allContent;
			break;
		}
	case "component": 
		{
			LayoutComponentElement component = new LayoutComponentElement();
			component.LoadFrom(childElement);
			Component = component;
			break;
		}
	case "html": 
		{
			LayoutHtmlElement html = new LayoutHtmlElement();
			html.LoadFrom(childElement);
			Html = html;
			break;
		}
	case "actiongroup": 
		{
			LayoutActionGroupBlockElement actiongroup = new LayoutActionGroupBlockElement();
			actiongroup.LoadFrom(childElement);
			Actiongroup = actiongroup;
			break;
		}
	case "simplegrid": 
		{
			LayoutSimpleGridElement simplegrid = new LayoutSimpleGridElement();
			simplegrid.LoadFrom(childElement);
			Simplegrid = simplegrid;
			break;
		}
	case "errorviewer": 
		{
			LayoutErrorViewerElement errorviewer = new LayoutErrorViewerElement();
			errorviewer.LoadFrom(childElement);
			Errorviewer = errorviewer;
			break;
		}
	case "contentholder": 
		{
			LayoutContentPlaceHolderElement contentholder = new LayoutContentPlaceHolderElement();
			contentholder.LoadFrom(childElement);
			Contentholder = contentholder;
			break;
		}
	case "embeddedpage": 
		{
			LayoutEmbeddedPageElement embeddedpage = new LayoutEmbeddedPageElement();
			embeddedpage.LoadFrom(childElement);
			Embeddedpage = embeddedpage;
			break;
		}
	case "hyperlink": 
		{
			LayoutHyperLinkElement hyperlink = new LayoutHyperLinkElement();
			hyperlink.LoadFrom(childElement);
			Hyperlink = hyperlink;
			break;
		}
	case "horizontalrule": 
		{
			LayoutHorizontalRuleElement horizontalrule = new LayoutHorizontalRuleElement();
			horizontalrule.LoadFrom(childElement);
			Horizontalrule = horizontalrule;
			break;
		}
	case "section": 
		{
			LayoutSectionElement section = new LayoutSectionElement();
			section.LoadFrom(childElement);
			Section = section;
			break;
		}
				}
			}
		}
	
		/// <summary>
		/// Writes attributes and then one child element for each filled slot. The order of the if
		/// blocks sets the order of the children in the output, and it matches the order that Child
		/// checks.
		/// </summary>
		internal override void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
				throw new ArgumentNullException("element");

			element.Initialize();

			// base.SaveTo has already initialised element, written the extra properties and id,
			// and reset the serializing flag. The lines after it set the flag again for the child
			// writes.
			base.SaveTo(element);
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);
			
			foreach (KeyValuePair<string, object> kvp in m_XProperties)
			{
				SaveAttribute(element, kvp.Key, kvp.Value, false);
			}
			
			if (m_Table != null)
			{
				// AddNewElement creates the child node under element, and the child then fills it
				// through its own SaveTo.
				PatternInstanceElement tableElement = element.Children.AddNewElement("table");
				m_Table.SaveTo(tableElement);
			}
			
			if (m_Grid != null)
			{
				PatternInstanceElement gridElement = element.Children.AddNewElement("grid");
				m_Grid.SaveTo(gridElement);
			}
			
			if (m_Tab != null)
			{
				PatternInstanceElement tabElement = element.Children.AddNewElement("tab");
				m_Tab.SaveTo(tabElement);
			}
			
			if (m_Group != null)
			{
				PatternInstanceElement groupElement = element.Children.AddNewElement("group");
				m_Group.SaveTo(groupElement);
			}
			
			if (m_Data != null)
			{
				PatternInstanceElement dataElement = element.Children.AddNewElement("data");
				m_Data.SaveTo(dataElement);
			}
			
			if (m_Uc != null)
			{
				PatternInstanceElement ucElement = element.Children.AddNewElement("uc");
				m_Uc.SaveTo(ucElement);
			}
			
			if (m_Ucw != null)
			{
				PatternInstanceElement ucwElement = element.Children.AddNewElement("ucw");
				m_Ucw.SaveTo(ucwElement);
			}
			
			if (m_Action != null)
			{
				PatternInstanceElement actionElement = element.Children.AddNewElement("action");
				m_Action.SaveTo(actionElement);
			}
			
			if (m_Textblock != null)
			{
				PatternInstanceElement textblockElement = element.Children.AddNewElement("textblock");
				m_Textblock.SaveTo(textblockElement);
			}
			
			if (m_Image != null)
			{
				PatternInstanceElement imageElement = element.Children.AddNewElement("image");
				m_Image.SaveTo(imageElement);
			}
			
			if (m_Search != null)
			{
				PatternInstanceElement searchElement = element.Children.AddNewElement("search");
				m_Search.SaveTo(searchElement);
			}
			
			if (m_OneContent != null)
			{
				PatternInstanceElement oneContentElement = element.Children.AddNewElement("oneContent");
				m_OneContent.SaveTo(oneContentElement);
			}
			
			if (m_AllContent != null)
			{
				PatternInstanceElement allContentElement = element.Children.AddNewElement("allContent");
				m_AllContent.SaveTo(allContentElement);
			}
			
			if (m_Component != null)
			{
				PatternInstanceElement componentElement = element.Children.AddNewElement("component");
				m_Component.SaveTo(componentElement);
			}
			
			if (m_Html != null)
			{
				PatternInstanceElement htmlElement = element.Children.AddNewElement("html");
				m_Html.SaveTo(htmlElement);
			}
			
			if (m_Actiongroup != null)
			{
				PatternInstanceElement actiongroupElement = element.Children.AddNewElement("actiongroup");
				m_Actiongroup.SaveTo(actiongroupElement);
			}
			
			if (m_Simplegrid != null)
			{
				PatternInstanceElement simplegridElement = element.Children.AddNewElement("simplegrid");
				m_Simplegrid.SaveTo(simplegridElement);
			}
			
			if (m_Errorviewer != null)
			{
				PatternInstanceElement errorviewerElement = element.Children.AddNewElement("errorviewer");
				m_Errorviewer.SaveTo(errorviewerElement);
			}
			
			if (m_Contentholder != null)
			{
				PatternInstanceElement contentholderElement = element.Children.AddNewElement("contentholder");
				m_Contentholder.SaveTo(contentholderElement);
			}
			
			if (m_Embeddedpage != null)
			{
				PatternInstanceElement embeddedpageElement = element.Children.AddNewElement("embeddedpage");
				m_Embeddedpage.SaveTo(embeddedpageElement);
			}
			
			if (m_Hyperlink != null)
			{
				PatternInstanceElement hyperlinkElement = element.Children.AddNewElement("hyperlink");
				m_Hyperlink.SaveTo(hyperlinkElement);
			}
			
			if (m_Horizontalrule != null)
			{
				PatternInstanceElement horizontalruleElement = element.Children.AddNewElement("horizontalrule");
				m_Horizontalrule.SaveTo(horizontalruleElement);
			}
			
			if (m_Section != null)
			{
				PatternInstanceElement sectionElement = element.Children.AddNewElement("section");
				m_Section.SaveTo(sectionElement);
			}
			// The path is read after all children are added and the flag is reset last, so the
			// flag stays set for the whole write of this subtree.
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}
	
		/// <summary>
		/// Same rule as the base version: the value is skipped when it is marked default or is
		/// null.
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
		/// Hides the base Clone and builds a new cell. The id and each filled slot are copied
		/// through their setters, so every child clone gets the new cell as its parent. Extra
		/// properties are not copied.
		/// </summary>
		public new LayoutBaseCellItemElement Clone()
		{
			LayoutBaseCellItemElement clone = new LayoutBaseCellItemElement();
			
	
				
			clone.Id = Id;
			
			
			if ( Table != null )
			{
				clone.Table = Table.Clone();
			}
			
			if ( Grid != null )
			{
				clone.Grid = Grid.Clone();
			}
			
			if ( Tab != null )
			{
				clone.Tab = Tab.Clone();
			}
			
			if ( Group != null )
			{
				clone.Group = Group.Clone();
			}
			
			if ( Data != null )
			{
				clone.Data = Data.Clone();
			}
			
			if ( Uc != null )
			{
				clone.Uc = Uc.Clone();
			}
			
			if ( Ucw != null )
			{
				clone.Ucw = Ucw.Clone();
			}
			
			if ( Action != null )
			{
				clone.Action = Action.Clone();
			}
			
			if ( Textblock != null )
			{
				clone.Textblock = Textblock.Clone();
			}
			
			if ( Image != null )
			{
				clone.Image = Image.Clone();
			}
			
			if ( Search != null )
			{
				clone.Search = Search.Clone();
			}
			
			if ( OneContent != null )
			{
				clone.OneContent = OneContent.Clone();
			}
			
			if ( AllContent != null )
			{
				clone.AllContent = AllContent.Clone();
			}
			
			if ( Component != null )
			{
				clone.Component = Component.Clone();
			}
			
			if ( Html != null )
			{
				clone.Html = Html.Clone();
			}
			
			if ( Actiongroup != null )
			{
				clone.Actiongroup = Actiongroup.Clone();
			}
			
			if ( Simplegrid != null )
			{
				clone.Simplegrid = Simplegrid.Clone();
			}
			
			if ( Errorviewer != null )
			{
				clone.Errorviewer = Errorviewer.Clone();
			}
			
			if ( Contentholder != null )
			{
				clone.Contentholder = Contentholder.Clone();
			}
			
			if ( Embeddedpage != null )
			{
				clone.Embeddedpage = Embeddedpage.Clone();
			}
			
			if ( Hyperlink != null )
			{
				clone.Hyperlink = Hyperlink.Clone();
			}
			
			if ( Horizontalrule != null )
			{
				clone.Horizontalrule = Horizontalrule.Clone();
			}
			
			if ( Section != null )
			{
				clone.Section = Section.Clone();
			}
			return clone;
		}

		/// <summary>
		/// Maps the interface Clone to the cell version, so a caller holding the interface receives
		/// a LayoutBaseCellItemElement with its children.
		/// </summary>
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return Clone();
		}
	
		#endregion
	

		
		#region Traversing

		/// <summary>
		/// Resolves a path one segment at a time and consumes it: the first segment is removed from
		/// the caller's list before the matching child is asked for the rest. An empty path returns
		/// this cell.
		/// </summary>
		internal override object GetElement(List<string> path)
		{
			if (path.Count == 0)
				return this;
			
			string childName;
			int childIndex;

			// The segment is split into a name and an index. Only the name chooses the slot here;
			// the index is not used by this class.
			WorkWithDevicesInstance.ParseChildPath(path[0], out childName, out childIndex);
			path.RemoveAt(0);
			
			// A known name whose slot is empty breaks out and returns null, while an unknown name
			// throws. For example, ["grid"] with no grid returns null, but ["foo"] raises a
			// PatternInstanceException.
			switch (childName)
			{
				
	case "table": 
		{
			if ( Table != null )
			{
				// The child receives the shortened list, so a path such as ["table", "x"] arrives
				// at the table as ["x"].
				return Table.GetElement(path);
			}
			break;
		}
	case "grid": 
		{
			if ( Grid != null )
			{
				return Grid.GetElement(path);
			}
			break;
		}
	case "tab": 
		{
			if ( Tab != null )
			{
				return Tab.GetElement(path);
			}
			break;
		}
	case "group": 
		{
			if ( Group != null )
			{
				return Group.GetElement(path);
			}
			break;
		}
	case "data": 
		{
			if ( Data != null )
			{
				return Data.GetElement(path);
			}
			break;
		}
	case "uc": 
		{
			if ( Uc != null )
			{
				return Uc.GetElement(path);
			}
			break;
		}
	case "ucw": 
		{
			if ( Ucw != null )
			{
				return Ucw.GetElement(path);
			}
			break;
		}
	case "action": 
		{
			if ( Action != null )
			{
				return Action.GetElement(path);
			}
			break;
		}
	case "textblock": 
		{
			if ( Textblock != null )
			{
				return Textblock.GetElement(path);
			}
			break;
		}
	case "image": 
		{
			if ( Image != null )
			{
				return Image.GetElement(path);
			}
			break;
		}
	case "search": 
		{
			if ( Search != null )
			{
				return Search.GetElement(path);
			}
			break;
		}
	case "oneContent": 
		{
			if ( OneContent != null )
			{
				return OneContent.GetElement(path);
			}
			break;
		}
	case "allContent": 
		{
			if ( AllContent != null )
			{
				return AllContent.GetElement(path);
			}
			break;
		}
	case "component": 
		{
			if ( Component != null )
			{
				return Component.GetElement(path);
			}
			break;
		}
	case "html": 
		{
			if ( Html != null )
			{
				return Html.GetElement(path);
			}
			break;
		}
	case "actiongroup": 
		{
			if ( Actiongroup != null )
			{
				return Actiongroup.GetElement(path);
			}
			break;
		}
	case "simplegrid": 
		{
			if ( Simplegrid != null )
			{
				return Simplegrid.GetElement(path);
			}
			break;
		}
	case "errorviewer": 
		{
			if ( Errorviewer != null )
			{
				return Errorviewer.GetElement(path);
			}
			break;
		}
	case "contentholder": 
		{
			if ( Contentholder != null )
			{
				return Contentholder.GetElement(path);
			}
			break;
		}
	case "embeddedpage": 
		{
			if ( Embeddedpage != null )
			{
				return Embeddedpage.GetElement(path);
			}
			break;
		}
	case "hyperlink": 
		{
			if ( Hyperlink != null )
			{
				return Hyperlink.GetElement(path);
			}
			break;
		}
	case "horizontalrule": 
		{
			if ( Horizontalrule != null )
			{
				return Horizontalrule.GetElement(path);
			}
			break;
		}
	case "section": 
		{
			if ( Section != null )
			{
				return Section.GetElement(path);
			}
			break;
		}
				// Any name not listed among the slot names ends the lookup with an exception that
				// names the segment and this type.
				default:
				{
					throw new Packages.Patterns.PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", childName, GetType()));
				}
			}
			return null;
		}
	
		#endregion
	
		#region Misc

		/// <summary>
		/// Always returns the fixed text "(item)", whatever name the cell was loaded with, unlike
		/// the base version.
		/// </summary>
		public override string ToString()
		{
			return "(item)";
		}

		#endregion
	}
}
