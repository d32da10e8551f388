namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// What the generation of an object knows about it: here, which conditional compilation
	/// variables are defined for it.
	/// </summary>
	public interface IObjectServices
	{
		bool IsDefined(string macro);
	}
}
