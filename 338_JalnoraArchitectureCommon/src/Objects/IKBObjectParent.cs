namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// An object that can hold other objects (a folder or a module).
	/// </summary>
	public interface IKBObjectParent : IKBObject
	{
		Module Module { get; }
	}
}
