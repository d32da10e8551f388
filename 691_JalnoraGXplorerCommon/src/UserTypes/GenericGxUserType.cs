/*
 * Declares a GxUserType subclass that adds no members; its constructors ignore their context.
 */
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.GXplorer.Common.UserTypes
{
	public class GenericGxUserType: GxUserType
	{
		public GenericGxUserType()
		{
		}
	
		public GenericGxUserType(IGxContext context)
		{
		}
	}
}
