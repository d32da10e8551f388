using System;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Diagram.UI;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	/// <summary>
	/// A lane is a swim lane with a 20-unit DPI-scaled header.
	/// </summary>
	[Serializable]
	public class LaneDesigner : SwimLaneDesigner
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LaneDesigner"/> class.
		/// </summary>
		public LaneDesigner()
			: this(new Lane())
		{
	        // The default size is 800x200 in logical units, scaled for DPI.
	        Bounds = ScreenDPI.GetRectangleF(0, 0, 800, 200);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LaneDesigner"/> class.
		/// </summary>
		/// <param name="lane">The lane.</param>
		public LaneDesigner(Lane lane)
			: base(lane, ScreenDPI.ScaleHeight(20))
		{
			// Can't resize if it is not in a pool.
			Resizable = false;
			// The selection handle must also be locked; otherwise it still offers resize handles.
			SelectionObject.Resizable = false;
		}

		/// <summary>
		/// Left empty on purpose, so no ports are created during construction.
		/// </summary>
		protected override void InitializePortDesignersFromModel()
		{
			//no crea los puerto en el constructor, se hace en el InitializeFromModel
		}

		/// <summary>
		/// Links from a lane go to the pool that holds it. A lane outside a pool's lanes
		/// compartment returns null.
		/// </summary>
		public override IDiagramNodeDesigner GetNodeDesignerForLinking()
		{
			//Desde una lane se puede unir a una task de otra lane dentro de la misma pool.
			LanesCompartmentDesigner compartment = Parent as LanesCompartmentDesigner;
			if (compartment != null)
				return compartment.Parent as PoolDesigner;
			return null;
		}
	}
}
