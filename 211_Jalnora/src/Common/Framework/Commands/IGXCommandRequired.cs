namespace Jalnora.Common.Framework.Commands
{
	/// <summary>
	/// Marks a command that a command filter must never leave out: it is not optional.
	/// </summary>
	public interface IGXCommandRequired
	{
	}
}
