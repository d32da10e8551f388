using System.Data;
using Vallevan.Data;

namespace gxioSQL
{
	/// <summary>
	/// The library's connection slot: every call goes to the configured connection provider.
	/// </summary>
	public class VallevanConnection
	{
		public static readonly VallevanConnection Instance = new VallevanConnection();

		private IVallevanConnectionProvider m_Provider;

		internal IVallevanConnectionProvider Provider
		{
			get { return m_Provider ?? (m_Provider = ProviderLoader.Load<IVallevanConnectionProvider>(typeof(VallevanConnection).FullName)); }
		}

		public IDbConnection GetVallevanConnection()
		{
			return Provider.GetVallevanConnection();
		}

		public IDbConnection NewVallevanConnection()
		{
			return Provider.NewVallevanConnection();
		}

		public void ClearAllConnections()
		{
			Provider.ClearAllConnections();
		}
	}
}
