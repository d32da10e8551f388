namespace Jalnora.Architecture.Common.Factories
{
	/// <summary>
	/// The replaceable factory that PackageFactories hands out.
	/// </summary>
	public interface IPackageFactories
	{
	}
}
