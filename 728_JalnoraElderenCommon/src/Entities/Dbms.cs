namespace Jalnora.Elderen.Common.Entities
{
	/// <summary>
	/// Identifiers of the data stores (DataStoreDefinition.Identifier) that generator choices depend
	/// on. Values made for this build; nothing in the tree gives them.
	/// </summary>
	public enum Dbms
	{
		CATrio = 1,
		MicrosoftSQL = 2,
	}
}
