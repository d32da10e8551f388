namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// A data type with its content, size, sign and collection flag (members in IGenexusType, its
	/// older name).
	/// </summary>
	public interface IElderenType : IGenexusType
	{
	}
}
