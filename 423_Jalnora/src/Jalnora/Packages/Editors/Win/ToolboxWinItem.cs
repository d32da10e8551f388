/*
 * Adapts a designer ToolboxItem to the IToolboxItem interface, pairing it with an icon and a
 * display name taken from the resource strings.
 */
using System;
using System.Text;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Elderen.UI.Resources;
using System.Drawing;
using System.Drawing.Design;

namespace Jalnora.Packages.Editors.Win
{
    public class ToolboxWinItem : IToolboxItem
    {
        private ToolboxItem m_Type;
        private string m_Name;
        private Icon m_Image;

        public ToolboxWinItem(string sName, ToolboxItem typ, Icon image)
        {
            this.m_Type = typ;

            // sName is the resource key; when the lookup finds no entry or an empty one, the key
            // itself is shown, so "Button" with no resource stays "Button".
            string localized = Strings.ResourceManager.GetString(sName, Strings.Culture);
            this.m_Name = string.IsNullOrEmpty(localized) ? sName : localized;

            this.m_Image = image;
        }

        #region IToolboxItem Members
		public object Type
        {
            get { return this.m_Type; }
        }

        public Icon Image
        {
            get { return this.m_Image; }
        }

        /// <summary>
        /// Drag operations carry the same ToolboxItem that Type returns.
        /// </summary>
        public object DragDataObject
        {
            get { return this.m_Type; }
        }

        public string Name
        {
            get { return this.m_Name; }
        }

        public ToolBoxAction Select()
        {
            return ToolBoxAction.Set;
        }

        #endregion

    }
}
