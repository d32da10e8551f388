/*
 * Knowledge-base queries: whether a name exists with a given layout type, plus collecting reserved
 * theme and object names.
 */
using DesignFileReader.Visitors;
using System.Collections.Generic;

namespace DesignFileReader
{
	public interface IKBModelProxy
	{
		bool ExistsInKBWithType(string name, ContainerVisitor.ObjectLayout type);
		void AddReservedThemesNames(Dictionary<string, List<string>> reservedNames, bool isDesignSystem, bool isForWeb, string theme);
		void AddReservedObjectNames(HashSet<string> reservedNames);
	}
}
