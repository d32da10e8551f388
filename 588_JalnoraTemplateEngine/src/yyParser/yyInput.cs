namespace Jalnora.TemplateEngine.yyParser
{
    /// <summary>
    /// Token source for the parser: token() yields the next code, value() its payload.
    /// </summary>
    public interface yyInput
    {
        bool advance();
        int token();
        object value(); // value of the current token
    }
}
