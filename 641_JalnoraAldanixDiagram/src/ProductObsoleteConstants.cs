/*
 * Holds two boolean constants, which C# copies into any code that reads them.
 */
namespace Jalnora.Aldanix.Diagram
{
	class ProductObsoleteConstants
	{
        public const bool OBSOLETE_FROM_18 = false;
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }
}
