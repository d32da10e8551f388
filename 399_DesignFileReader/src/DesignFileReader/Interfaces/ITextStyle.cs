/*
 * Declares a shared text style with font color, size and family, horizontal and vertical
 * alignment, and case transformation.
 */
namespace DesignFileReader.Interfaces
{
    public interface ITextStyle : IStyle
    {

        string GetFontColor();

        long GetFontSize();

        string GetFontFamily();

        ParagraphAlign GetParagraphAlign();

        VerticalParagraphAlign GetVerticalParagraphAlign();

        TextTransformation GetTextTransformation();

    }
}
