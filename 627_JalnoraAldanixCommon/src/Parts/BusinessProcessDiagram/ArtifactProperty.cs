// Written from its callers: Artifact's ElementName reads and writes the artifact's name under ArtifactProperty.Name,
// the property SwimLane's ElementName names "PWFArtifactName".
namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	public static class ArtifactProperty
	{
		public const string Name = "PWFArtifactName";
	}
}
