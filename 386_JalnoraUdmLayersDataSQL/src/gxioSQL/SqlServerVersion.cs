namespace gxioSQL
{
	/// <summary>
	/// SQL Server releases by the major version they report.
	/// </summary>
	public static class SqlServerVersion
	{
		public const SQLVersion SqlServer2008 = SQLVersion.v10;
	}
}
