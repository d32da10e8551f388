/*
 * Read-write source text of an object.
 */
namespace Jalnora.Architecture.Common.Objects
{
	public interface ISource
	{
		string Source { get; set; }
	}
}
