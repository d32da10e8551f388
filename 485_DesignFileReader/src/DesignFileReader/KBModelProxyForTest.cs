/*
 * Implements IKBModelProxy with fixed answers, so code under test never queries a real knowledge
 * base.
 */
using DesignFileReader.Visitors;
using System.Collections.Generic;

namespace DesignFileReader
{
    public class KBModelProxyForTest : IKBModelProxy
    {
		public bool ExistsInKBWithType(string name, ContainerVisitor.ObjectLayout type)
		{
			// Only the Image layout is reported as already existing, whatever the name; every
			// other layout is reported as absent.
			if (type == ContainerVisitor.ObjectLayout.Image)
				return true;
			return false;
		}

		/// <summary>
		/// Both reserved-name methods leave the collections they receive unchanged.
		/// </summary>
		public void AddReservedThemesNames(Dictionary<string, List<string>> reservedNames, bool isDesignSystem, bool isForWeb, string theme)
		{
			
		}

		public void AddReservedObjectNames(HashSet<string> reservedNames)
		{
			
		}
    }
}
