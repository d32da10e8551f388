// Written from its caller: DiagramLinkDesigner.CreateRealLink makes one as the stroke of each link designer.
using System;
using Northwoods.Go;

namespace Jalnora.Aldanix.Diagram.UI
{
	/// <summary>
	/// The stroke of a DiagramLinkDesigner: the link between its ports, whose points the designer
	/// keeps in step with the model and its label follows.
	/// </summary>
	[Serializable]
	public class DiagramInternalLink : GoLink
	{
	}
}
