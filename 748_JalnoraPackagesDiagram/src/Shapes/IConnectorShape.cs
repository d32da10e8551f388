/*
 * Declares how a connector shape builds the Edge that represents it.
 */
using Jalnora.Elderen.Common.Parts.Diagram;

namespace Jalnora.Packages.Diagram.Shapes
{
    internal interface IConnectorShape
	{
        Edge CreateEdge();
	}
}
