/*
 * Named-property contract, with a generic form adding a settable typed Value.
 */
namespace EldeRen.Server.Contracts.DTO
{
	public interface ITransferProp
	{
		string Name { get; set; }
	}

	public interface ITransferProp<T> : ITransferProp
	{
		T Value { get; set; }
	}
}
