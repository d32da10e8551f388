/*
 * Exposes an Exclude flag used in dependency validation.
 */
namespace Jalnora.Architecture.Common.Packages
{
	public interface IKBObjectDependencyValidator
	{
		bool Exclude { get; }
	}
}
