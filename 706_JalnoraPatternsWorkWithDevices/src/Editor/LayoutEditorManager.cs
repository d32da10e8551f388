/*
 * Aligns attribute controls in a layout table on a shared label width. The container's width is
 * raised to at least the given control's width. Every attribute control whose label width differs
 * from the container's then has its component spacing increased by the difference.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Resources;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Resources;
using Jalnora.Common.Framework.Commands;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Jalnora.Common.Helpers;
using Jalnora.Patterns.SmartDevices.Common;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	internal class LayoutEditorManager
	{
		internal void SetSpacing(AttributeControl attControl, ILayoutTable container)
		{
			// A null container falls back to the control's parent, which must be an ILayoutTable.
			if(container == null)
			{
				container = attControl.Parent as ILayoutTable;
			}

			container.LabelWidth = Math.Max(container.LabelWidth, attControl.LabelWidth);
			
			foreach(Control control in container.AllControls)
			{
				AttributeControl ac = control as AttributeControl;
				if(ac != null)
				{
					// Either direction adds the size of the gap: with a container width of 80, a
					// control at 60 gains 20 and one at 95 gains 15.
					if(ac.LabelWidth > container.LabelWidth)
					{
						ac.Component.Spacing += (ac.LabelWidth - container.LabelWidth);
					}
					else if(ac.LabelWidth < container.LabelWidth)
					{
						ac.Component.Spacing += (container.LabelWidth - ac.LabelWidth);
					}
				}
			}
		}
	}
}
