/*
 * A layout element whose Process takes a panel model context and returns an ILayoutObject.
 */
namespace Jalnora.Generators.Metadata.WWSD
{
    public interface ILayoutObject
    {
        ILayoutObject Process(IPanelModelContext context);
    }
}
