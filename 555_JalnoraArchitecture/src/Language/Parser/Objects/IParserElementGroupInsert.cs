namespace Jalnora.Architecture.Language.Parser.Objects
{
	/// <summary>
	/// Parser node over a <see cref="Jalnora.Architecture.Language.Parser.Data.ElementGroupInsert"/> record.
	/// </summary>
	public interface IParserElementGroupInsert : IParserObjectBase
	{
		IParserObjectBase GroupCall { get; set; }
	}
}
