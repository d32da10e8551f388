/*
 * Lets instance elements report their owning instance and parent, and be cloned.
 */
namespace Jalnora.Patterns.WorkWithDevices
{
    public interface IWorkWithDevicesInstanceElement
    {
        WorkWithDevicesInstance Instance { get; }

        IWorkWithDevicesInstanceElement Parent { get; }

        IWorkWithDevicesInstanceElement Clone();
    }
}
