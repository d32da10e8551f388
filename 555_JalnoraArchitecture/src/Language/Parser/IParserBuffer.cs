/*
 * Supplies text to the parser line by line and restores unsupported characters.
 */
namespace Jalnora.Architecture.Language.Parser
{
	public interface IParserBuffer
	{
		void Initialize();
		string GetNextLine();
		string RestoreUnsupportedChars(int charPosition, string text);
		bool IsEmpty();
	}
}
