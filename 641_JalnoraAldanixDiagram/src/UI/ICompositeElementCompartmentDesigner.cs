/*
 * A compartment of a composite designer, identified by a string, that exposes its owner and the
 * designers inside it.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Aldanix.Diagram.UI
{
	public interface ICompositeElementCompartmentDesigner
	{
		String Id { get; }
		ICompositeElementDesigner CompositeElementDesigner { get; }
		IEnumerable<IGraphicalElementDesigner> GetElementDesigners();
	}
}
