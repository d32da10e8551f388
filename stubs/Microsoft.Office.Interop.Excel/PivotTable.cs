// Stands in for Microsoft.Office.Interop.Excel (the Excel host, which is not rebuilt and no registry serves):
// a pivot table of a worksheet: its name, tag, cache, fields (one for each column of the cache's recordset, read
// again on each refresh) and data fields. The stand-in draws no pivot layout in the cells: the table is its
// destination cell.
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
	public class PivotTable
	{
		private readonly PivotCache m_PivotCache;
		private readonly Dictionary<string, PivotField> m_Fields = new Dictionary<string, PivotField>();

		public PivotTable(PivotCache pivotCache, Range tableDestination)
		{
			m_PivotCache = pivotCache;
			TableRange1 = tableDestination;
			DataFields = new List<PivotField>();
		}

		public string Name { get; set; }

		public string Tag { get; set; }

		public Range TableRange1 { get; private set; }

		public List<PivotField> DataFields { get; private set; }

		public PivotCache PivotCache()
		{
			return m_PivotCache;
		}

		/// <summary>
		/// The field of that name; an unknown name throws.
		/// </summary>
		public PivotField PivotFields(string name)
		{
			return m_Fields[name];
		}

		public PivotField AddDataField(PivotField field, string caption, XlConsolidationFunction function)
		{
			PivotField dataField = new PivotField(field.Name) { Caption = caption, Function = function, Orientation = XlPivotFieldOrientation.xlDataField };
			DataFields.Add(dataField);
			return dataField;
		}

		/// <summary>
		/// Reads the fields again from the cache's recordset: new columns are added, gone ones dropped (with
		/// their data fields).
		/// </summary>
		public bool RefreshTable()
		{
			ADODB.Recordset recordset = m_PivotCache.Recordset as ADODB.Recordset;
			List<string> names = recordset == null ? new List<string>() : recordset.Fields.Cast<ADODB.Field>().Select(f => f.Name).ToList();
			foreach (string gone in m_Fields.Keys.Except(names).ToList())
				m_Fields.Remove(gone);
			foreach (string name in names)
				if (!m_Fields.ContainsKey(name))
					m_Fields.Add(name, new PivotField(name));
			DataFields.RemoveAll(f => !m_Fields.ContainsKey(f.Name));
			return true;
		}
	}
}
