/*
 * Contract for objects that report the Error left by their last operation.
 */
namespace GXflow.API
{
	public interface IError
	{
		Error Error { get; }
	}
}
