// Stands in for ADODB (the COM interop assembly of ActiveX Data Objects, which no registry serves):
// a disconnected recordset: fields appended before Open, rows added with AddNew and held in
// memory, a current row moved with MoveFirst/MoveNext.
using System.Collections.Generic;

namespace ADODB
{
	public class Recordset
	{
		private readonly List<Dictionary<string, object>> m_Rows = new List<Dictionary<string, object>>();
		private int m_Position = -1;

		public Recordset()
		{
			Fields = new Fields(this);
		}

		public Fields Fields { get; private set; }

		public int RecordCount
		{
			get { return m_Rows.Count; }
		}

		public bool BOF
		{
			get { return m_Rows.Count == 0 || m_Position < 0; }
		}

		public bool EOF
		{
			get { return m_Rows.Count == 0 || m_Position >= m_Rows.Count; }
		}

		public void Open(object source, object activeConnection, CursorTypeEnum cursorType, LockTypeEnum lockType, int options)
		{
			m_Position = m_Rows.Count > 0 ? 0 : -1;
		}

		public void AddNew(object fieldList, object values)
		{
			m_Rows.Add(new Dictionary<string, object>());
			m_Position = m_Rows.Count - 1;
		}

		public void Update(object fields, object values)
		{
		}

		public void MoveFirst()
		{
			m_Position = 0;
		}

		public void MoveNext()
		{
			m_Position++;
		}

		internal object GetValue(string name)
		{
			object value;
			return m_Rows[m_Position].TryGetValue(name, out value) ? value : null;
		}

		internal void SetValue(string name, object value)
		{
			m_Rows[m_Position][name] = value;
		}
	}
}
