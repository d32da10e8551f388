namespace Jalnora.Architecture.Common.Packages
{
	/// <summary>
	/// A part type provider that a part descriptor may ask for the part's values.
	/// </summary>
	public interface IObjectPartTypeProvider2 : IObjectPartTypeProvider
	{
	}
}
