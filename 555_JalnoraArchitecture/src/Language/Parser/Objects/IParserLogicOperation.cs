namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.LogicOperation"/> record.
	/// </summary>
	public interface IParserLogicOperation : IParserOperation
	{
	}
}
