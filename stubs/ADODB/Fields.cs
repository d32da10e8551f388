// Stands in for ADODB (the COM interop assembly of ActiveX Data Objects, which no registry serves):
// a recordset's fields, in the order they were appended.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace ADODB
{
	public class Fields : IEnumerable
	{
		private readonly Recordset m_Recordset;
		private readonly List<Field> m_Fields = new List<Field>();

		internal Fields(Recordset recordset)
		{
			m_Recordset = recordset;
		}

		public int Count
		{
			get { return m_Fields.Count; }
		}

		public Field this[string name]
		{
			get { return m_Fields.First(f => f.Name == name); }
		}

		public Field this[int index]
		{
			get { return m_Fields[index]; }
		}

		public void Append(string name, DataTypeEnum type, int definedSize, FieldAttributeEnum attrib, object fieldValue)
		{
			m_Fields.Add(new Field(m_Recordset, name, type, definedSize));
		}

		public IEnumerator GetEnumerator()
		{
			return m_Fields.GetEnumerator();
		}
	}
}
