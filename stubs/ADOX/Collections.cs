// Stand-in for the collections of ADOX (ADO Extensions for DDL and Security, COM): Tables, Columns,
// Keys, Indexes and Properties, enumerated and indexed as ADOX's are.
using System.Collections.Generic;

namespace ADOX
{
	public class Tables : List<Table> { }

	public class Columns : List<Column>
	{
		public new object this[int index]
		{
			get { return base[index]; }
		}
	}

	public class Keys : List<Key> { }

	public class Indexes : List<Index> { }

	public class Properties : List<Property>
	{
		public Property this[string name]
		{
			get { return Find(p => p.Name == name); }
		}
	}
}
