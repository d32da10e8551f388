/*
 * Extends the SD editor render with containers: a count, a name and a Windows Forms control set at
 * each index, and a layout step.
 */
using System.Windows.Forms;

namespace Jalnora.Elderen.Common.Services
{
    public interface IUserControlSDContainerEditorRender : IUserControlSDEditorRender
    {
        int ContainerCount { get; }
        void SetContainer(int index, Control control);
        string GetContainerName(int index);
        void LayoutContainers();
    }
}
