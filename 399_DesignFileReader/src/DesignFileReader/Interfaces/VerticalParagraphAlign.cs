/*
 * Lists vertical text alignments within a box: top, bottom or center.
 */
namespace DesignFileReader.Interfaces
{
    public enum VerticalParagraphAlign
    {
        Top, Bottom, Center
    }
}
