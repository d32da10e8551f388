using Jalnora.Common.Framework.Commands;

namespace Jalnora.Elderen.Common.Commands
{
	/// <summary>
	/// Checks, before generation, that the iOS output folder holds no sources of the other language.
	/// </summary>
	public interface ICheckIOSGeneratorCommand : IGxCommand
	{
	}
}
