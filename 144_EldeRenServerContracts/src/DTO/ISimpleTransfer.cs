/*
 * Contract for a transfer of named, typed properties and server messages. Values go in through one
 * Add method per supported type and come back by name from GetProp.
 */
using System;
using System.Collections.Generic;

namespace EldeRen.Server.Contracts.DTO
{
    public interface ISimpleTransfer
	{
		IEnumerable<ITransferProp> Properties { get; }

		IEnumerable<IServerMessage> Messages { get; }

		void AddIntProp(string propertyName, int propertyValue);

		void AddLongProp(string propertyName, long propertyValue);

		void AddStringProp(string propertyName, string propertyValue);

		void AddGuidProp(string propertyName, Guid propertyValue);

		void AddBoolProp(string propertyName, bool propertyValue);

		void AddDateTimeProp(string propertyName, DateTime propertyValue);

		ITransferProp GetProp(string propertyName);

		void AddServerMessage(MessageType type, string message);
	}
}
