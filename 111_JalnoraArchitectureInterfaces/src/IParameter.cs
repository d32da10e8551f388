/*
 * One parameter of an ISignature: name, access, type text, length, decimals, and simple and
 * collection flags.
 */
namespace Jalnora.Architecture.Interfaces
{
	public interface IParameter
	{
		string Name { get; }
		string Access { get; }
		bool IsSimple { get; }
		string TypeString { get; }
		int Length { get; }
		int Decimals { get; }
		bool IsCollection { get; }
	}
}
