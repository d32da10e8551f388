/*
 * A graphical designer split into compartments, which can be listed or looked up by string id.
 */
using System.Collections.Generic;
using Jalnora.Common.Location;

namespace Jalnora.Aldanix.Diagram.UI
{
	public interface ICompositeElementDesigner : IGraphicalElementDesigner
	{
		IEnumerable<ICompositeElementCompartmentDesigner> GetCompartmentsDesigners();
		ICompositeElementCompartmentDesigner GetCompartmentDesignerById(string id);
	}
}
