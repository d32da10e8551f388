/*
 * Decides from a property bag whether a user control is valid.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Services
{
    public interface IUserControlValidResolver
    {
        bool IsValidUserControl(IPropertyBag properties);
    }
}
