/*
 * Node designer for artifact elements; it adds nothing to BasicNodeDesigner beyond constructors
 * with and without the artifact.
 */
using Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram;
using Jalnora.Aldanix.Diagram;
using Jalnora.Aldanix.Diagram.UI;
using System;

namespace Jalnora.Aldanix.UI.BPMNEditor
{
	[Serializable]
	public class ArtifactDesigner : BasicNodeDesigner
	{
		public ArtifactDesigner()
		{
		}

		public ArtifactDesigner(Artifact artifact) : base(artifact)
		{
		}
	}
}
