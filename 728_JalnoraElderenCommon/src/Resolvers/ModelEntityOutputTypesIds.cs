namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Ids of the values a model keeps in its entity output store (the integrated security client
	/// settings). The numbers were made for this build (nothing in the tree gives them); this build
	/// writes and reads its own stores.
	/// </summary>
	public enum ModelEntityOutputTypesIds
	{
		IntegratedSecurityClientId = 1,
		IntegratedSecurityClientSecret = 2,
		IntegratedSecurityClientEncryptionKey = 3
	}
}
