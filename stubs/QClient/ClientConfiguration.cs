// Stand-in for QClient.ClientConfiguration of QClient.dll, the web IDE's build queue server client:
// the one configuration, holding the queue server's Uri. There is no queue client here to save it
// for, so SaveConfig only keeps the Uri that was set.
namespace QClient
{
	public class ClientConfiguration
	{
		public static ClientConfiguration Instance { get; } = new ClientConfiguration();

		string m_savedUri;

		public string Uri { get; set; }

		/// <summary>Keeps the Uri set (no queue client reads it here).</summary>
		public void SaveConfig()
		{
			m_savedUri = Uri;
		}
	}
}
