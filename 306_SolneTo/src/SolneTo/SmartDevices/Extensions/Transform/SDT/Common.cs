/*
 * Declares four one-member contracts: three carry a string-to-string map and one carries an
 * external name. _SDTElement and _GxObjectAttribute both declare ExtraInfo, so one property can
 * satisfy both.
 */
using System.Collections.Generic;
using SolneTo.SmartDevices.Extensions.Transform.Context;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.SDT
{
    public interface _SDTElement
    {
        Dictionary<string, string> ExtraInfo { get; set; }
    }

    public interface _Expression
    {
        Dictionary<string, string> ExprExtraInfo { get; set; }
    }

    public interface _GxObjectAttribute
    {
        Dictionary<string, string> ExtraInfo { get; set; }
    }

    public interface _PropertyExpression
    {
        string ExternalName { get; set; }
    }
}
