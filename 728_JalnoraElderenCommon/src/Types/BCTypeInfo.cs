/*
 * Presents a transaction as a structured, non-collection type whose members come from the root
 * level of the transaction's structure. A by-name member lookup first yields the matching root
 * attribute and any root sub-level with that name, then the members found by the inherited
 * collection and data type lookup. A prefix search filters the inherited full member list.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Datatypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Common.Objects;
using System.Linq;

namespace Jalnora.Elderen.Common.Types
{
    public class BCTypeInfo : StructuredTypeInfo, ITypedObjectInfo2
    {
        private readonly Transaction m_Trn;
        public BCTypeInfo(Transaction trn)
            : base(trn, new StructureTypeReference(trn.Type, trn.Id), trn.Name)
        {
            m_Trn = trn;

            IsCollection = false;
            // The transaction's root level is stored in the inherited m_Item field.
            m_Item = trn.Structure.Root;
        }

        protected override eDBType GetInfoType()
        {
            return eDBType.GX_BUSCOMP;
        }

        public IEnumerable<IMemberInfo> GetMemberInfo(PEMType type, PEMModifier modifier, PEMFlags flags, string memberName)
        {
            // The structure is searched only for Field or Undefined lookups; other member kinds go
            // straight to the inherited lookup below.
            if (type == PEMType.Field || type == PEMType.Undefined)
            {
                TransactionLevel struc = m_Trn.Structure.Root;
                var member = struc.GetAttribute(memberName);
                if (member != null)
                    yield return new StructuredMemberInfo(m_Trn.Module, null, member);

                // Only the root's direct sub-levels are checked, and names are lowercased on both
                // sides, so "lines" matches a level named "Lines".
                foreach (TransactionLevel l in struc.Levels)
                    if (l.Name.ToLower() == memberName.ToLower())
                        yield return new BCLevelMemberInfo(l);
            }
            // This runs for every member type, after any structure matches.
            foreach (IMemberInfo member in GetFilterdCollectionAndDataTypePEM(type, modifier, memberName))
                yield return member;
        }

        public bool SupportSeek()
        {
            return true;
        }

        public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags, string startingWith)
        {
            IEnumerable<IMemberInfo> members = GetPEMsByType(type, modifier, flags);
            // A null or empty prefix returns the unfiltered list; otherwise "cu" keeps members
            // such as "Customer", ignoring case.
            if (!string.IsNullOrEmpty(startingWith))
            {
                members = members.Where(member => member.Name.StartsWith(startingWith, System.StringComparison.InvariantCultureIgnoreCase));
            }
            return members;
        }
    }
}
