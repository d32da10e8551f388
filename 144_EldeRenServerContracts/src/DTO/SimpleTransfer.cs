/*
 * Implements the transfer contract over two public lists, one of TransferProp and one of
 * ServerMessage, which the interface exposes only as enumerables. Each Add method wraps a value in
 * its typed TransferProp subclass and appends it. GetProp and GetProperty look entries up by name,
 * and the extension methods cast the result to the typed interface the caller asks for.
 * FileTransfer adds a file stream on top.
 */
using System;
using System.Collections.Generic;
 
 

namespace EldeRen.Server.Contracts.DTO
{
	public static class SimpleTransferExtension
	{
		public static IIntProp GetIntProp(this ISimpleTransfer transfer, string propertyName)
		{
			return transfer.GetProp<IIntProp>(propertyName);
		}

		public static IStringProp GetStringProp(this ISimpleTransfer transfer, string propertyName)
		{
			return transfer.GetProp<IStringProp>(propertyName);
		}

		public static IGuidProp GetGuidProp(this ISimpleTransfer transfer, string propertyName)
		{
			return transfer.GetProp<IGuidProp>(propertyName);
		}

		public static IBoolProp GetBoolProp(this ISimpleTransfer transfer, string propertyName)
		{
			return transfer.GetProp<IBoolProp>(propertyName);
		}

		public static ILongProp GetLongProp(this ISimpleTransfer transfer, string propertyName)
		{
			return transfer.GetProp<ILongProp>(propertyName);
		}

		public static IDateTimeProp GetDateTimeProp(this ISimpleTransfer transfer, string propertyName)
		{
			return transfer.GetProp<IDateTimeProp>(propertyName);
		}

		private static TProp GetProp<TProp>(this ISimpleTransfer transfer, string propertyName)
			where TProp : ITransferProp
		{
			// A missing name yields null through the cast. A property whose class lacks the
			// requested interface throws InvalidCastException.
			return (TProp)transfer.GetProp(propertyName);
		}
	}
}
namespace EldeRen.Server.Contracts.DTO.API
{
	public class FileTransfer : SimpleTransfer, IFileTransfer
	{
		public System.IO.Stream FileByteStream { get; set; }
	}

	public class SimpleTransfer : ISimpleTransfer
	{
		public List<TransferProp> Properties { get; set; } = new List<TransferProp>();

		public List<ServerMessage> Messages { get; set; } = new List<ServerMessage>();

		IEnumerable<ITransferProp> ISimpleTransfer.Properties
		{
			get { return this.Properties; }
		}

		IEnumerable<IServerMessage> ISimpleTransfer.Messages
		{
			get { return this.Messages; }
		}

		public void AddServerMessage(MessageType type, string message)
		{
			this.Messages.Add(new ServerMessage(type, message));
		}

		public void AddBoolProp(string propertyName, bool propertyValue)
		{
			this.Properties.Add(new BoolProp(propertyName, propertyValue));
		}

		public void AddDateTimeProp(string propertyName, DateTime propertyValue)
		{
			// Throws for a non-UTC date other than MinValue or MaxValue, before anything is
			// appended.
			this.Properties.Add(new DateTimeProp(propertyName, propertyValue));
		}

		public void AddGuidProp(string propertyName, Guid propertyValue)
		{
			this.Properties.Add(new GuidProp(propertyName, propertyValue));
		}

		public void AddIntProp(string propertyName, int propertyValue)
		{
			// Names are not checked for duplicates, so a second add with the same name appends
			// another entry.
			this.Properties.Add(new IntProp(propertyName, propertyValue));
		}

		public void AddLongProp(string propertyName, long propertyValue)
		{
			this.Properties.Add(new LongProp(propertyName, propertyValue));
		}

		public void AddStringProp(string propertyName, string propertyValue)
		{
			this.Properties.Add(new StringProp(propertyName, propertyValue));
		}

		public ITransferProp GetProp(string propertyName)
		{
			return this.GetProperty(propertyName);
		}

		public TransferProp GetProperty(string propertyName)
		{
			// The match is exact and case-sensitive, and Find returns the first hit. After
			// AddIntProp("FileLength", 1) then AddIntProp("FileLength", 2), this returns the entry
			// with value 1. Absent names give null.
			return this.Properties.Find(property => (property.Name == propertyName));
		}
	}
}
