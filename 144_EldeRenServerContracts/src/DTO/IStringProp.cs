using System;

// Written from its callers: the typed property that DTO.API.StringProp implements and
// SimpleTransferExtension.GetStringProp hands out.
namespace EldeRen.Server.Contracts.DTO
{
	public interface IStringProp : ITransferProp<string>
	{
	}
}
