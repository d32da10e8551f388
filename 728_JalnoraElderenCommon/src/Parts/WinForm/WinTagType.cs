/*
 * Lists the Win tag kinds, 0 to 3; their numbers differ from WebTagType, where UserControl is 12.
 */
namespace Jalnora.Elderen.Common.Parts.WinForm
{
    public enum WinTagType
    {
        Unknown = 0,
        UserControl,
        Container,
        TagElement,
    }

}
