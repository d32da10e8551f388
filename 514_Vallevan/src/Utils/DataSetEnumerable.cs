/*
 * Turns a DataSet into a flat, lazily produced sequence of XML element, text and end-element nodes
 * that DataSetReader exposes as an XmlReader. In Diffgram mode the output is wrapped in a diffgram
 * element, and after the data set element a before section lists the original values of modified
 * and deleted rows. Rows are gathered for that section during the main walk, so the section can
 * only be emitted once every table has been read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;

namespace Vallevan.Utils
{
  class DataSetEnumerable
  {
    /// <summary>
    /// The reserved namespace for xmlns declarations; it is used to declare the msdata prefix on
    /// the diffgram element.
    /// </summary>
    private const string XmlNamespacesUri = "http://www.w3.org/2000/xmlns/";
    private const string DiffgramNamespacesUri = "urn:schemas-microsoft-com:xml-diffgram-v1";
    private const string MSDataNamespacesUri = "urn:schemas-microsoft-com:xml-msdata";

    public static IEnumerable<DataSetNode> GetDataSet(DataSet dataSet, DataSetReaderMode dataSetReaderMode)
    {
      // Filled only in Diffgram mode, with rows whose original values belong in the before
      // section.
      IList<DataRowInformation> changedRowList = new List<DataRowInformation>();

      if (dataSetReaderMode == DataSetReaderMode.Diffgram)
      {
        yield return new DataSetNode(XmlNodeType.Element, "diffgram", DiffgramNamespacesUri, "diffgr",
          new XmlAttributeData[] { new XmlAttributeData("msdata", MSDataNamespacesUri, XmlNamespacesUri, "xmlns") });
      }

      // In plain mode this is the root element; in Diffgram mode it nests inside the diffgram
      // element.
      yield return new DataSetNode(XmlNodeType.Element, dataSet.DataSetName,
        dataSet.Namespace, dataSet.Prefix);

      foreach (DataTable table in dataSet.Tables)
      {
        for (int idxRow = 0; idxRow < table.Rows.Count; idxRow++)
        {
          DataRow row = table.Rows[idxRow];
          // Deleted rows have no current data, so they appear only in the before section.
          if (row.RowState != DataRowState.Deleted)
          {
            foreach (var tableRow in GetTableRow(row, idxRow, false))
            {
              yield return tableRow;
            }
          }

          if (dataSetReaderMode == DataSetReaderMode.Diffgram)
          {
            if (row.RowState == DataRowState.Deleted
              || row.RowState == DataRowState.Modified)
            {
              // The index is the row's position in table.Rows, where deleted rows also count, so
              // it matches the index given to the same row in the main section.
              changedRowList.Add(new DataRowInformation(row, idxRow));
            }
          }
        }
      }

      yield return new DataSetNode(XmlNodeType.EndElement, dataSet.DataSetName,
          dataSet.Namespace, dataSet.Prefix);

      // The check avoids writing an empty before element when nothing was changed.
      if (changedRowList.Count > 0)
      {
        foreach (DataSetNode child in GetChangedRows(changedRowList))
        {
          yield return child;
        }
      }

      if (dataSetReaderMode == DataSetReaderMode.Diffgram)
      {
        yield return new DataSetNode(XmlNodeType.EndElement, "diffgram", DiffgramNamespacesUri, "diffgr");
      }
    }

    /// <summary>
    /// Wraps the original versions of the collected rows in a diffgr:before element, in the order
    /// they were collected.
    /// </summary>
    private static IEnumerable<DataSetNode> GetChangedRows(IList<DataRowInformation> changedRowList)
    {
      yield return new DataSetNode(XmlNodeType.Element, "before", DiffgramNamespacesUri, "diffgr");

      foreach (DataRowInformation rowInformation in changedRowList)
      {
        foreach (var tableRow in GetTableRow(rowInformation.DataRow, rowInformation.Index, true))
        {
          yield return tableRow;
        }
      }

      yield return new DataSetNode(XmlNodeType.EndElement, "before", DiffgramNamespacesUri, "diffgr");
    }

    /// <summary>
    /// Emits a row as an element named after its table, with one child element holding a text node
    /// for each column that has a value.
    /// </summary>
    private static IEnumerable<DataSetNode> GetTableRow(DataRow row, int idxRow, bool inBeforeSection)
    {
      yield return new DataSetNode(XmlNodeType.Element, row.Table.TableName, row.Table.Namespace,
        row.Table.Prefix, GetXmlAttributeData(idxRow, row, inBeforeSection));
      foreach (DataColumn column in row.Table.Columns)
      {
        object currentValue = GetCurrentValue(column, row, inBeforeSection);
        // Null and DBNull columns are left out entirely rather than written as empty elements.
        if (currentValue != null && !currentValue.Equals(System.DBNull.Value))
        {
          yield return new DataSetNode(XmlNodeType.Element, column.ColumnName, column.Namespace, column.Prefix);

          yield return new DataSetNode(XmlNodeType.Text, ConvertDataRowValueToString(column, currentValue),
              column.Namespace, column.Prefix);

          yield return new DataSetNode(XmlNodeType.EndElement, column.ColumnName, column.Namespace, column.Prefix);
        }
      }
      yield return new DataSetNode(XmlNodeType.EndElement, row.Table.TableName, row.Table.Namespace, row.Table.Prefix);
    }

    /// <summary>
    /// Deleted rows are always read through their Original version, because reading the current
    /// version of a deleted row throws; modified rows use Original only in the before section.
    /// </summary>
    private static object GetCurrentValue(DataColumn column, DataRow row, bool inBeforeSection)
    {
      if (row.RowState == DataRowState.Deleted
        || (inBeforeSection && row.RowState == DataRowState.Modified))
      {
        return row[column, DataRowVersion.Original];
      }
      return row[column];
    }

    private static string ConvertDataRowValueToString(DataColumn column, object value)
    {
      if (value == null || value.Equals(System.DBNull.Value))
      {
        return null;
      }

      if (column.DataType.Equals(typeof(bool)))
      {
        // Convert.ToString gives True or False, so this lowers it to true or false.
        return Convert.ToString(value).ToLower();
      }

      if (column.DataType.Equals(typeof(System.DateTime)))
      {
        // Keeps seven fractional digits and appends the UTC offset, for example +02:00.
        return ((System.DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss.fffffffzzz");
      }

      if (column.DataType.Equals(typeof(System.Guid)))
      {
        // The D format gives 32 hex digits grouped 8-4-4-4-12 with hyphens and no braces.
        return ((System.Guid)value).ToString("D");
      }

      if (column.DataType.Equals(typeof(string)))
      {
        return value.ToString();
      }

      if (column.DataType.Equals(typeof(byte[])))
      {
        // Binary columns are written as Base64 text.
        return Convert.ToBase64String((byte[])value);
      }

      return value.ToString();
    }

    /// <summary>
    /// Every row element gets msdata:rowOrder and diffgr:id; outside the before section, added and
    /// modified rows also get diffgr:hasChanges as the third attribute.
    /// </summary>
    private static XmlAttributeData[] GetXmlAttributeData(int idxRow, DataRow row, bool inBeforeSection)
    {
      XmlAttributeData[] xmlAttributeDataArray;

      if (inBeforeSection == false)
      {
        if (row.RowState == DataRowState.Modified
          || row.RowState == DataRowState.Added)
        {
          xmlAttributeDataArray = new XmlAttributeData[3];
          xmlAttributeDataArray[2] = new XmlAttributeData("hasChanges",
            row.RowState == DataRowState.Added ? "inserted" : "modified", DiffgramNamespacesUri, "diffgr");
        }
        else
        {
          xmlAttributeDataArray = new XmlAttributeData[2];
        }
      }
      else
      {
        xmlAttributeDataArray = new XmlAttributeData[2];
      }

      xmlAttributeDataArray[0] = new XmlAttributeData("rowOrder", idxRow.ToString(), MSDataNamespacesUri, "msdata");

      // For table Orders at index 3 the id is Orders3, and the same id is written in the before
      // section to link a row to its original values.
      xmlAttributeDataArray[1] = new XmlAttributeData("id", row.Table.TableName + idxRow.ToString(), DiffgramNamespacesUri, "diffgr");
      return xmlAttributeDataArray;
    }
  }
}
