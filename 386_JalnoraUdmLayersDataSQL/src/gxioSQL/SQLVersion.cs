namespace gxioSQL
{
	/// <summary>
	/// SQL Server major versions: each value is the major number of the server's version string.
	/// </summary>
	public enum SQLVersion
	{
		v9 = 9,
		v10 = 10,
		v11 = 11,
		v12 = 12,
		v13 = 13,
		v14 = 14,
		v15 = 15
	}
}
