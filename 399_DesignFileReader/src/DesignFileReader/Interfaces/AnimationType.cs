/*
 * Lists the directions an animated transition can come from, or none.
 */
namespace DesignFileReader.Interfaces
{
    public enum AnimationType
    {
        FromRight,
        FromLeft,
        FromBottom,
        FromTop,
        None
    }
}
