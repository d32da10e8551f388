namespace Jalnora.Debugx.Common.Coverage
{
	/// <summary>
	/// Byte codes 0 to 3, with MASK_BITS equal to PGM_INFO.
	/// </summary>
	public enum GXDebugMsgCode : byte
	{
		INITIALIZE,
		OBJ_CLEANUP,
		EXIT,
		PGM_INFO,
		/// <summary>
		/// A value of 3 covers the two low bits, which hold codes 0 to 3.
		/// </summary>
		MASK_BITS = 3
	}
}
