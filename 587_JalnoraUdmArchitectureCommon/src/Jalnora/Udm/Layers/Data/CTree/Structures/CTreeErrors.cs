namespace Jalnora.Udm.Layers.Data.CTree.Structures
{
	/// <summary>
	/// Return codes of the c-tree store calls; S_OK is success.
	/// </summary>
	public enum CTreeErrors
	{
		S_OK = 0,
		D_ERROR = -1
	}
}
