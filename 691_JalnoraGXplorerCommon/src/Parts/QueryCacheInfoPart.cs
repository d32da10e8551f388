/*
 * Declares a hidden virtual part of a KB object, identified by its class Guid, whose Name always
 * reads "CacheInfo"; assigning Name has no effect.
 */
using System;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.GXplorer.Common.Parts
{
    [Guid("6FE2C43A-88E7-4f03-B905-728F8991A18E")]
    [KBObjectPartDescriptor("CacheInfo", Visible = false)]
    public class QueryCacheInfoPart : VirtualKBObjectPart
    {
        public QueryCacheInfoPart(KBObject kbObject)
            : base(kbObject, typeof(QueryCacheInfoPart).GUID)
        {
        }

        public override string Name
        {
            get
            {
                return "CacheInfo";
            }
            set
            {
                // nothing
            }
        }
    }
}
