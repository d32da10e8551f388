/*
 * Defines the two channel kinds and the abstract base for per-request server arguments. The base
 * keeps the raw message text, which only code in this assembly can set, through SetStringData.
 */
namespace Jalnora.Elderen.Debugx.SocketServer
{
	public enum ChannelType
	{
		Http,
		WebSocket
	}

	internal interface IClientIDProvider
	{
		string ID { get; }
	}

	public abstract class ServerArgs
	{
		private string StrData = string.Empty;
		public abstract bool GZip{ get; }
		public abstract string ID{ get; }
		public abstract bool IsAlive{ get; }
		public abstract ChannelType ChannelCtype { get; }
		public abstract string GetProperty(string name);
		public abstract string GetInnerMessage();
		public ServerArgs()
		{
		}
		internal void SetStringData(string data)
		{
			StrData = data;
		}
		public string StringData
		{
			get
			{
				return StrData;
			}
		}
	}
}
