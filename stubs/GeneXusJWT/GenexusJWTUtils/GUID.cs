// Stand-in for GeneXusJWT.GenexusJWTUtils.GUID of GeneXusJWT.dll: the GUID maker (GUIDObject) under
// its older name.
namespace GeneXusJWT.GenexusJWTUtils
{
	public class GUID : GenexusComons.GUIDObject
	{
	}
}
