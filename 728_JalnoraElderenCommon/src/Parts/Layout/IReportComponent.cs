/*
 * Describes a control placed on a report layout. It carries its position and size, text, colors,
 * borders, font, padding and alignment, the KBObject it refers to, and extra string properties.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using System.Drawing;

namespace Jalnora.Elderen.Common.Parts.Layout
{
    public interface IReportComponent : IGxControl
    {
		bool Visible { get; set; }
        string InternalName { get; set; }
        /// <summary>
        /// X, Y, Width and Height are all whole numbers, in the layout's own units.
        /// </summary>
        int X { get; set; }
        int Y { get; set; }
        int Width { get; set; }
        int Height { get; set; }

        String Text { get; set; }
        Color BackColor { get; set; }
        Color BorderColor { get; set; }
        ApplyBorders Borders { get; set; }
        int BorderWidth { get; set; }
        Font Font { get; set; }
        Color ForeColor { get; set; }
        Padding Padding { get; set; }

        Alignment Alignment { get; set; }

        KBObject KBObject { get; set; }

        IEnumerable<StringProperty> Properties { get; }
    }
}
