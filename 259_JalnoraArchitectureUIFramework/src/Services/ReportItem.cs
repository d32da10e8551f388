/*
 * Abstract base for entries in a report tree. Each entry has a name, an icon, a status and
 * optional children, and subclasses supply its data as XML. The click, double-click and
 * context-menu hooks do nothing unless overridden.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Helpers.GDI;
using drawing = System.Drawing;

namespace Jalnora.Architecture.UI.Framework.Services
{
    public abstract class ReportItem
    {
        private drawing.Icon m_Icon;
        public abstract string DataXml
        {
            get;
        }

        protected ReportItem(string name, drawing.Icon icon, string status)
        {
            Name = name;
            Icon = icon;
            Status = status;
        }

        public String Name
        {
            get;
            set;
        }

        public drawing.Icon Icon
        {
            get
            {
                return m_Icon;
            }
            set
            {
                // The stored icon is what GdiHelper.ResizeIconDPI returns, so the getter may not
                // return the instance that was assigned. The constructor goes through this setter
                // as well.
                m_Icon = GdiHelper.ResizeIconDPI(value);
            }
        }

        public String Status
        {
            get;
            set;
        }

        public virtual void OnClick()
        {
        }

        public virtual void OnContextMenu()
        {
        }

        public virtual void OnDoubleClick()
        {
        }

        /// <summary>
        /// Null until assigned; nothing here creates the list.
        /// </summary>
        public IList<ReportItem> Children
        {
            get;
            set;
        }

        public int GeneratorId
        {
            get;
            set;
        }

        public bool IsBC
        {
            get;
            set;
        }
    }
}
