namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Clears cached model objects.
	/// </summary>
	public interface IKBModelObjectsCacheConfiguration
	{
		void ResetCaches();
	}
}
