using System.Drawing;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Architecture.UI.Framework.Objects
{
    /// <summary>
    /// Object able to create commands by name.
    /// </summary>
    public interface IControlled
    {
        /// <summary>
        /// Creates the command.
        /// </summary>
        /// <param name="name">The command name.</param>
        /// <param name="parameters">The parameters.</param>
        /// <returns>The command.</returns>
        IGxCommand CreateCommand(string name, params object[] parameters);
    }

    /// <summary>
    /// Customization of a control.
    /// </summary>
    public interface IControlCustomization
    {
        /// <summary>
        /// Gets the title.
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Gets the image.
        /// </summary>
        Icon Image { get; }

        /// <summary>
        /// Gets the name of the configuration.
        /// </summary>
        string ConfigurationName { get; }
    }
}
