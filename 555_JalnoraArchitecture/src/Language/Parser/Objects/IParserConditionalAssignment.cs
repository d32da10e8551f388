namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ConditionalAssignment"/> record.
	/// </summary>
	public interface IParserConditionalAssignment : IParserAssignment
	{
		IParserObjectBaseCollection Condition { get; set; }
	}
}
