namespace Jalnora.Elderen.Common.Objects
{
	// Written from its callers (341's HTMLATT link target resolver compares the PROP_BLOB_DISPLAY int property with it). The numbers are made for this build (nothing in the tree gives them).
	/// <summary>
	/// How a blob attribute is shown on a web form.
	/// </summary>
	public enum eBlobDisplay
	{
		Image = 0,
		NotImage = 1,
	}
}
