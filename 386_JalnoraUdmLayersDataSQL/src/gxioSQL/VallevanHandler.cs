using Vallevan.Data;

namespace gxioSQL
{
	/// <summary>
	/// The library's DBMS handler slot: every call goes to the configured handler provider.
	/// </summary>
	public class VallevanHandler
	{
		public static readonly VallevanHandler Instance = new VallevanHandler();

		private IVallevanHandlerProvider m_Provider;

		private IVallevanHandlerProvider Provider
		{
			get { return m_Provider ?? (m_Provider = ProviderLoader.Load<IVallevanHandlerProvider>(typeof(VallevanHandler).FullName)); }
		}

		public SQLVersion Version
		{
			get { return VallevanConnection.Instance.Provider.Version; }
		}

		public IDbmsHandler GetVallevanHandler()
		{
			return Provider.GetVallevanHandler();
		}

		public IDbmsHandler GetNewVallevanHandler()
		{
			return Provider.GetNewVallevanHandler();
		}

		public bool RemoveHandler()
		{
			return Provider.RemoveHandler();
		}

		public void ClearHandlers()
		{
			Provider.ClearHandlers();
		}
	}
}
