/*
 * Holds a tool window together with its MdiMainWindow docked location and a visibility flag.
 * Visible starts as true, which the constructor keeps. All three values can be changed later, and
 * nothing here validates them or reacts to changes.
 */
using Jalnora.Architecture.UI.Framework.Controls;

namespace Jalnora.FrameworkDE
{
	public class ToolWindowDescriptor
	{
		private IToolWindow toolWindow;

		private MdiMainWindow.ToolDockedLocation location;

		private bool visible = true;

		public bool Visible
		{
			get
			{
				return this.visible;
			}
			set
			{
				this.visible = value;
			}
		}

		public IToolWindow Window
		{
			get
			{
				return this.toolWindow;
			}
			set
			{
				this.toolWindow = value;
			}
		}

		public MdiMainWindow.ToolDockedLocation Location
		{
			get
			{
				return this.location;
			}
			set
			{
				this.location = value;
			}
		}

		public ToolWindowDescriptor(IToolWindow toolWindow, MdiMainWindow.ToolDockedLocation location)
		{
			this.toolWindow = toolWindow;
			this.location = location;
		}
	}
}
