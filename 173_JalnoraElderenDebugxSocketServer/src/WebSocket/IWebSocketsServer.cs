/*
 * Declares the WCF server contract, a one-way Send that takes messages of any action, with
 * IClientContext as the duplex callback contract.
 */
using System;
using System.Collections.Concurrent;
using System.ServiceModel;
using System.ServiceModel.Channels;
using WebSocketSharp;

namespace Jalnora.Elderen.Debugx.SocketServer.WebSocket
{
	// Define a service contract.
	[ServiceContract(CallbackContract = typeof(IClientContext))]
	public interface IWebSocketsServer
	{
		[OperationContract(IsOneWay = true, Action = "*")]
		void Send(Message msg);
	}
}
