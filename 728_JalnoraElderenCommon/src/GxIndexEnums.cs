namespace Jalnora.Elderen.Common
{
    /// <summary>
    /// Descending is 0, so default(IndexOrder) is Descending.
    /// </summary>
    public enum IndexOrder
    {
        Descending = 0,
        Ascending = 1
    }

    /// <summary>
    /// Distinguishes indexes that are created automatically from those defined by the user.
    /// </summary>
    public enum IndexSource
    {
        Automatic = 1,
        User = 2
    }

    public enum IndexType
    {
        Unique = 1,
        Duplicate = 2,
        NoDuplicate = 3
    }
	
	/// <summary>
	/// Values start at 1 and should keep their numbers.
	/// </summary>
	public enum AttributeClass
    {
        PRIMARY = 1,
		SECONDARY = 2,
        INFERRED = 3,
        VERTICAL = 4,
		HORIZONTAL = 5,
		// Named by 691's QueryElement (another version, where a domain could stand as an
		// attribute); no attribute of this version has it.
		Domain = 6,
		// Named by 706's FilterExpressionResolvers (another version); no attribute of this
		// version has it.
		Sdt = 7,
    }
}
