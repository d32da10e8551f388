/*
 * Lists how a parent lays out its children: no wrap, wrap or reverse wrap.
 */
namespace DesignFileReader.Interfaces
{
    public enum WrapType
    {
        NoWrap,
        Wrap,
        WrapReverse
    }
}
