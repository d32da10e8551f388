using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Architecture.BL.Framework.Packages
{
	/// <summary>
	/// Marks a package that runs in the business-logic layer; package choosers admit it by type.
	/// </summary>
	public interface IGxPackageBL : IGxPackage
	{
	}
}
