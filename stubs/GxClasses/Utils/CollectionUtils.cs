// Stand-in for GeneXus.Utils.CollectionUtils of GxClasses.dll, the runtime library of the
// generated programs: turns the lists of another module's objects into the plain lists that a
// collection's ExternalInstance takes and gives, and back.
using System;
using System.Collections;

namespace GeneXus.Utils
{
	public static class CollectionUtils
	{
		/// <summary>
		/// The items of the other module's list (of the given type) as a plain list; null stays null.
		/// </summary>
		public static IList ConvertToInternal(Type externalType, object externalList)
		{
			if (externalList == null)
				return null;
			return new ArrayList((ICollection)externalList);
		}

		/// <summary>
		/// The items of a plain list as a new list of the given type (a plain list as it is).
		/// </summary>
		public static object ConvertToExternal(Type externalType, object internalList)
		{
			if (internalList == null || externalType.IsInstanceOfType(internalList))
				return internalList;
			IList list = (IList)Activator.CreateInstance(externalType);
			foreach (object item in (IEnumerable)internalList)
				list.Add(item);
			return list;
		}
	}
}
