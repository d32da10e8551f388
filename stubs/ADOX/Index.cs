// Stand-in for ADOX.Index (ADO Extensions for DDL and Security, COM).
namespace ADOX
{
	public class Index
	{
		public string Name { get; set; }
		public bool Unique { get; set; }
		public Columns Columns { get; } = new Columns();
	}
}
