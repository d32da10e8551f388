/*
 * Server message whose text gets the "EldeRen Server: " prefix from both public constructors.
 */
using System;

namespace EldeRen.Server.Contracts.DTO.API
{
	public class ServerMessage : IServerMessage
	{
		public string Text { get; set; }

		public MessageType Type { get; set; }

		[Obsolete("The parameterless constructor is for internal (async calls) only", true)]
		public ServerMessage()
		{
		}

		public ServerMessage(MessageType type, string message)
		{
			this.Type = type;
			this.Text = "EldeRen Server: " + message;
		}

		public ServerMessage(int type, string message)
		{
			// Enum.ToObject does not validate, so an undefined int is stored as that number.
			this.Type = (MessageType)Enum.ToObject(typeof(MessageType), type);
			this.Text = "EldeRen Server: " + message;
		}
	}
}
