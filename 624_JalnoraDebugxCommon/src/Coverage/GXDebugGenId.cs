namespace Jalnora.Debugx.Common.Coverage
{
	/// <summary>
	/// Byte-backed generator ids: CSHARP is 1, JAVA is 2, and INVALID is 15.
	/// </summary>
	public enum GXDebugGenId : byte
	{
		CSHARP = 1,
		JAVA,
		INVALID = 15
	}
}
