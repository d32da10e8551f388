// Stands in for ADODB (the COM interop assembly of ActiveX Data Objects, which no registry serves):
// one field of a recordset: its name, type and the current row's value.
namespace ADODB
{
	public class Field
	{
		private readonly Recordset m_Recordset;

		internal Field(Recordset recordset, string name, DataTypeEnum type, int definedSize)
		{
			m_Recordset = recordset;
			Name = name;
			Type = type;
			DefinedSize = definedSize;
		}

		public string Name { get; private set; }

		public DataTypeEnum Type { get; private set; }

		public int DefinedSize { get; private set; }

		public object Value
		{
			get { return m_Recordset.GetValue(Name); }
			set { m_Recordset.SetValue(Name, value); }
		}
	}
}
