/*
 * Adapts a pattern instance element into an outliner tree node. The node's text is the element
 * name and its image is the specification icon converted to a bitmap. Children are built by asking
 * the editor for the item of each child element. Mouse-enter, mouse-leave and select notifications
 * go back to the editor, carrying whatever element GetValidElement returns.
 */
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Packages.Patterns.Objects;
using System.Collections.Generic;
using System.Drawing;

namespace Jalnora.Editors.BrowserLayout
{
	public class BrowserOutlinerItem : IOutlinerItem
	{
		#region Class Definition

		private PatternInstanceElement m_Elem;
		private BrowserLayoutEditor m_Editor;	   

		public BrowserOutlinerItem(BrowserLayoutEditor editor, PatternInstanceElement elem)
		{
			m_Editor = editor;
			m_Elem = elem;
		}

		#endregion

		#region IOutlinerItem Members

		public PatternInstanceElement Element
		{
			get 
			{
				return m_Elem;
			}
		}

		public IOutlinerItem[] Children
		{
			get 
			{
				// A new array is built on every read, and the editor's GetOutlinerItem decides
				// whether items are reused. An element with no children yields an empty array.
				List<IOutlinerItem> list = new List<IOutlinerItem>();

				foreach (PatternInstanceElement child in m_Elem.Children)
				{
					list.Add(m_Editor.GetOutlinerItem(child));
				}

				return list.ToArray();
			}
		}

		public bool HasChildren
		{
			get 
			{
				return (m_Elem.Children.Count > 0);
			}
		}

		public System.Drawing.Image Image
		{
			get 
			{
                // The icon is converted again on every read, so each call returns a new bitmap.
                return GdiHelper.ToBitmap(m_Elem.Specification.Icon);
			}
		}

		public string Text
		{
			get 
			{
				return m_Elem.Name;
			}
		}

		#endregion

		#region Protected methods

		/// <summary>
		/// By default this returns the wrapped element. Overriding it lets a subclass report a
		/// different element to the editor without changing the three handlers below.
		/// </summary>
		protected virtual PatternInstanceElement GetValidElement()
		{
			return m_Elem;
		}

		#endregion

		#region Public methods

		public void OnMouseEnter()
		{
			m_Editor.MouseOverElement(GetValidElement());
        }

        public void OnMouseLeave()
        {
            m_Editor.MouseOutElement(GetValidElement());
        }

        public void OnSelect()
        {
            m_Editor.SelectElement(GetValidElement());
        }
        	  
		#endregion
	}
}
