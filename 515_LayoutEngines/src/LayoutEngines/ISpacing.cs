/*
 * Four read-only edge distances; LayoutConverter stores each cell margin through this.
 */
namespace LayoutEngines
{
    public interface ISpacing
    {
        int Top { get; }
        int Bottom { get; }
        int Left { get; }
        int Right { get; }
    }
    
}
