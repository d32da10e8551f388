/*
 * Defines a contract that ties an IHTMLElement to a tree of wrappers. Each wrapper exposes its
 * parent and children, plus its HtmlEditor, KBObject, IGxDocument and WrapperManager. It also
 * declares members for behaviors, rendering, property adapters and drag-and-drop. Only signatures
 * are given here, so each implementer supplies the behavior.
 */
using System.Windows.Forms;
using System.Drawing;
using Jalnora.Core;
using Jalnora.Editors.Common.Theme;
using Jalnora.Editors.Common.Properties;
using Jalnora.Editors.Common.Web;
using Jalnora.Editors.Common;
using Jalnora.Packages.Editors.Web.PropertyAdapters;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Objects;
using Comzept.Genesis.NetRix.ComInterop.Interop;
using Comzept.Genesis.NetRix.PlugIns.HtmlFormatter;

namespace Jalnora.Packages.Editors.Web
{
	public interface IElementWrapper 
	{
		/// <summary>
		/// The int returned here is the same kind of value RemoveBehavior takes as nBehaviorCookie,
		/// so a caller that wants to remove one behavior later must keep it; ClearBehaviors takes
		/// no argument.
		/// </summary>
		int AddBehavior(BehaviorType type);
		void RemoveBehavior(int nBehaviorCookie);
		void ClearBehaviors();

		string DisplayName { get; }
		string TypeName { get; }
		/// <summary>
		/// HasChildren and Children are separate members, so an implementer has to keep them in
		/// agreement.
		/// </summary>
		bool HasChildren { get; }
		IElementWrapper[] Children { get; }
		IElementWrapper Parent { get; }
		Image Image { get; }
		string ControlName { get; }
		string ContextMenuId { get; }
		IHTMLElement HtmlElement { get; }
		IHTMLElement ScrollElement { get; }
		bool UseHtmlElementSelection { get; }
		HtmlEditor Editor { get; }
		KBObject KBObject { get; }
		IGxDocument Document { get; }
		WrapperManager Manager { get; }

		IElementWrapper Find(string controlName);
		HtmlControlAdap PropertyAdapter { get; }
		void InvalidateProperties();
		void InitializeElement();
		void InitializeResources();
		bool InvalidateOnClick { get; }
		void FixHtmlToShow(bool safeRender);
		void Render();
		/// <summary>
		/// Render is overloaded with and without a safeRender flag, and FixHtmlToShow takes the
		/// same flag.
		/// </summary>
		void Render(bool safeRender);
		void FormatHtml();
		void HardRemoveAttribute(string name);

		bool IsCustomDrop { get; }
		/// <summary>
		/// Dropping is split into a bool test, CanDrop, and an action, DoDrop, which take the same
		/// IDataObject; DoDrop also takes a moveDrop flag.
		/// </summary>
		bool CanDrop(IDataObject data);
		bool DoDrop(IDataObject data, bool moveDrop);
		void MarkDropPoint(IHTMLElement elem, Point pt);
		bool HasDropPoints { get; }
		bool CanAdd(IElementWrapper elem);
		IElementWrapper Clone();
		/// <summary>
		/// Add and Insert return an IElementWrapper rather than void, and CanAdd takes the same
		/// argument type for a prior check.
		/// </summary>
		IElementWrapper Add(IElementWrapper elem);
		IElementWrapper Insert(IElementWrapper afterElem, IElementWrapper elem);
	}
}
