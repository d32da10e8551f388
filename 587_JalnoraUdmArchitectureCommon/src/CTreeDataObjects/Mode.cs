namespace Jalnora.Udm.Architecture.Common.CTreeDataObjects
{
	/// <summary>
	/// State of a data object; a new one starts as INSERT, not yet stored.
	/// </summary>
	public enum Mode
	{
		INSERT
	}
}
