namespace Elderen.Win.UserInterface
{
    /// <summary>
    /// The direction a layout puts its objects in.
    /// </summary>
    public enum LayoutDirectionEnum
    {
        Vertical,
        Horizontal
    }
}
