namespace EldeRen.Grammar.Utils
{
	/// <summary>
	/// Source of the character stream that a grammar's parse tree is built from.
	/// </summary>
	public interface ICharStreamProvider
	{
	}
}
