namespace GridModels
{
	/// <summary>
	/// What LayoutGrid keeps for one row, beside its name; written from its calls (made on first
	/// use, copied onto the row below when rows shift down). No file gives what a row holds, so it
	/// holds nothing and CopyFrom has nothing to copy.
	/// </summary>
	public class GridRowInfo
	{
		public void CopyFrom(GridRowInfo other)
		{
		}
	}
}
