using System;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	/// <summary>
	/// A pool is a swim lane that uses the base header; its default size is 800x400 logical units,
	/// scaled for DPI.
	/// </summary>
	[Serializable]
	public class PoolDesigner : SwimLaneDesigner
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PoolDesigner"/> class.
		/// </summary>
		public PoolDesigner()
			: this(new Pool())
		{
			Bounds = ScreenDPI.GetRectangleF(0, 0, 800, 400);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PoolDesigner"/> class.
		/// </summary>
		/// <param name="pool">The pool.</param>
		public PoolDesigner(Pool pool)
			: base(pool)
		{
		}
	}
}
