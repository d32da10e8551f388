/*
 * Stores per-object rule exemptions as object references whose metadata lists the exempt rule
 * codes. Add registers a reference once and replaces its code list. Filter(obj, ruleId) tells Scan
 * to skip a rule only when the object is listed and that code is in its list, so an object listed
 * with an empty code list is still scanned.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Seh;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Tracing;
using Jalnora.Common.Helpers.IO;
using System.Linq;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Framework;
using GeneXus.SecurityScanner.Common.Types;

namespace GeneXus.SecurityScanner.Common.Services
{
    public class WhiteList
    {
        private readonly KBObjectReferenceCollectionWithMetadata<WhiteListRulesIds> whiteList;

        public WhiteList() : this(null)
        {

        }

        Dictionary<EntityKey, bool> keys = new Dictionary<EntityKey, bool>();

        /// <summary>
        /// A null collection is replaced with an empty one, so the filters never see null.
        /// </summary>
        public WhiteList(KBObjectReferenceCollectionWithMetadata<WhiteListRulesIds> data)
        {
            whiteList = data;
            if (data == null)
                whiteList = new KBObjectReferenceCollectionWithMetadata<WhiteListRulesIds>();
        }
        /// <summary>
        /// Applies the white list to the kb object. Returns true if the object is whitelisted.  
        /// </summary>
        internal bool Filter(KBObject obj)
        {
            return keys.ContainsKey(obj.Key);
        }

        public void Add(KBObjectReference refObj, List<SecurityRule> exceptions)
        {
            if (!whiteList.KBObjects.KBObjectReferences.Contains(refObj))
            {
                whiteList.KBObjects.Add(refObj);
            }

            // Replaces any earlier code list for the reference rather than merging with it.
            whiteList.Metadata[refObj] = new WhiteListRulesIds(exceptions.Select(rule => { return rule.Code; }));

        }

        internal bool Filter(KBObject obj, int ruleId)
        {
            KBObjectReference objRef = new KBObjectReference(obj);

            return whiteList.KBObjects.KBObjectReferences.Contains(objRef) && whiteList.Metadata[objRef].Exists((key) => { return key == ruleId; });
        }
    }
}
