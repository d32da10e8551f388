/*
 * Declares a WCF channel contract for a client, plus an internal interface for whatever owns a
 * WebSocket connection.
 */
using System;
using System.ServiceModel.Channels;
using System.ServiceModel;
using WebSocketSharp;

namespace Jalnora.Elderen.Debugx.SocketServer.WebSocket
{
	// Define a service contract.
	[ServiceContract]
	public interface IClientContext : IChannel
	{
		/// <summary>
		/// Action "*" sends every incoming action to this method, and one-way means no reply
		/// message is returned.
		/// </summary>
		[OperationContract(IsOneWay = true, Action = "*")]
		void Send(Message msg);
	}

	internal interface IClientContextOwner
	{
		WebSocketState State { get; }
		string ID { get; }
		void Close();
		void InternalSend(string msg);
	}
}
