using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;

using Jalnora.Common.Framework;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Util;

using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Misc;
using Jalnora.Elderen.Common.Helpers;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Combos;
using Jalnora.Elderen.Common.Objects.Patterns;
using Jalnora.Elderen.Common.Parts.WebForm;

using Jalnora.Editors.Common.Web;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;

using Jalnora.Elderen.UI.Common.MsHtml;

using Jalnora.Architecture.Common.Locations;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.UI.Framework.Panels;
using Jalnora.Architecture.UI.Framework.Helpers;

using Jalnora.Common;

using Comzept.Genesis.NetRix.ComInterop.Interop;

using Jalnora.Common.Controls.TagNavigator;

using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;

namespace Jalnora.Packages.Editors.Web
{
	#region BaseElementWrapper

	/// <summary>
	/// This is the base implementation for the IElementWrapper interface. 
	/// 
	/// An element is a logical representation of an IHTMLElement. 
	/// The innerhtml content of an IHTMLElement is placed its own element as a Child. 
	/// </summary>
	internal abstract class BaseElementWrapper : IElementWrapper, Jalnora.Common.Controls.TagNavigator.IElement
	{
		// behaviors
		#region Behaviors
		IDictionary<int, IBaseBehavior> m_Behaviors;

		/// <summary>
		/// Override this method to define the COM element where the behavior should be added
		/// </summary>
		protected abstract IHTMLElement2 BehaviorElement { get; }

		/// <summary>
		/// Add a Behavior to the current HtmlElement attatched for this wrapper
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public virtual int AddBehavior(BehaviorType type)
		{
			int behaviorCookie = 0;

			// Returns 0 without attaching anything when the user setting disables hot tracking;
			// RemoveBehavior treats 0 as no behavior.
			if (type == BehaviorType.HotTracked)
			{
				// Verify if the TagNavigator is disabled
				string hottrack;
				if (ConfigurationHelper.TryGetUserSetting("WebFormHotTrack", out hottrack) && hottrack == "disable")
					return 0;
			}

			IHTMLElement2 behaviorElement = this.BehaviorElement;

			if (behaviorElement != null)
			{
				IBaseBehavior behavior = BehaviorFactory.Get(type, BehaviorParameter(type));
				behavior.OnBehaviorAdding(BehaviorChildRectDelegate);

				object behaviorComObject = behavior;
				behaviorCookie = behaviorElement.AddBehavior(null, ref behaviorComObject);

				// Behaviors are stored by the cookie that the COM element returns. A repeated
				// cookie keeps the first behavior.
				lock (this)
				{
					if (m_Behaviors == null)
					{
						m_Behaviors = new Dictionary<int, IBaseBehavior>();
					}
					if (!m_Behaviors.ContainsKey(behaviorCookie))
					{
						m_Behaviors.Add(behaviorCookie, behavior);
					}
				}
			}

			return behaviorCookie;
		}

		/// <summary>
		/// Remove one of the behaviors that has been previously added to this HTML element
		/// </summary>
		/// <param name="behaviorCookie"></param>
		public virtual void RemoveBehavior(int behaviorCookie)
		{
			// Cookies of 0 or below are ignored, so calling HideHotTracked without a prior show
			// does nothing.
			if (behaviorCookie > 0)
			{
				IHTMLElement2 behaviorElement = this.BehaviorElement;

				if (behaviorElement != null)
				{
					lock (this)
					{
						IBaseBehavior behavior;
						if (m_Behaviors != null && m_Behaviors.TryGetValue(behaviorCookie, out behavior))
						{
							behavior.OnBehaviorRemoving();
							m_Behaviors.Remove(behaviorCookie);
							// The dictionary goes back to null when empty, matching its state
							// before any behavior was added.
							if (m_Behaviors.Count == 0)
								m_Behaviors = null;
						}

						// The element is asked to remove the cookie even when this wrapper has no
						// record of it.
						behaviorElement.RemoveBehavior(behaviorCookie);
					}
				}
			}
		}

		public virtual void ClearBehaviors()
		{
			IHTMLElement2 behaviorElement = this.BehaviorElement;

			if (behaviorElement != null)
			{
				lock (this)
				{
					if (m_Behaviors != null)
					{
						// Each behavior is notified before it is detached from the element.
						foreach (KeyValuePair<int, IBaseBehavior> pair in m_Behaviors)
						{
							pair.Value.OnBehaviorRemoving();
							behaviorElement.RemoveBehavior(pair.Key);
						}

						m_Behaviors = null;
					}
				}
			}
		}


		protected virtual GetChildRectDelegate BehaviorChildRectDelegate
		{
			get { return null; }
		}

		protected virtual object BehaviorParameter(BehaviorType type)
		{
			return this;
		}

		#endregion

		/// <summary>
		/// Find in every child a Wrapper that has the controlname indicated.
		/// </summary>
		/// <param name="controlName"></param>
		/// <returns></returns>
		public IElementWrapper Find(string controlName)
		{
			// Matching is case-insensitive, and the search checks this wrapper before its
			// children, depth first.
			if (string.Compare(controlName, ControlName, true) == 0)
				return this;

			if (HasChildren)
			{
				foreach (IElementWrapper child in Children)
				{
					IElementWrapper found = child.Find(controlName);
					if (found != null)
						return found;
				}
			}

			return null;
		}

		private PropertyAdapters.HtmlControlAdap m_PropAdapter;

		public PropertyAdapters.HtmlControlAdap PropertyAdapter
		{
			get
			{
				// Built on first access; InvalidatePropertyAdapter forces a rebuild at the next
				// access.
				if (m_PropAdapter == null)
					m_PropAdapter = CreatePropertyAdapter();

				return m_PropAdapter;
			}
		}

		protected void InvalidatePropertyAdapter()
		{
			m_PropAdapter = null;
		}

		public void InvalidateProperties()
		{
			// Only an existing adapter is refreshed; an adapter that was never built stays
			// unbuilt.
			if (m_PropAdapter != null)
				m_PropAdapter.InitializeProperties();
		}

		public virtual bool HasChildren
		{
			get { return false; }
		}

		public virtual IElementWrapper[] Children
		{
			get { return null; }
		}

		public virtual bool UseHtmlElementSelection
		{
			get { return false; }
		}

		/// <summary>
		/// Fix the html content to show it correctly on the designer.
		/// This should be called from the document formatter.
		/// FixHtmlToShow0 is executed recursively for the childrens
		/// </summary>
		public void FixHtmlToShow(bool safeRender)
		{
			// The Before and After hooks run once around the whole subtree. The recursive pass
			// renders children before their parent.
			GxControlHelperUI.BeforeRender(HtmlElement);
			FixHtmlToShow0(safeRender);
			GxControlHelperUI.AfterRender(HtmlElement);
		}

		private void FixHtmlToShow0(bool safeRender)
		{
			if (HasChildren)
			{
				foreach (IElementWrapper child in Children)
				{
					((BaseElementWrapper)child).FixHtmlToShow0(safeRender);
				}
			}

			Render(safeRender);
		}

		/// <summary>
		/// When the element is inserted in the Html.
		/// - all his childrens are going to be initialized
		/// - the control name property is going to be setted
		/// </summary>
		public void InitializeElement()
		{
			// Children are initialized before the parent, so their names exist when the parent's
			// own new name is checked for clashes.
			if (HasChildren)
			{
				foreach (IElementWrapper child in Children)
				{
					child.InitializeElement();
				}
			}

			var adap = this.PropertyAdapter;
			if (NeedControlName)
				adap[ControlNamePropertyName] = this.NewControlName();

			InitializeResources();
			Render();
		}

		protected virtual bool NeedControlName
		{
			get
			{
				return BaseControlName != null;
			}
		}

		protected virtual string BaseControlName
		{
			get { return null;}
		}

		protected virtual bool CanUseBaseControlName
		{
			get { return false; }
		}

		/// <summary>
		/// Create a new ControlName that has not been used
		/// </summary>
		/// <returns></returns>
		private string NewControlName()
		{
			// Example: "Button12" splits into prefix "Button" and start index 12. If that name is
			// taken, Button13, Button14 and so on are tried until a free one is found.
			string destControlName = ControlName.Replace("&", "");
			if (destControlName.Length == 0)
			{
				// An empty name falls back to the base name with dots turned into underscores. A
				// "1" is appended unless the bare base name may be used.
				destControlName = this.BaseControlName.Replace('.', '_') + (CanUseBaseControlName ? string.Empty : "1");
			}

			string prefix;

			int i = destControlName.Length - 1;
			while (i >= 0 && Char.IsDigit(destControlName[i]))
				i--;
			i++;

			int iinitial;
			if (int.TryParse(destControlName.Substring(i), out iinitial))
			{
				// A numeric suffix is clamped to POSFIX_INDEX_MAX so that the search below stays
				// inside the wrapping index range.
				if (iinitial >= POSFIX_INDEX_MAX)
					iinitial = POSFIX_INDEX_MAX;
			}
			else
			{
				// There is no numeric suffix, so numbering starts at 1, or at 0 when the bare base
				// name is allowed.
				iinitial = !CanUseBaseControlName ? 1 : 0;
			}

			if (i > 0)
				prefix = destControlName.Substring(0, i);
			else
				prefix = BaseControlName;

			int index = iinitial;
			while (this.Manager.ControlNameExists(destControlName, this))
			{
				index++;
				// The index has wrapped round to where it started, so every suffix is taken and an
				// empty name is returned.
				if (index == iinitial)
				{
					destControlName = String.Empty;
					break;
				}

				// The index wraps from the maximum back to 1.
				if (index >= POSFIX_INDEX_MAX)
				{
					index = 1;
				}

				destControlName = string.Format("{0}{1}", prefix, index);
			}

			return destControlName;
		}

		public virtual void InitializeResources()
		{
		}

		private const int POSFIX_INDEX_MAX = 1000000000;

		public virtual bool InvalidateOnClick
		{
			get { return false; }
		}

		#region Render Algorithm

		public void Render()
		{
			Render(false);
		}

		public event EventHandler AboutToRender;

		/// <summary>
		/// Exceptions during rendering are logged and swallowed, so one failing wrapper does not
		/// stop RenderNow from rendering the others.
		/// </summary>
		public void Render(bool saveRender)
		{
			try
			{
				OnBeforeRender();
				DoRender(saveRender);
				OnAfterRender();
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}
		}

		/// <summary>
		/// Do the Render content.
		/// </summary>
		protected virtual void DoRender(bool saveRender)
		{
		}

		protected virtual void OnBeforeRender()
		{
			// Removes this wrapper from the manager's pending queue before it draws.
			this.Manager.OnAboutToRender(this);

			if (AboutToRender != null)
				AboutToRender(this, EventArgs.Empty);
		}

		protected virtual void OnAfterRender()
		{
		}
		#endregion

		/// <summary>
		/// Gets the name of the Gx control (if it has it)
		/// </summary>
		public virtual string ControlName
		{
			get { return String.Empty; }
		}

		/// <summary>
		/// Gets the context menu id for the wrapper
		/// </summary>
		public virtual string ContextMenuId
		{
			get { return  "WebContextMenu";}
		}

		public virtual bool IsCustomDrop
		{
			get { return false; }
		}

		/// <summary>
		/// Whether the element accepts the dragged data.
		/// </summary>
		public virtual bool CanDrop(System.Windows.Forms.IDataObject data)
		{
			return false;
		}

		public virtual bool DoDrop(System.Windows.Forms.IDataObject data, bool moveDrop)
		{
			return false;
		}

		public virtual bool HasDropPoints
		{
			get { return false; }
		}

		public virtual void MarkDropPoint(IHTMLElement elem, Point pt)
		{
		}

		protected virtual string ControlNamePropertyName
		{
			get { return null; }
		}

		/// <summary>
		/// Abstract properties
		/// </summary>
		public abstract string TypeName { get; }

		public string DisplayName
		{
			get
			{
				string name = ControlName;
				return String.IsNullOrEmpty(name) ? TypeName : name;
			}
		}

		public abstract IElementWrapper Parent { get; }

		public abstract IHTMLElement HtmlElement { get; }

		public abstract HtmlEditor Editor { get; }

		public abstract KBObject KBObject { get; }

		public abstract IGxDocument Document { get; }

		public abstract WrapperManager Manager { get; }

		private Size IMAGE_SIZE = ScreenDPI.DefaultImageSize;

		protected BaseElementWrapper()
		{
			// The 16-pixel icon size is scaled to the screen's DPI.
			IMAGE_SIZE = new Size(ScreenDPI.ScaleWidth(16), ScreenDPI.ScaleHeight(16));
		}

		private Image m_Image;

		public Image Image
		{
			get
			{
				if (m_Image == null)
				{
					Image img = GdiHelper.ToBitmap(GetIcon(IMAGE_SIZE));
					// An icon that does not match the requested size is redrawn at that size and
					// the intermediate bitmap is disposed.
					if (img.Size.Equals(IMAGE_SIZE))
					{
						m_Image = img;
					}
					else
					{
						m_Image = new Bitmap(img, IMAGE_SIZE);
						img.Dispose();
					}
				}

				return m_Image;
			}
		}

		protected abstract Jalnora.Packages.Editors.Web.PropertyAdapters.HtmlControlAdap CreatePropertyAdapter();

		protected abstract System.Drawing.Icon GetIcon(Size size);

		/// <summary>
		/// Gets the Element that should be targeted in order to scroll to wrapper
		/// </summary>
		public virtual IHTMLElement ScrollElement
		{
			get
			{
				return this.HtmlElement;
			}
		}

		/// <summary>
		/// Return true if the elem is able to be inserted as a child
		/// </summary>
		/// <param name="elem"></param>
		/// <returns></returns>
		public virtual bool CanAdd(IElementWrapper elem)
		{
			return false;
		}

		/// <summary>
		/// Clone the current element and return the wrapper.
		/// </summary>
		public virtual IElementWrapper Clone()
		{
			// Deep copy. The clone is detached until it is added, and it is wrapped without
			// refreshing its properties.
			IHTMLElement elem = (this.HtmlElement as IHTMLDOMNode).cloneNode(true) as IHTMLElement;
			return Manager.Get(elem, false);
		}

		/// <summary>
		/// Add elem as a child at the end of this entity. 
		/// </summary>
		public virtual IElementWrapper Add(IElementWrapper elem)
		{
			if (!CanAdd(elem))
				return null;

			var childElem = elem.HtmlElement as IHTMLDOMNode;

			var inserted = (this.HtmlElement as IHTMLDOMNode).appendChild(childElem) as IHTMLElement;
			if (inserted == null) return null;

			// The inserted node returned by the DOM is what gets wrapped and initialized, which
			// gives it a unique control name.
			var wrapper = Manager.Get(inserted, false);
			wrapper.InitializeElement();
			return wrapper;
		}

		/// <summary>
		/// Insert elem as a this child before afterElem.
		/// </summary>
		public virtual IElementWrapper Insert(IElementWrapper afterElem, IElementWrapper elem)
		{
			if (!CanAdd(elem))
				return null;

			var childElem = elem.HtmlElement as IHTMLDOMNode;

			var beforeNode = afterElem.HtmlElement as IHTMLDOMNode;

			// The new element goes before afterElem, despite the parameter's name.
			var inserted = (this.HtmlElement as IHTMLDOMNode).insertBefore(childElem, beforeNode) as IHTMLElement;
			if (inserted == null) return null;

			var wrapper = Manager.Get(inserted, false);
			wrapper.InitializeElement();
			return wrapper;
		}

		/// <summary>
		/// Removes the attribute with the specified name.
		/// </summary>
		/// <param name="name"></param>
		public abstract void HardRemoveAttribute(string name);

		#region IElement Members

		Jalnora.Common.Controls.TagNavigator.IElement Jalnora.Common.Controls.TagNavigator.IElement.Parent
		{
			get { return (Jalnora.Common.Controls.TagNavigator.IElement)this.Parent; }
		}

		public void ShowContextMenu(Point pt)
		{

		}

		/// <summary>
		/// Fix the html on purpose. This should be called from the format.
		/// </summary>
		public abstract void FormatHtml();

        #endregion

        #region TagNavigator

        private int m_nTagNavigatorBehaviorCookie = 0;

		public void ShowHotTracked()
		{
			m_nTagNavigatorBehaviorCookie = AddBehavior(BehaviorType.HotTracked);
		}

		public void HideHotTracked()
		{
			RemoveBehavior(m_nTagNavigatorBehaviorCookie);
			m_nTagNavigatorBehaviorCookie = 0;
		}

        #endregion TagNavigator
    }
	#endregion

	#region BaseChildElementWrapper

	/// <summary>
	/// A logical child that shares its parent's HTML element. Rendering, formatting, attribute
	/// removal and behaviors are all passed on to the parent.
	/// </summary>
	internal abstract class BaseChildElementWrapper : BaseElementWrapper
	{
		#region Fields
		protected readonly IElementWrapper m_ParentWrapper;

		#endregion

		#region Constructors

		public BaseChildElementWrapper(IElementWrapper parentWrapper)
		{
			m_ParentWrapper = parentWrapper;
		}

		#endregion

		#region BaseElementWrapper override

		protected override IHTMLElement2 BehaviorElement
		{
			get { return this.m_ParentWrapper.HtmlElement as IHTMLElement2; }
		}

		public override IElementWrapper Parent
		{
			get { return this.m_ParentWrapper; }
		}

		public override IHTMLElement HtmlElement
		{
			get { return this.m_ParentWrapper.HtmlElement; }
		}

		public override HtmlEditor Editor
		{
			get
			{
				return this.m_ParentWrapper.Editor;
			}
		}

		public override KBObject KBObject
		{
			get
			{
				return m_ParentWrapper.KBObject;
			}
		}

		public override IGxDocument Document
		{
			get
			{
				return m_ParentWrapper.Document;
			}
		}

		public override WrapperManager Manager
		{
			get { return this.m_ParentWrapper.Manager; }
		}

		protected override void DoRender(bool safeRender)
		{
			base.DoRender(safeRender);
			// Render my parent.
			m_ParentWrapper.Render(safeRender);
		}

		public override void FormatHtml()
		{
			// Fix on my parent
			m_ParentWrapper.FormatHtml();
		}

		public override void HardRemoveAttribute(string name)
		{
			// Remove attribute from my parent
			m_ParentWrapper.HardRemoveAttribute(name);
		}

		/// <summary>
		/// Two child wrappers are equal when they share the same parent wrapper, whatever their
		/// concrete type. GetHashCode matches this rule.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is BaseChildElementWrapper))
				return false;

			BaseChildElementWrapper otherChild = (BaseChildElementWrapper)other;

			return m_ParentWrapper.Equals(otherChild.m_ParentWrapper);
		}

		public override int GetHashCode()
		{
			return m_ParentWrapper.GetHashCode();
		}

		#endregion
	}
	#endregion
}
