namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Result of opening a knowledge base; any value other than Normal needs handling first.
	/// </summary>
	public enum KBOpenStatus
	{
		Normal,
		ReorganizationNeeded,
		UnknownSchema,
		NewGXVersion,
		OldGXVersion,
		LastGXDifferentPath,
		LastGXDifferentVersion,
		LastGXUnknownVersion
	}

	/// <summary>
	/// Action performed on an object: reading a part or reading its properties.
	/// </summary>
	public enum KBObjectActionType
	{
		ReadPart,
		ReadProperties,
		/// <summary>The name callers give the action after the properties are read.</summary>
		AfterRead = ReadProperties,
	}
}
