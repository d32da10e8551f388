using System;

// Written from its callers: the typed property that DTO.API.DateTimeProp implements and
// SimpleTransferExtension.GetDateTimeProp hands out.
namespace EldeRen.Server.Contracts.DTO
{
	public interface IDateTimeProp : ITransferProp<DateTime>
	{
	}
}
