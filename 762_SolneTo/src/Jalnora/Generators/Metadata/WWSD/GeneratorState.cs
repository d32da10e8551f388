
/*
 * Mutable holder for the generator's current grid, data provider, layout type, layout name and
 * MainData; each property only reads or writes its backing field without validation, so every
 * value stays null until it is set.
 */
namespace Jalnora.Generators.Metadata.WWSD
{
    public class GeneratorState
    {
        string _grid;
        string _dataProvider;
        string _layoutType;
        string _layoutName;
        SolneTo.SmartDevices.MainData _mainData;

        public string CurrentGrid { get => _grid; set => _grid = value; }
        public string CurrentDataProvider { get => _dataProvider; set => _dataProvider = value; }
        public string LayoutType { get => _layoutType; set => _layoutType = value; }
        public string LayoutName { get => _layoutName; set => _layoutName = value; }
        public SolneTo.SmartDevices.MainData MainData { get => _mainData; set => _mainData = value; }
    }
}
