namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Something that belongs to an object.
	/// </summary>
	public interface IKBObjectMember
	{
		KBObject KBObject { get; }
	}
}
