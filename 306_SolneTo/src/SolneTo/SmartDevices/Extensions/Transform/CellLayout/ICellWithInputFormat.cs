/*
 * Contract for a cell combining string descriptors (attribute, read-only state, control type,
 * generator type, data type, domain), a string property map and an input format definition.
 */
using System;
using System.Collections.Generic;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.CellLayout
{
    public interface ICellWithInputFormat
    {
        string Attribute { get; set; }
        /// <summary>
        /// Held as text rather than as a bool.
        /// </summary>
        string Readonly { get; set; }
        string ControlType { get; set; }
        Dictionary<string, string> CustomProperties { get; set; }
        string GeneratorType { get; set; }
        string DataType { get; set; }
        string Domain { get; set; }
        InputFormatDefinition InputFormat { get; set; }
    }
}
