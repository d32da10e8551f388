namespace Jalnora.Architecture.Language.Parser
{
	/// <summary>
	/// How GetCallableObjectByName looks a name up.
	/// </summary>
	public enum ParserGetObject
	{
		None,
		Default,
		AllObjects,
		FirstRevision,
		Resolve,
		ResolveWithoutIDE
	}
}
