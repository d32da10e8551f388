/*
 * Pairs a selection container with the KBObject it belongs to; both references start null and are
 * set independently.
 */
using Jalnora.Common.Framework.Selection;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.FrameworkDE.Selection
{
	public class SelectionContext
	{
		ISelectionContainer container = null;

		public ISelectionContainer Container
		{
			get { return container; }
			set { container = value; }
		}

		KBObject document = null;

		public KBObject Document
		{
			get { return document; }
			set { document = value; }
		}
	} 
}
