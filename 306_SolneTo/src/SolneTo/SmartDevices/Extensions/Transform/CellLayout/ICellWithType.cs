/*
 * Contract for a cell described only by strings: attribute, field specifier, generator type, data
 * type and domain.
 */
using System;

namespace SolneTo.SmartDevices.Extensions.Transform.CellLayout
{
    public interface ICellWithType
    {
        string Attribute { get; set; }
        string FieldSpecifier { get; set; }
        string GeneratorType { get; set; }
        string DataType { get; set; }
        string Domain { get; set; }
    }
}
