namespace EldeRen.Server.Services.Managers
{
	/// <summary>
	/// Helper Class to set the current state of the current ongoing business component operation.
	/// By doing it in this way, we can save data without instantiating a new BusinessComponentModel.
	/// </summary>
	public class StateHelper
	{
		private bool m_Active;

		public StateHelper(ServerOutputListener listener)
		{
			Active = true;
			Listener = listener;
		}

		/// <summary>
		/// Points if the operation was requested to be cancelled.
		/// </summary>
		public bool Cancel { get; set; }

		/// <summary>
		/// Indicates if the operation is active. When set to false, the listener's buffered messages are released.
		/// </summary>
		public bool Active
		{
			get
			{
				return m_Active;
			}

			// Setting false flushes the listener's buffered messages, so Listener must be non-null
			// by then.
			set
			{
				m_Active = value;
				if (!m_Active)
				{
					Listener.ReleaseBufferedMessage();
				}
			}
		}
		/// <summary>
		/// This is the listener for EldeRen warnings while commiting
		/// </summary>
		public ServerOutputListener Listener { get; set; }
	}
}
