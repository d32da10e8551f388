// Stand-in for the GOLD parser engine's ParseMessage: what one step of Parser.Parse gives (the names 291 reads).
namespace GoldParser
{
	public enum ParseMessage
	{
		Empty,
		TokenRead,
		Reduction,
		Accept,
		NotLoadedError,
		LexicalError,
		SyntaxError,
		CommentError,
		InternalError
	}
}
