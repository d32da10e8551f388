namespace Jalnora.Common.Location
{
	/// <summary>
	/// A place an output message points to (a text line, a URL, a context, ...). Its ToString is
	/// the text shown for it.
	/// </summary>
	public interface IPosition
	{
	}
}
