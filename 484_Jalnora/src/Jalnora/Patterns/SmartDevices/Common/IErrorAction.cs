/*
 * An action type that also exposes a text message and a position of type IPosition.
 */
using Jalnora.Common.Location;

namespace Jalnora.Patterns.SmartDevices.Common
{
    public interface IErrorAction : IAction
    {
        string Message { get; }
        IPosition Position { get; }
    }
}
