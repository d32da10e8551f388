/// <summary>
/// Tracks attribute ids marked as in no group for one model id at a time; calling UseSubtypeInfo
/// with a different id clears all marks, and unmarked ids may be in a group.
/// </summary>
internal class CacheSubtypeOf
{
	private static System.Collections.Generic.Dictionary<int,int> NotInAnyGroup = new System.Collections.Generic.Dictionary<int,int>();
	private static int ModelId = 0;

	public static void UseSubtypeInfo(int modelId)
	{
		if (ModelId != modelId)
		{
			NotInAnyGroup.Clear();
			ModelId = modelId;
		}
	}

	public static bool MayBeInGroup(int attriId)
	{
		return !NotInAnyGroup.ContainsKey(attriId) ;
	}

	public static void SetNotInAnyGroup(int attriId)
	{
		NotInAnyGroup [attriId] = 1 ;
	}
}
