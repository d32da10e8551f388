namespace GXKnowledgeBase
{
	/// <summary>
	/// Information about a folder.
	/// </summary>
	public sealed class GXFolder : GXObject
	{
		GXObjectList m_Objects;
		GXFolderList m_Subfolders;
		internal GXFolder(int model, int id, string name)
			: base(model, GXClass.Folder, id, name)
		{
		}
		/// <summary>
		/// Gets the folder's id.
		/// </summary>
		[System.Obsolete("This property will be eliminated. Use 'Folder.Id' instead.")]
		public int ParentFolder
		{
			// Returns the id of the containing folder, not of this folder.
			get { return this.Folder.Id; }
		}
		/// <summary>
		/// Gets the objects contained in the folder.
		/// </summary>
		public GXObjectList Objects
		{
			// Loaded once on first access and cached; later changes in the store are not seen by
			// this instance.
			get
			{
				if (m_Objects == null)
				{
					m_Objects = KnowledgeBase.KB.ObjectLookup.GetObjectsInFolder(Model, this.Id);
				}
				return m_Objects;
			}
		}
		/// <summary>
		/// Gets the sub-folders contained in the folder.
		/// </summary>		
		public GXFolderList Subfolders
		{
			get
			{
				if (m_Subfolders == null)
				{
					// The list is assigned before loading, so a failed load leaves a partly
					// filled, cached list.
					m_Subfolders = new GXFolderList();
					KnowledgeBase.KB.ObjectLookup.LoadObjectsOfClassInFolder(m_Subfolders, Model, GXClass.Folder, this.Id);
				}
				return m_Subfolders;
			}
		}
	}
}
