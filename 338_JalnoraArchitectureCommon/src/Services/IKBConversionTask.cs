/*
 * A conversion task described by an id and a text.
 */
namespace Jalnora.Architecture.Common.Services
{
	public interface IKBConversionTask
	{
		int ID { get; }
		string Description { get; }
	}
}
