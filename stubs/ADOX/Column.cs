// Stand-in for ADOX.Column (ADO Extensions for DDL and Security, COM).
namespace ADOX
{
	public class Column
	{
		public string Name { get; set; }
		public DataTypeEnum Type { get; set; }
		public int DefinedSize { get; set; }
		public ColumnAttributesEnum Attributes { get; set; }
		public SortOrderEnum SortOrder { get; set; }
		public Properties Properties { get; } = new Properties();
	}
}
