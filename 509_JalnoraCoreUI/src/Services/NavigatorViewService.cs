/*
 * Exposes the navigator as a service by forwarding every call to the static
 * NavigatorView.Navigator when one exists. While that is null, the add, insert and remove calls do
 * nothing, the Guid-based queries return false, and ToolWindows yields nothing. Callers can
 * therefore use the service before any navigator is created.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Core.UI.ToolWindows;

using Jalnora.Common.Helpers.Reflection;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.Core.UI.Services
{
    [Guid("064F950D-3B9D-49a7-AD5D-33051561D6D1")]
    public class NavigatorViewService : AbstractService,
                                       INavigatorViewService
    {
        #region INavigatorViewService Members

        public void AddBar(IToolWindow toolWindow)
        {
            if (NavigatorView.Navigator != null)
                NavigatorView.Navigator.AddBar(toolWindow);
        }

        public void InsertBar(IToolWindow toolWindow)
        {
            if (NavigatorView.Navigator != null)
                NavigatorView.Navigator.InsertBar(toolWindow);
        }

        public void RemoveBar(IToolWindow toolWindow)
        {
            if (NavigatorView.Navigator != null)
                NavigatorView.Navigator.RemoveBar(toolWindow, true);
        }

		public bool ContainsBar(Guid toolWindowId)
        {
			// A false result means either that no navigator exists or that the navigator itself
			// answered false. Callers cannot tell these two cases apart.
			return ((NavigatorView.Navigator != null) && NavigatorView.Navigator.ContainsBar(toolWindowId));
		}

		public bool SelectBar(Guid toolWindowId)
        {
			return ((NavigatorView.Navigator != null) && NavigatorView.Navigator.SelectBar(toolWindowId));
		}

        public bool IsNavigatorDefaultBar(Guid toolWindowId)
        {
            return ((NavigatorView.Navigator != null) && NavigatorView.Navigator.IsNavigatorDefaultBar(toolWindowId));
        }

        public bool OpenInNewWindow(Guid toolWindowId)
        {
            return ((NavigatorView.Navigator != null) && NavigatorView.Navigator.OpenInNewWindow(toolWindowId));
        }

        /// <summary>
        /// Being an iterator, the null check runs when enumeration starts, not when the property is
        /// read. A navigator created between those two moments is therefore seen.
        /// </summary>
        public IEnumerable<IToolWindow> ToolWindows
        {
            get
            {
                if (NavigatorView.Navigator != null)
                {
                    foreach (IToolWindow tw in NavigatorView.Navigator.ToolWindows)
                        yield return tw;
                }
            }
        }
        #endregion INavigatorViewService Members
    }
}
