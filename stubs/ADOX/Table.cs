// Stand-in for ADOX.Table (ADO Extensions for DDL and Security, COM): a table or view ("TABLE", "VIEW").
namespace ADOX
{
	public class Table
	{
		public string Name { get; set; }
		public string Type { get; set; }
		public Columns Columns { get; } = new Columns();
		public Keys Keys { get; } = new Keys();
		public Indexes Indexes { get; } = new Indexes();
	}
}
