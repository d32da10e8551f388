/*
 * Exposes a DataSet as a forward-only XmlReader by stepping through the node sequence from
 * DataSetEnumerable. Read advances the enumerator and tracks depth, and the name, namespace,
 * prefix, value and node type properties come either from the current node or, while an attribute
 * is selected, from that attribute. The attribute methods move an index over the current node's
 * attribute array and set the flag that switches those properties to attribute mode. Read must
 * come first, because every node property reads the enumerator's Current.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Data;

namespace Vallevan.Utils
{
  /// <summary>
  /// XmlReader that reads a dataset/diffgram
  /// </summary>
  public class DataSetReader : XmlReader
  {
    /// <summary>
    /// Kept only so that LookupNamespace can search the prefixes of the data set, its tables and
    /// its columns.
    /// </summary>
    private DataSet m_DataSet;
    private ReadState m_ReadState;
    private IEnumerator<DataSetNode> m_Enumerator;
    /// <summary>
    /// When true, LocalName, NamespaceURI, Prefix, Value and NodeType describe m_CurrentAttribute
    /// instead of the current node.
    /// </summary>
    private bool m_InAttribute;
    private int m_IdxAttribute;
    /// <summary>
    /// Lets ReadAttributeValue succeed once for each attribute it is positioned on.
    /// </summary>
    private bool m_ReadAttributeValueCalled;
    private XmlAttributeData m_CurrentAttribute;

    public DataSetReader(DataSet dataSet)
        : this(dataSet, DataSetReaderMode.Plain) { }

    /// <summary>
    /// Starts at -1 so that the first element read is at depth 0.
    /// </summary>
    private int m_Depth = -1;
    public DataSetReader(DataSet dataSet, DataSetReaderMode dataSetReaderMode)
    {
      this.m_DataSet = dataSet;
      this.m_ReadState = ReadState.Initial;
      // GetDataSet is an iterator, so no node is built until the first MoveNext in Read.
      this.m_Enumerator = DataSetEnumerable.GetDataSet(dataSet, dataSetReaderMode).GetEnumerator();
    }

    #region Overriden members
    public override string BaseURI
    {
      get { return ""; } // in the original sample code, returning a base URI confuses the XmlValidatingReader
    }


    /// <summary>
    /// Nothing is released here, since the reader holds only the enumerator and the DataSet passed
    /// in.
    /// </summary>
    public override void Close()
    {
      // Do nothing as we only work on an enumerator
    }


    public override int Depth
    {
      get { return m_Depth; }
    }


    public override bool EOF
    {
      get { return this.m_ReadState == ReadState.EndOfFile; }
    }


    public override bool HasValue
    {
      get
      {
        // Only text nodes carry a value; element names are also held in the node's Value but are
        // reported through LocalName.
        return this.m_Enumerator.Current.XmlNodeType == XmlNodeType.Text;
      }
    }


    public override bool IsEmptyElement
    {
      get { return false; }
    }


    public override string LocalName
    {
      get
      {
        return this.m_InAttribute ? this.CurrentAttribute.Name : this.m_Enumerator.Current.Value;
      }
    }


    /// <summary>
    /// Returns the namespace of the first match, checking the data set, then each table, then that
    /// table's columns, and returns an empty string for an unknown prefix.
    /// </summary>
    public override string LookupNamespace(string prefix)
    {
      if (this.m_DataSet.Prefix == prefix)
      {
        return this.m_DataSet.Namespace;
      }
      foreach (DataTable table in this.m_DataSet.Tables)
      {
        if (table.Prefix == prefix)
        {
          return table.Namespace;
        }
        foreach (DataColumn column in table.Columns)
        {
          if (column.Prefix == prefix)
          {
            return column.Namespace;
          }
        }
      }
      return "";
    }


    public override string NamespaceURI
    {
      get
      {
        return this.m_InAttribute ? this.CurrentAttribute.NamespaceUri : this.m_Enumerator.Current.NamespaceUri;
      }
    }


    public override XmlNodeType NodeType
    {
      get
      {
        return this.m_InAttribute ? XmlNodeType.Attribute : this.m_Enumerator.Current.XmlNodeType;
      }
    }


    public override string Prefix
    {
      get
      {
        return this.m_InAttribute ? this.CurrentAttribute.Prefix : this.m_Enumerator.Current.Prefix;
      }
    }


    public override bool Read()
    {
      // Leaving attribute mode first matters, because NodeType below would otherwise report
      // Attribute and the depth would not change.
      m_InAttribute = false;
      this.m_ReadState = ReadState.Interactive;
      if (this.m_Enumerator.MoveNext())
      {
        // In plain mode the data set element reads at depth 0, a row element at 1, a column
        // element and its text at 2, and the column's end element at 1.
        if (NodeType == XmlNodeType.Element)
        {
          this.m_Depth++;
        }
        else if (NodeType == XmlNodeType.EndElement)
        {
          this.m_Depth--;
        }

        return true;
      }
      else
      {
        // Once the enumerator is exhausted, EOF becomes true and every later Read returns false.
        this.m_ReadState = ReadState.EndOfFile;
      }
      return false;
    }


    public override ReadState ReadState
    {
      get { return this.m_ReadState; }
    }


    public override string Value
    {
      get
      {
        return this.m_InAttribute ? this.CurrentAttribute.Value : this.m_Enumerator.Current.Value;
      }
    }
    #endregion

    #region XmlReader interface implementation
    #region XmlNameTable interface implementation
    public override XmlNameTable NameTable
    {
      get { throw new Exception("The method or operation is not implemented."); }
    }
    #endregion

    #region XmlNodeReader interface implementation
    public override void ResolveEntity()
    {
      // Do nothing as we have the entities in memory (even probably already expanded)
    }
    #endregion

    #region XmlTextReaderImpl interface implementation
    public override int AttributeCount
    {
      get
      {
        // Always counts the current node's attributes, even while one of its attributes is
        // selected.
        return this.m_Enumerator.Current.XmlAttributeDataArray.Length;
      }
    }


    /// <summary>
    /// Matches both name and namespace; on a miss the reader stays where it was.
    /// </summary>
    public override bool MoveToAttribute(string name, string ns)
    {
      bool moved = false;
      int idxAttribute = this.GetAttributeIndexForName(name, ns);
      if (idxAttribute >= 0)
      {
        moved = true;
        this.SetCurrentAttribute(idxAttribute);
      }
      if (moved)
      {
        this.m_InAttribute = true;
      }
      return moved;
    }


    /// <summary>
    /// Matches by local name alone, ignoring the namespace, and the first match wins.
    /// </summary>
    public override bool MoveToAttribute(string name)
    {
      bool moved = false;
      int idxAttribute = this.GetAttributeIndexForName(name);

      if (idxAttribute >= 0)
      {
        moved = true;
        this.SetCurrentAttribute(idxAttribute);
      }

      if (moved)
      {
        this.m_InAttribute = true;
      }

      return moved;
    }


    public override bool MoveToFirstAttribute()
    {
      // With no attributes this returns false and stays on the node, though the index is still
      // reset to 0.
      bool moved = (this.m_Enumerator.Current.XmlAttributeDataArray.Length > 0);
      this.SetCurrentAttribute(0);

      if (moved)
      {
        this.m_InAttribute = true;
      }

      return moved;
    }


    public override bool MoveToNextAttribute()
    {
      // Steps from the index of the last selected attribute; with three attributes, calls after
      // MoveToFirstAttribute select 1, then 2, then return false.
      if ((this.m_IdxAttribute + 1) < this.m_Enumerator.Current.XmlAttributeDataArray.Length)
      {
        this.SetCurrentAttribute(this.m_IdxAttribute + 1);
        this.m_InAttribute = true;
        return true;
      }
      return false;
    }


    public override bool MoveToElement()
    {
      // Always succeeds, because attribute mode is only a view over the current node.
      this.m_InAttribute = false;
      return true;
    }


    /// <summary>
    /// Each attribute yields a single value step: the first call returns true and later calls
    /// return false until SetCurrentAttribute resets the flag, while Value keeps returning the
    /// attribute's value.
    /// </summary>
    public override bool ReadAttributeValue()
    {
      if (this.m_ReadAttributeValueCalled)
      {
        return false;
      }
      else
      {
        this.m_ReadAttributeValueCalled = true;
      }
      return true; // dummy
    }


    public override string GetAttribute(int i)
    {
      // An index past the end returns null rather than throwing.
      if (i < this.m_Enumerator.Current.XmlAttributeDataArray.Length)
      {
        return this.m_Enumerator.Current.XmlAttributeDataArray[i].Value;
      }
      else
      {
        return null;
      }
    }


    public override string GetAttribute(string name, string namespaceURI)
    {
      int index = this.GetAttributeIndexForName(name, namespaceURI);
      if (index >= 0)
      {
        return this.GetAttribute(index);
      }
      else
      {
        return null;
      }
    }


    public override string GetAttribute(string name)
    {
      int index = this.GetAttributeIndexForName(name);
      if (index >= 0)
      {
        return this.GetAttribute(index);
      }
      else
      {
        return null;
      }
    }


    private int GetAttributeIndexForName(string name)
    {
      XmlAttributeData[] xmlAttributeDataArray = this.m_Enumerator.Current.XmlAttributeDataArray;
      for (int i = 0; i < xmlAttributeDataArray.Length; i++)
      {
        if (xmlAttributeDataArray[i].Name == name)
        {
          return i;
        }
      }
      return -1;
    }


    private int GetAttributeIndexForName(string name, string ns)
    {
      XmlAttributeData[] xmlAttributeDataArray = this.m_Enumerator.Current.XmlAttributeDataArray;
      for (int i = 0; i < xmlAttributeDataArray.Length; i++)
      {
        if (xmlAttributeDataArray[i].NamespaceUri == ns && xmlAttributeDataArray[i].Name == name)
        {
          return i;
        }
      }
      return -1;
    }


    /// <summary>
    /// Always records the index and resets the ReadAttributeValue flag, but replaces the current
    /// attribute only when the index lies inside the array.
    /// </summary>
    private void SetCurrentAttribute(int attributeIndex)
    {
      XmlAttributeData[] xmlAttributeDataArray = this.m_Enumerator.Current.XmlAttributeDataArray;
      this.m_ReadAttributeValueCalled = false;
      this.m_IdxAttribute = attributeIndex;
      if (attributeIndex < xmlAttributeDataArray.Length)
      {
        this.m_CurrentAttribute = xmlAttributeDataArray[attributeIndex];
      }
    }


    private XmlAttributeData CurrentAttribute
    {
      get { return this.m_CurrentAttribute; }
    }
    #endregion
    #endregion
  }
}
