namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ElementGroupParm"/> record.
	/// </summary>
	public interface IParserElementGroupParm : IParserFunction
	{
	}
}
