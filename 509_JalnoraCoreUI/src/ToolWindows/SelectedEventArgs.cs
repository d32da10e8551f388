/*
 * Event data holding selected knowledge-base objects. The constructor stores the caller's list
 * itself, replacing the initial empty list.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Core.UI.ToolWindows
{
	public class SelectedEventArgs : EventArgs
	{
		public List<KBObject> SelectedObjects = new List<KBObject>();
		public SelectedEventArgs(List<KBObject> selObjs)
		{
			SelectedObjects = selObjs;
		}
	}
}
