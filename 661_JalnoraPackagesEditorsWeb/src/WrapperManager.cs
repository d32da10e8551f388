using System;
using System.Collections.Generic;
using System.Linq;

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
using Jalnora.Elderen.Common.Parts;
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

using Comzept.Genesis.NetRix.WebEditing;
using Comzept.Genesis.NetRix.ComInterop.Interop;

using Jalnora.Architecture.Common.Cache;

namespace Jalnora.Packages.Editors.Web
{
	#region WrapperManager
	/// <summary>
	/// Wraps the editor's HTML elements in typed wrappers, caches one wrapper per element and
	/// defers their redraw until the Windows Forms application goes idle.
	/// </summary>
	public class WrapperManager : IDisposable
	{
		private readonly IGxDocumentPart _Part;
		private readonly KBObject _KBObject;
		private readonly HtmlEditor _Editor;
		private IUndoStack _UndoStack;

		/// <summary>
		/// Growth step for the orphan sweep: the cache is swept only once it has grown by this many
		/// entries since the last sweep.
		/// </summary>
		private const int CACHE_REMOVE_ORPHANS = 20;

		public WrapperManager(HtmlEditor editor, IGxDocumentPart part)
		{
			_Part = part;
			_KBObject = part.GetDocument().Object;
			_Editor = editor;

			// The Idle subscription keeps this manager reachable from the static Application event
			// until Dispose unsubscribes it.
			System.Windows.Forms.Application.Idle += new EventHandler(Application_Idle);
		}

		/// <summary>
		/// With this constructor no document part is set, so DocumentPart and Document return null.
		/// </summary>
		public WrapperManager(HtmlEditor editor, KBObject kbObject)
		{
			_KBObject = kbObject;
			_Editor = editor;


			System.Windows.Forms.Application.Idle += new EventHandler(Application_Idle);
		}

		public IGxDocumentPart DocumentPart
		{
			get
			{
				return _Part;
			}
		}

		public IGxDocument Document
		{
			get { return (_Part == null) ? null : _Part.GetDocument(); }
		}

		public KBObject KBObject
		{
			get
			{
				return _KBObject;
			}
		}

		public HtmlEditor Editor
		{
			get
			{
				return _Editor;
			}
		}

		/// <summary>
		/// Opens a single undo unit on the first property change; the changes that follow join it
		/// until the next idle pass closes it.
		/// </summary>
		public void OnPropertyChanged()
		{
			if (_UndoStack == null)
				_UndoStack = _Editor.GetUndoManager("Property Changed");
		}

		#region Render Algorithm

		/// <summary>
		/// Invalidate the wrapper for render.
		/// </summary>
		/// <param name="wrapper"></param>
		public void Invalidate(IElementWrapper wrapper)
		{
			Invalidate(wrapper, false);
		}

		private readonly IDictionary<IHTMLElement, IElementWrapper> m_ToRender = new Dictionary<IHTMLElement, IElementWrapper>();
		private bool m_RenderActive = true;

		/// <summary>
		/// Invalidate the wrapper for render, and also recreate the wrapper if indicated.
		/// </summary>
		/// <param name="wrapper"></param>
		/// <param name="recreate"></param>
		public void Invalidate(IElementWrapper wrapper, bool recreate)
		{
			// Recreating drops the cached wrapper so that Get builds a new one for the same
			// element, possibly of a different wrapper type.
			if (recreate)
			{
				lock (m_Cache)
				{
					if (m_Cache.ContainsKey(wrapper.HtmlElement))
						m_Cache.Remove(wrapper.HtmlElement);
				}

				// From here on the new wrapper is queued for render; the caller's instance is left
				// out of the queue.
				wrapper = Get(wrapper.HtmlElement);
				wrapper.InitializeResources();

				Editor.TriggerSelectionChanged();
			}

			lock (m_ToRender)
			{
				// Keyed by element, so invalidating the same element more than once queues it a
				// single time.
				if (!m_ToRender.ContainsKey(wrapper.HtmlElement))
					m_ToRender.Add(wrapper.HtmlElement, wrapper);
			}
		}

		/// <summary>
		/// Called from each wrapper's OnBeforeRender, so a wrapper that renders by itself leaves
		/// the pending queue.
		/// </summary>
		internal void OnAboutToRender(IElementWrapper wrapper)
		{
			
			if (wrapper.HtmlElement != null)
			{
				lock (m_ToRender)
				{
					m_ToRender.Remove(wrapper.HtmlElement);
				}
			}
		}

		/// <summary>
		/// Forces the immediate rendering of every invalidated wrapper
		/// </summary>
		public void RenderNow()
		{
			lock (m_ToRender)
			{
				if (m_ToRender.Count > 0)
				{
					using (new ScopedModelObjectCache())
					{
						// The values are copied first because each Render calls back into
						// OnAboutToRender, which removes entries from m_ToRender.
						List<IElementWrapper> wrappers = new List<IElementWrapper>(m_ToRender.Values);
						foreach (IElementWrapper wrapper in wrappers)
						{
							wrapper.Render();
						}

						// Cleared after the loop as well, so entries added again during rendering
						// are dropped too.
						m_ToRender.Clear();

                        EventHandler handler = AfterRender;
                        if (handler != null)
						{
							handler(this, EventArgs.Empty);
						}
					}
				}
			}
		}

		public void SuspendRender()
		{
			m_RenderActive = false;
		}

		public void ResumeRender()
		{
			m_RenderActive = true;
		}

		public event EventHandler AfterRender;

		/// <summary>
		/// The undo unit is closed only while rendering is active; during a suspension, property
		/// changes keep joining the same open unit.
		/// </summary>
		private void Application_Idle(object sender, EventArgs e)
		{
			if (m_RenderActive)
			{
				RenderNow();
				if (_UndoStack != null)
				{
					_UndoStack.Close();
					_UndoStack = null;
				}
			}
		}

		#endregion

		#region Cache Algorithm

		/// <summary>
		/// Empties the wrappers cache.
		/// </summary>
		public void ResetCache()
		{
			// The two locks are taken one after the other, never nested.
			lock (m_Cache) m_Cache.Clear();
			lock (m_ToRender) m_ToRender.Clear();
		}

		/// <summary>
		/// Removes all the wrappers that has orphen elements in the cache.
		/// This is required to release some resources that are still in the cache.
		/// </summary>
		private void RemoveOrphansFromCache()
		{
			lock (m_Cache)
			{
				IList<IHTMLElement> toRemove = new List<IHTMLElement>();
				foreach (IHTMLElement elem in m_Cache.Keys)
				{
					// An element with no parent has been detached from the document, so its
					// wrapper is dropped.
					if (elem.GetParentElement() == null)
						toRemove.Add(elem);
				}

				foreach (IHTMLElement elem in toRemove)
				{
					m_Cache.Remove(elem);
				}
			}
		}

		/// <summary>
		/// Warning!! This method only should be used by the GxControlAdap
		/// </summary>
		/// <param name="oldElement"></param>
		/// <param name="m_HtmlElement"></param>
		internal void UpdateCache(IHTMLElement oldElement, IHTMLElement m_HtmlElement)
		{
			// Moves an existing wrapper to a replacement element and clears its behaviors, which
			// were attached to the old element. If the old element is not cached, nothing happens.
			lock (m_Cache)
			{
				IElementWrapper w;
				if (m_Cache.TryGetValue(oldElement, out w))
				{
					w.ClearBehaviors();
					m_Cache.Remove(oldElement);
					m_Cache.Add(m_HtmlElement, w);
				}
			}
		}

		#endregion

		/// <summary>
		/// Create a wrapper for a gx control of the type indicated
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public IElementWrapper Create(GxControlType type)
		{
			IHTMLElement elem = GxControlHelperUI.CreateHTMLElement(Editor.Document, type);
			return Get(elem);
		}

		/// <summary>
		/// Create a wrapper for an element of the type indicated
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public IElementWrapper Create(string type)
		{
			IHTMLElement elem = GxControlHelperUI.CreateHTMLElement(Editor.Document, type);
			return Get(elem);
		}

		IElementWrapper nullWrapper;
		/// <summary>
		/// Lazily created wrapper that Get returns for a null element, so callers never receive
		/// null.
		/// </summary>
		public IElementWrapper NullWrapper
		{
			get
			{
				if (nullWrapper == null)
				{
					nullWrapper = new NullElementWrapper(this);
				}

				return nullWrapper;
			}
		}

		/// <summary>
		/// One wrapper per top-level element. Child elements of a control are stored under their
		/// highest enclosing control element.
		/// </summary>
		private readonly IDictionary<IHTMLElement, IElementWrapper> m_Cache = new Dictionary<IHTMLElement, IElementWrapper>();

		private int m_CacheRemoveOrphans = CACHE_REMOVE_ORPHANS;

		/// <summary>
		/// Return the wrapper that corresponds with the IHTMLElement indicated
		/// </summary>
		/// <param name="e"></param>
		/// <returns></returns>
		public IElementWrapper Get(IHTMLElement e)
		{
			return Get(e, true);
		}

		public IElementWrapper Get(IHTMLElement e, bool invalidateProperties)
		{
			if (e == null)
				return NullWrapper;

			IElementWrapper value;
			bool found;

			lock (m_Cache)
			{
				found = m_Cache.TryGetValue(e, out value);

				// On a miss, the element is replaced by its highest enclosing control. Its wrapper
				// is either found or created, and stored under that key.
				if (!found)
				{
					e = PropertyAdapters.GxControlAdap.HighestEnclosingGxControl(e);
					if (m_Cache.TryGetValue(e, out value))
					{
						found = true;
					}
					else
					{
						if (GxControlHelperUI.IsUserControl(KBObject, e))
							value = CreateUserControl(e);
						else if (GxControlHelperUI.IsGxControl(e))
							value = CreateGxControl(e);
						else
							value = CreateHtmlElement(e);

						// Example: with the threshold at 20 and 23 entries left after the sweep,
						// the next sweep runs at 43 entries.
						if (m_Cache.Count >= m_CacheRemoveOrphans)
						{
							RemoveOrphansFromCache();
							m_CacheRemoveOrphans = m_Cache.Count + CACHE_REMOVE_ORPHANS;
						}

						m_Cache.Add(e, value);
					}
				}
			}

			// Only cache hits re-read their properties; a new wrapper has not built its adapter
			// yet.
			if (found && invalidateProperties)
			{
				value.InvalidateProperties();
			}

			return value;
		}

		/// <summary>
		/// Creates a Wrapper for an element that represents a User Control element
		/// </summary>
		private IElementWrapper CreateUserControl(IHTMLElement e)
		{
			return new UserControlWrapper(this, e);
		}

		/// <summary>
		/// Creates a Wrapper for an element that represents a Gx Control element
		/// </summary>
		private IElementWrapper CreateGxControl(IHTMLElement e)
		{
			GxControlType type = GxControlHelperUI.GetControlType(e);

			// The specific control types are checked before the general control wrapper fallback.
			if (type == GxControlType.Grid)
				return new GridWrapper(this, e);
            if (type == GxControlType.Object)
                return new GxObjectWrapper(this, e);
            if (type == GxControlType.Button)
                return new ButtonWrapper(this, e);

			return new GxControlWrapper(this, e);
		}

		/// <summary>
		/// Creates a Wrapper for a general HTML element
		/// </summary>
		private IElementWrapper CreateHtmlElement(IHTMLElement e)
		{
			string tag = e.GetTagName().ToUpper();
			if (tag.Equals("TR"))
			{
				return new HtmlTableRowWrapper(this, e);
			}
			if (tag.Equals("TD"))
			{
				return new HtmlCellWrapper(this, e);
			}
			if (tag.Equals("IMG"))
			{
				return new HtmlImageWrapper(this, e);
			}
			// The free-style grid check comes before TABLE so that such a table does not get the
			// plain table wrapper.
			if (HtmlTagHelperUI.IsFreeStyleGrid(e))
			{
				return new FreeStyleGridWrapper(this, e);
			}
			if (tag.Equals("TABLE"))
			{
				return new HtmlTableWrapper(this, e);
			}
			// A fieldset's legend is wrapped as its fieldset container. That wrapper is then
			// cached under the legend element.
			if (tag.Equals("LEGEND") && e.GetParentElement() != null && e.GetParentElement().GetTagName().ToUpper() == "FIELDSET")
			{
				return new HtmlContainerWrapper(this, e.GetParentElement());
			}
			if (tag.Equals("BODY") || tag.Equals("FIELDSET") || tag.Equals("DIV"))
			{
				return new HtmlContainerWrapper(this, e);
			}

			return new HtmlElementWrapper(this, e);
		}

		/// <summary>
		/// Check if some of the wrappers of the body of the page has the name indicated.
		/// 
		/// This will be used to identify repeated names.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="elementToIgnore"></param>
		/// <returns></returns>
		internal bool ControlNameExists(string name, IElementWrapper elementToIgnore)
		{
			// The comparison ignores case. Every control name in the body tree is checked, except
			// elementToIgnore, and then the other forms of a multi-form editor.
			name = name.ToLower();

			IHTMLElement body = Editor.Document.GetBody();
			IElementWrapper twrapper = Get(body);
			Func<IElementWrapper, bool> exists = null;
			// The lambda is declared first and assigned after so that it can call itself
			// recursively.
			exists = elem =>
				(elem != elementToIgnore && name == elem.ControlName.ToLower())
				|| elem.HasChildren && elem.Children.Any(c => exists(c));

			if (exists(twrapper)) return true;

			IMultiFormEditor editor = this.DocumentPart as IMultiFormEditor;
			if (editor != null && editor.ControlNameExists(name, true))
				return true;

			return false;
		}

		public void Dispose()
		{
			System.Windows.Forms.Application.Idle -= new EventHandler(Application_Idle);
			ResetCache();
		}
	}
	#endregion
}
