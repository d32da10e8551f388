namespace Jalnora.Common
{
    /// <summary>
    /// What a data row is to its store: a new row to insert or append.
    /// </summary>
    public enum Mode
    {
        Insert,
        Append
    }
}
