/*
 * Defines what a data source exposes: its level, collection flag and names, and data selector with
 * parameters. IDataView adds its layouts and owning instance.
 */
using Jalnora.Common.Collections;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Patterns.WorkWithDevices
{
    public interface IDataSource
    {
        LevelElement Level { get; }
        bool IsCollection { get; }
        string SdtCollectionName { get; }
        string SdtItemName { get; }
        DataSelector DataSelector { get; }
        string DataSelectorParameters { get; }
    }

    public interface IDataView : IDataSource
    {
        IBaseCollection<LayoutElement> Layouts { get; }
        WorkWithDevicesInstance Instance { get; }
    }
}
