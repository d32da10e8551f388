/*
 * Lets settings elements report their owning settings object and parent, and be cloned.
 */
namespace Jalnora.Patterns.WorkWithDevices
{
    public interface IWorkWithDevicesSettingsElement
    {
        WorkWithDevicesSettings Settings { get; }

        IWorkWithDevicesSettingsElement Parent { get; }

        IWorkWithDevicesSettingsElement Clone();
    }
}
