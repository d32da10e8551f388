namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Something that belongs to a model.
	/// </summary>
	public interface IModelable
	{
		KBModel Model { get; }
	}
}
