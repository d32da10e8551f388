/*
 * A collection of Role objects adding only a parameterless constructor.
 */
namespace GXflow.API
{
	public class RoleCollection : Collection<Role>
	{
		public RoleCollection()
		{
		}		
	}
}
