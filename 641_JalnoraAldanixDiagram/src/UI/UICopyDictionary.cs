/*
 * Copies view objects, and for designer objects gives each copy its own copy of the
 * GraphicalElement. All element copies go through one CopyDictionary that lives as long as this
 * instance.
 */
using System;

using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	[Serializable]
	public class UICopyDictionary : GoCopyDictionary
	{
		private readonly CopyDictionary m_CopyDictionary = new CopyDictionary();

		public UICopyDictionary()
		{
		}

		public override GoObject Copy(GoObject obj)
		{
			GoObject copy = base.Copy(obj);

			IGraphicalElementDesigner sourceDesigner = obj as IGraphicalElementDesigner;
			if (sourceDesigner != null)
			{
				// The copy is cast directly, so base.Copy must return an object of a designer
				// type.
				IGraphicalElementDesigner copyDesigner = (IGraphicalElementDesigner)copy;
				GraphicalElement element = sourceDesigner.Element;
				if (element != null)
					copyDesigner.Element = (GraphicalElement)m_CopyDictionary.Copy(element);
			}

			return copy;
		}

		public override void FinishDelayedCopies()
		{
			// Delayed copies are finished on the view side first, then in the element dictionary.
			base.FinishDelayedCopies();
			m_CopyDictionary.FinishDelayedsCopies();
		}
	}
}
