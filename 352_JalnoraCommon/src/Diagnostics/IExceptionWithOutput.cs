namespace Jalnora.Common.Diagnostics
{
	/// <summary>
	/// An exception that carries the output messages behind it.
	/// </summary>
	public interface IExceptionWithOutput
	{
		IOutputMessages Output { get; }
	}
}
