namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Marks a part that belongs to a model rather than to an object.
	/// </summary>
	public interface IKBModelPart
	{
	}
}
