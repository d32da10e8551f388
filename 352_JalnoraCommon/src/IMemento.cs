namespace Jalnora.Common
{
	/// <summary>
	/// A saved state of an object that can be put back, for example when a transaction rolls back.
	/// </summary>
	public interface IMemento
	{
		void Restore();
	}
}
