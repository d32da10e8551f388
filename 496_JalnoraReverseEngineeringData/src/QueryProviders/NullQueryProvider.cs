namespace Jalnora.ReverseEngineering.Data.QueryProviders
{
	/// <summary>
	/// Null provider: every query and the connection string are empty, and every check is false.
	/// Callers must treat an empty query as "nothing to read".
	/// </summary>
	public class NullQueryProvider : QueryProvider
	{
		public NullQueryProvider(ConnectionInfo connInfo) : base(connInfo)
		{

		}

		public override string GetConnectionString(int timeout)
		{
			// Default method implementation
			return string.Empty;
		}

		public override bool IsExceptionName(string objectName)
		{
			// Default method implementation
			return false;
		}

		public override bool IsEnumType(string dbType)
		{
			// Default method implementation
			return false;
		}

		public override string GetTablesQuery()
		{
			// Default method implementation
			return string.Empty;
		}

		public override string GetViewsQuery()
		{
			// Default method implementation
			return string.Empty;
		}

		public override string GetCalculatedQuery()
		{
			// Default method implementation
			return string.Empty;
		}

		public override string GetAttributesQuery()
		{
			// Default method implementation
			return string.Empty;
		}

		public override string GetViewAttributesQuery()
		{
			// Default method implementation
			return string.Empty;
		}

		public override string GetAttributesQuery2()
		{
			return GetAttributesQuery();
		}

		public override string GetPrimaryKeysQuery()
		{
			// Default method implementation
			return string.Empty;
		}

		public override string GetForeignKeysQuery()
		{
			// Default method implementation
			return string.Empty;
		}

		public override string GetIndexesQuery()
		{
			// Default method implementation
			return string.Empty;
		}

		public override string GetIndexAttributesQuery()
		{
			// Default method implementation
			return string.Empty;
		}
	}
}
