using System;

// Written from its callers: the typed property that DTO.API.BoolProp implements and
// SimpleTransferExtension.GetBoolProp hands out.
namespace EldeRen.Server.Contracts.DTO
{
	public interface IBoolProp : ITransferProp<bool>
	{
	}
}
