/*
 * Mutable property bag holding the current grid, data provider, layout type and name, and
 * MainData; the strings start as null.
 */
namespace Jalnora.Generators.Tools.UIGenerator
{
    public class GeneratorState
    {
        public string CurrentGrid { get; set; }
        public string CurrentDataProvider { get; set; }
        public string LayoutType { get; set; }
        public string LayoutName { get; set; }

        public SolneTo.SmartDevices.MainData MainData { get; set; }
    }
}
