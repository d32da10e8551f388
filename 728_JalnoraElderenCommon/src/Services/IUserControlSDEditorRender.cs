using System.Windows.Forms;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Services
{
    /// <summary>
    /// Shows a user control in the smart devices layout editor: the control that draws it,
    /// updated from the control's properties.
    /// </summary>
    public interface IUserControlSDEditorRender
    {
        Control Control { get; }
        void SetProperties(PropertiesObject properties);
    }
}
