namespace GXKnowledgeBase
{
	/// <summary>
	/// Collection of GXSubtypeGroup objects.
	/// </summary>
	public  class  GXSubtypeGroupList: GXObjectList
	{
    /// <summary>
    /// Gets or sets a SubtypeGroup object by index.
    /// </summary>
    new public GXSubtypeGroup this[int index]
    {
      // Throws InvalidCastException if the element at that index is not a GXSubtypeGroup.
      get
      {
        return (GXSubtypeGroup)base[index];
      }
      set
      {
        base[index] = value;
      }
    }
	}
}
