/*
 * Selects Local or Remote; Local, value zero, is the default.
 */
namespace GXflow.Protection.DCOM
{
	public enum ConfigType
	{
		Local,
		Remote
	}
}
