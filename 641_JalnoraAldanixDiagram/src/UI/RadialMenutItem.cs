/*
 * Image used as a radial menu entry. When chosen, it produces a fresh diagram object from a stored
 * prototype through the view document's copy dictionary.
 */
using System;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	[Serializable]
	public class RadialMenutItem : GoImage, IRadialMenuItem
	{
		private DiagramView m_View;
		private GoObject m_Prototype;
		public int Id { get; private set; }
		public GoObject GoObject
		{
			get
			{
				return this;
			}
		}
		public RadialMenutItem()
		{
		}
		public RadialMenutItem(DiagramView view, GoObject prototype)
		{
			this.m_View = view;
			this.m_Prototype = prototype;
		}
		public override GoObject CopyObject(GoCopyDictionary env)
		{
			RadialMenutItem radialMenutItem = (RadialMenutItem)base.CopyObject(env);
			bool flag = this.m_Prototype != null;
			if (flag)
			{
				// Each copy gets its own prototype copy instead of sharing one.
				radialMenutItem.m_Prototype = this.m_Prototype.Copy();
			}
			return radialMenutItem;
		}
		public GoObject CreateObject()
		{
			bool flag = this.m_Prototype != null;
			GoObject result;
			if (flag)
			{
				GoObject goObject = this.m_View.Document.CreateCopyDictionary().CopyComplete(this.m_Prototype);
				// A designer is initialized from its model right after copying; a null prototype
				// yields null.
				bool flag2 = goObject is IGraphicalElementDesigner;
				if (flag2)
				{
					((IGraphicalElementDesigner)goObject).InitializeFromModel();
				}
				result = goObject;
			}
			else
			{
				result = null;
			}
			return result;
		}
	}
}
