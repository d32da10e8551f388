/*
 * Selects File or EventLog; File, value zero, is the default.
 */
namespace GXflow.Protection.DCOM
{
	public enum LogType
	{
		File,
		EventLog
	}
}
