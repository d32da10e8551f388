namespace Jalnora.Elderen.Common.Entities
{
	/// <summary>
	/// Identifiers of the generated languages (LanguageDefinition.Identifier) that the data source
	/// rules compare against. Values made for this build; nothing in the tree gives them.
	/// </summary>
	public enum GeneratedLanguageEnum
	{
		Java = 1,
		JavaScript = 2,
	}
}
