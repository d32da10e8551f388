/*
 * A predicate saying whether a control definition passes the filter.
 */
namespace Jalnora.Elderen.Common.Services
{
    public interface IUserControlFilter
    {
        bool Valid(ControlDefinition control);
    }
}
