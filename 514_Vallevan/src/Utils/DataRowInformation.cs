/*
 * Pairs a changed DataRow with its index in its table's Rows collection.
 */
using System.Data;

namespace Vallevan.Utils
{
  internal class DataRowInformation
  {
    public DataRow DataRow;
    public int Index;

    public DataRowInformation(DataRow dataRow, int index)
    {
      DataRow = dataRow;
      Index = index;
    }
  }
}
