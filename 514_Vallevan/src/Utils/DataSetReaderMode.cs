namespace Vallevan.Utils
{
  /// <summary>
  /// Written from its callers DataSetReader and DataSetEnumerable: read the data set's rows
  /// plainly, or as a diffgram (the rows wrapped in a diffgr:diffgram element, with their changes).
  /// </summary>
  public enum DataSetReaderMode
  {
    Plain,
    Diffgram
  }
}
