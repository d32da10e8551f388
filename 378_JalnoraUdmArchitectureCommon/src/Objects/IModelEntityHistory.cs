namespace Jalnora.Udm.Architecture.Common.Objects
{
	using Jalnora.Udm.Architecture.Common.Keys;
	using System;

	/// <summary>
	/// One history entry of an entity in a model: when it changed and which entity version it left.
	/// </summary>
	public interface IModelEntityHistory
	{
		int HistoryEntryId { get; set; }

		UdmModelKey UdmModelKey { get; }

		UdmEntityKey UdmEntityKey { get; }

		IUdmModel UdmModel { get; set; }

		IUdmEntity UdmEntity { get; set; }

		DateTime Timestamp { get; }

		int EntityVersionId { get; }
	}
}
