namespace Jalnora.Elderen.Resolvers
{
	// Written from its callers (341's MODELCommitOnExitResolver and MODELUseDockerContainerResolver,
	// whose values are these texts and whose defaults, KBTexts.YES and KBTexts.NO, must be one of
	// them). The texts are the defaults MODELDefinitionLoader.2.cs gives those two properties
	// ("Yes" for CommitOnExit, "No" for UseDockerContainer). The other texts its left-out callers
	// name are given by no file.
	/// <summary>
	/// The value texts of the knowledge base's yes/no properties.
	/// </summary>
	internal static class KBTexts
	{
		public const string YES = "Yes";
		public const string NO = "No";
	}
}
