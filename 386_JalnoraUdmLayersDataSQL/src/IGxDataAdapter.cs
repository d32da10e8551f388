namespace Jalnora.Udm.Layers.Data.SQL
{
    /// <summary>
    /// An adapter that collects the rows of one table and writes them in a single insert pass.
    /// </summary>
    internal interface IGxDataAdapter
    {
        string TableName { set; get; }
    }
}
