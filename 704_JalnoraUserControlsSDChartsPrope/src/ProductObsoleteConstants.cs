/*
 * Holds two boolean compile-time constants, one false, one true.
 */
namespace Jalnora.UserControls.SDCharts.PropertiesResolvers
{
class ProductObsoleteConstants
    {
    public const bool OBSOLETE_FROM_18 = false; 
	public const bool OBSOLETE_FROM_18_ERROR = true; 
   }
}
