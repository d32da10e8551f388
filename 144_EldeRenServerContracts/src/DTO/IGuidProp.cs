using System;

// Written from its callers: the typed property that DTO.API.GuidProp implements and
// SimpleTransferExtension.GetGuidProp hands out.
namespace EldeRen.Server.Contracts.DTO
{
	public interface IGuidProp : ITransferProp<Guid>
	{
	}
}
