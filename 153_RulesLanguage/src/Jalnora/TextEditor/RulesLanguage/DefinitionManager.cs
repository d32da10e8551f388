/*
 * Fetches the members of a given PEMType from a typed definition. When the definition supports the
 * newer lookup, the name prefix is passed to it; otherwise the older lookup's results are filtered
 * by prefix here, ignoring case. Either way, deleted members and members not of type T are then
 * dropped.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;

namespace Jalnora.TextEditor.RulesLanguage
{
	class DefinitionManager
	{
    public static IEnumerable<T> GetPEM<T>(ITypedObjectInfo definition, PEMType pemType, string startingWith) where T : IMemberInfo
    {
      IEnumerable<IMemberInfo> pems;

      var definition2 = definition as ITypedObjectInfo2;
      if (definition2 != null)
      {
        pems = definition2.GetPEMsByType(pemType, PEMModifier.None, PEMFlags.Parsing, startingWith);
      }
      else
      {
        pems = definition.GetPEMsByType(pemType, PEMModifier.None);
        if (!string.IsNullOrEmpty(startingWith))
        {
          // Older ones, non Common API such as externals, their GetPEMsByType doesn't support the startingWith.
          // Let's filter it manually
          pems = pems.Where(member => member.Name.StartsWith(startingWith, StringComparison.InvariantCultureIgnoreCase));
        }
      }
      // Both branches feed this filter, so the deleted-status check and the cast to T apply
      // whichever lookup ran.
      return from member in pems
             where member.Status != MemberStatus.Deleted
             where member is T
             select (T)member;
    }

    public static IEnumerable<T> GetPEM<T>(ITypedObjectInfo definition, PEMType pemType) where T : IMemberInfo
    {
      // An empty prefix skips the manual name filter on the older lookup path.
      return GetPEM<T>(definition, pemType, "");
    }
	}
}
