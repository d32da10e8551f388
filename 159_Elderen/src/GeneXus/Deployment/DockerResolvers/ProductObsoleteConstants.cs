/*
 * Holds two boolean constants: OBSOLETE_FROM_18 set false and OBSOLETE_FROM_18_ERROR set true.
 */
namespace GeneXus.Deployment.DockerResolvers
{
	class ProductObsoleteConstants
	{
		public const bool OBSOLETE_FROM_18 = false;
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
