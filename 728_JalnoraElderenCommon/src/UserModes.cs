namespace Jalnora.Elderen.Common
{
	// Written from its callers (341's form and grid column resolvers compare the context's "UserMode"
	// int with it). The numbers are made for this build: 728's DesignTimeOnlyApplyResolver takes
	// UserMode 1 as design time, the visual (design) mode; the row and columns modes of a grid are in
	// no list of the tree.
	/// <summary>
	/// The modes a form or grid is edited in.
	/// </summary>
	public enum UserModes
	{
		Visual = 1,
		RowMode = 2,
		ColumnsMode = 3,
	}
}
