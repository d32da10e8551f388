// Stand-in for ADOX.Key (ADO Extensions for DDL and Security, COM): a primary, unique or foreign key.
namespace ADOX
{
	public class Key
	{
		public string Name { get; set; }
		public KeyTypeEnum Type { get; set; }
		public string RelatedTable { get; set; }
		public Columns Columns { get; } = new Columns();
	}
}
