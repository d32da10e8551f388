/*
 * Arguments of an interactive conversion request: the response, an id, a message and a settable
 * Tag.
 */
namespace Jalnora.Architecture.Common.Services
{
	public interface IKBConversionInteractiveArgs
	{
		InteractiveResponse Response { get; }

		int Id { get; }

		string Message { get; }

		object Tag { get; set; }
	}
}
