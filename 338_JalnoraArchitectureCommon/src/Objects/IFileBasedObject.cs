/*
 * Marks an object that is backed by a file and exposes that file's path.
 */
namespace Jalnora.Architecture.Common.Objects
{
	public interface IFileBasedObject
	{
		string FilePath { get; }
	}
}
