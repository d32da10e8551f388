/*
 * Declares a modal text editor that keeps all the behaviour of its base unchanged.
 */
namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
    public class UniqueModalTextUITypeEditor : ModalTextUITypeEditor
    {
    }
}
