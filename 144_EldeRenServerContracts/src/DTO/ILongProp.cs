using System;

// Written from its callers: the typed property that DTO.API.LongProp implements and
// SimpleTransferExtension.GetLongProp hands out.
namespace EldeRen.Server.Contracts.DTO
{
	public interface ILongProp : ITransferProp<long>
	{
	}
}
