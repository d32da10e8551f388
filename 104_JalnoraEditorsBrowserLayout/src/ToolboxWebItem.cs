/*
 * A toolbox entry whose drag payload is plain text. Each read of DragDataObject wraps the stored
 * text in a new WinForms DataObject. Select returns ToolBoxAction.JustDrag.
 */
using Jalnora.Architecture.UI.Framework.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalnora.Editors.BrowserLayout
{
	public class ToolboxWebItem : IToolboxItem
	{
        #region Class Definition
                
        private String m_Name;
        private Icon m_Icon;
        private string m_DragDataText;

        public ToolboxWebItem(string name, Icon icon, string dragDataText)
		{
			m_Name = name;
            m_Icon = icon;
            m_DragDataText = dragDataText;
        }
				
		#endregion

		#region IToolboxItem Members

		public object DragDataObject
		{
            get
            {
                // A fresh DataObject is created on each read, so no drag reuses the payload of an
                // earlier one.
                DataObject obj = new DataObject();
                obj.SetText(m_DragDataText);
                return obj;
            }
		}

		public Icon Image
		{
			get 
			{
                return m_Icon;
            }
		}

		public string Name
		{
			get 
			{
                return m_Name;
			}
		}

		/// <summary>
		/// Changes no state and returns JustDrag on every call.
		/// </summary>
		public ToolBoxAction Select()
		{
			return ToolBoxAction.JustDrag;
		}

		#endregion
	}
}
