// Stand-in for ADOX.Property (ADO Extensions for DDL and Security, COM): a provider property of a column.
namespace ADOX
{
	public class Property
	{
		public string Name { get; set; }
		public object Value { get; set; }
	}
}
