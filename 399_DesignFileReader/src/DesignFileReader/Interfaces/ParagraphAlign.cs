/*
 * Lists horizontal text alignments: left, right, centered and justified.
 */
namespace DesignFileReader.Interfaces
{
    public enum ParagraphAlign
    {
        Left, Right, Center, Justify
    }
}
