using System;

// Written from its callers: the typed property that DTO.API.IntProp implements and
// SimpleTransferExtension.GetIntProp hands out.
namespace EldeRen.Server.Contracts.DTO
{
	public interface IIntProp : ITransferProp<int>
	{
	}
}
