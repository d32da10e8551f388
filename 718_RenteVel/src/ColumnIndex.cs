namespace RenteVel
{
	/// <summary>
	/// Subitem positions of a list view item, in the order ValmeTo fills them: the product version,
	/// then the folder path.
	/// </summary>
	enum ColumnIndex
	{
		ProductVersion = 0,

		Path = 1,
	}
}
