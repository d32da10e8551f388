/*
 * Lists how a text box sizes: auto width, auto height or fixed size.
 */
namespace DesignFileReader.Interfaces
{
    public enum TextBehaviour
    {
        AutoWidth,
        AutoHeight,
        FixedSize
    }
}
