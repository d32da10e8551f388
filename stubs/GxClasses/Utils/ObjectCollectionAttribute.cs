// Stand-in for GeneXus.Utils.ObjectCollectionAttribute of GxClasses.dll, the runtime library of
// the generated programs: names the item type of a collection field.
using System;

namespace GeneXus.Utils
{
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public class ObjectCollectionAttribute : Attribute
	{
		public Type ItemType { get; set; }
	}
}
