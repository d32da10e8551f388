/*
 * Base classes for a named property that reports its class name, with a generic form that adds a
 * typed Value.
 */
using System;

namespace EldeRen.Server.Contracts.DTO.API
{
	public abstract class TransferProp : ITransferProp
	{
		public string Name { get; set; }

		public string Type
		{
			// Returns the runtime class name, e.g. "IntProp", which TransferPropDTOConverter reads
			// back as the discriminator.
			get { return GetType().Name; }
		}

		protected TransferProp()
		{
		}
	}

	public abstract class TransferProp<T> : TransferProp
	{
		public T Value { get; set; }

		protected TransferProp(string name, T value)
		{
			Name = name;
			Value = value;
		}

		protected TransferProp()
		{
		}

		public override string ToString()
		{
			return this.Value.ToString();
		}
	}
}
