/*
 * Runs an action for an owner KB object, given a properties object.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Services
{
    public interface IUserControlCustomAction
    {
        void DoAction(KBObject owner, PropertiesObject properties);
    }
}
