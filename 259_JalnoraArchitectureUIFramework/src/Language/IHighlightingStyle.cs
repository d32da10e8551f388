using System;
using System.Xml.Serialization;
using System.Drawing;

namespace Jalnora.Architecture.UI.Framework.Language
{
    /// <summary>
    /// Highlighting style of a token in the editor
    /// </summary>
    public interface IHighlightingStyle : IXmlSerializable, ICloneable
    {
        /// <summary>
        /// Gets the key.
        /// </summary>
        string Key { get; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Gets or sets the color of the fore.
        /// </summary>
        Color ForeColor { get; set; }

        /// <summary>
        /// Gets or sets the color of the back.
        /// </summary>
        Color BackColor { get; set; }

        /// <summary>
        /// Gets or sets the color of the border.
        /// </summary>
        Color BorderColor { get; set; }

        /// <summary>
        /// Gets or sets the border style.
        /// </summary>
        LineStyle BorderStyle { get; set; }

        /// <summary>
        /// Gets or sets the border corner style.
        /// </summary>
        CornerStyle BorderCornerStyle { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the text is bold.
        /// </summary>
        bool Bold { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the text is italic.
        /// </summary>
        bool Italic { get; set; }

        /// <summary>
        /// Copies the values of the specified style.
        /// </summary>
        /// <param name="style">The style.</param>
        void CopyFrom(IHighlightingStyle style);
    }

    /// <summary>
    /// Line style enumeration
    /// </summary>
    public enum LineStyle
    {
        /// <summary>
        /// Dash
        /// </summary>
        Dash,

        /// <summary>
        /// Dash-dot
        /// </summary>
        DashDot,

        /// <summary>
        /// Default line style: String and Comment shows a Wave
        /// Definitions shows a Dot
        /// All the rest show None
        /// </summary>
        Default,

        /// <summary>
        /// Dot
        /// </summary>
        Dot,
        
        /// <summary>
        /// None
        /// </summary>
        None,
        
        /// <summary>
        /// Solid line
        /// </summary>
        Solid,

        /// <summary>
        /// Wave line
        /// </summary>
        Wave
    }

    /// <summary>
    /// Corner style enumeration
    /// </summary>
    public enum CornerStyle
    {
        /// <summary>
        /// Single pixel rounded with no colors at the corners
        /// </summary>
        SinglePixelRounded,

        /// <summary>
        /// Square corners
        /// </summary>
        Square
    }
}
