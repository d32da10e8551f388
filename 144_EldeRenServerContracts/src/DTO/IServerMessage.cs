/*
 * Read-only contract for a server message's text and MessageType.
 */
using System;

namespace EldeRen.Server.Contracts.DTO
{
	public interface IServerMessage
	{
		string Text { get; }
		MessageType Type { get; }
	}
}
