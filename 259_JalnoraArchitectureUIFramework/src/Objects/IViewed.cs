namespace Jalnora.Architecture.UI.Framework.Objects
{
	/// <summary>
	/// A document part as its editor views it: the data the editor shows and edits.
	/// </summary>
	public interface IViewed
	{
		object GetData();
	}
}
