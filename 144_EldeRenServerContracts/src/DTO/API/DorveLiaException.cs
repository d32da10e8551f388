/*
 * Flattens an exception chain into the outer message plus one Error ServerMessage per inner
 * exception, outermost first. For example, outer O wrapping A wrapping B gives Message O and then
 * messages for A and B, each prefixed by ServerMessage.
 */
using System;
using System.Collections.Generic;

namespace EldeRen.Server.Contracts.DTO.API
{
	public class DorveLiaException
	{
		public string Message { get; set; }
		public List<ServerMessage> ServerMessages { get; set; }

		public DorveLiaException()
		{
		}

		public DorveLiaException(Exception ex)
		{
			this.Message = ex.Message;
			this.ServerMessages = new List<ServerMessage>();
			var inner = ex.InnerException;
			while (inner != null)
			{
				this.ServerMessages.Add(new ServerMessage(MessageType.Error, inner.Message));
				inner = inner.InnerException;
			}
		}

		public DorveLiaException(Exception ex, List<ServerMessage> serverMessages)
		{
			this.Message = ex.Message;
			// The given list is kept and appended to, so a null list throws as soon as any inner
			// exception exists.
			this.ServerMessages = serverMessages;
			var inner = ex.InnerException;
			while (inner != null)
			{
				this.ServerMessages.Add(new ServerMessage(MessageType.Error, inner.Message));
				inner = inner.InnerException;
			}
		}

		public DorveLiaException(string message, List<ServerMessage> serverMessages)
		{
			this.Message = message;
			this.ServerMessages = serverMessages;
		}
	}
}
