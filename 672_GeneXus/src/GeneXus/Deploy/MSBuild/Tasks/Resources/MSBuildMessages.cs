namespace GeneXus.Deploy.MSBuild.Tasks.Resources
{
	/// <summary>
	/// The deploy log's MSBuild messages, whose resources DeployLogger's ResourceResolver reads by this
	/// type's name. Written from that caller, which uses only the type; no MSBuildMessages resources
	/// are in the tree, so their texts are missing.
	/// </summary>
	internal class MSBuildMessages
	{
	}
}
