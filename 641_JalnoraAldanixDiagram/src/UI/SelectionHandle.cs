// Written from its caller: LabelDesigner.CreateBoundingHandle outlines a selected label with one.
using System;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	/// <summary>
	/// Handle that only outlines a selected object; it resizes nothing.
	/// </summary>
	[Serializable]
	public class SelectionHandle : GoHandle
	{
		public SelectionHandle()
		{
			this.HandleID = GoObject.NoSpot;
			this.Brush = null;
		}
	}
}
