namespace GXKnowledgeBase
{
	/// <summary>
	/// Collection of GXFolder objects.
	/// </summary>
	public sealed class GXFolderList : GXObjectList
	{
		/// <summary>
		/// Gets or sets a Folder object by index.
		/// </summary>
		new public GXFolder this[int index]
		{
			// Throws InvalidCastException if a non-folder object was stored at that index through
			// the base list.
			get
			{
				return (GXFolder)base[index];
			}
			set
			{
				base[index] = value;
			}
		}
	}
}
