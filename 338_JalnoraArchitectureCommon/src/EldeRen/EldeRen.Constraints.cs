/*
 * Keeps static counters, type GUID lists and product fields for the EldeRen code, but each method
 * returns a fixed value or does nothing: CheckRequirements reports zero objects and zero
 * attributes, CheckHasPermission returns true, every object type counts as ignored, and the throw
 * helpers and SetProductInfo have empty bodies.
 */
using System;
using System.Collections.Generic;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.Protection;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;

namespace EldeRen
{
    internal static class ProductConstraints
    {
        /// <summary>
        /// Nothing in this class assigns maxAttCount or maxObjCount, so MAX_ATT_COUNT and
        /// MAX_OBJ_COUNT read the int default of zero.
        /// </summary>
        private static int maxAttCount;
        private static int maxObjCount;

        internal static readonly Guid ATT_GUID = new Guid("c22f7b27-10b6-424b-aa6b-b6a5c0e8beda");
        private static readonly Guid TK_GUID = new Guid("d5403ff7-7ca2-46de-a900-b80d39f797e0");
        private static readonly Guid PRC_GUID = new Guid("fda8e072-979a-4da6-b3f2-d8bc6a0b04b1");
        private static readonly Guid PRV_GUID = KBObjectClasses.Module;

        private static readonly IList<Guid> COMPLETE_GUID_LIST = new Guid[] { ATT_GUID, TK_GUID, PRC_GUID, PRV_GUID };
        /// <summary>
        /// FREE_GUID_LIST holds the same types as COMPLETE_GUID_LIST except ATT_GUID.
        /// </summary>
        private static readonly IList<Guid> FREE_GUID_LIST = new Guid[] { TK_GUID, PRC_GUID, PRV_GUID};

        internal static LicenseKeyCallback licenseKeyCallback;

        private static bool hasPermission = false;
        private static byte? prod_c = null;
        private static byte? prod_e = null;

        internal static int MAX_ATT_COUNT { get { return maxAttCount; } }
        internal static int MAX_OBJ_COUNT { get { return maxObjCount; } }

        /// <summary>
        /// For callers that don't need the counts: it forwards to the out overload and discards
        /// both values.
        /// </summary>
        internal static void CheckRequirements(Model model)
        {
              int nObjs, nAtts;
              CheckRequirements(model, out nObjs, out nAtts);
        }
        
        /// <summary>
        /// Both counts are set to zero, as out parameters must be before returning, and the model
        /// is never read.
        /// </summary>
        internal static void CheckRequirements(Model model, out int nObjs, out int nAtts)
        {
          nObjs = 0; 
          nAtts = 0; 
        }

        private static bool CheckHasPermission()
        {
         return true;
        }

        /// <summary>
        /// Returns null and sets k to null, whatever c and e are.
        /// </summary>
        private static String MakeupCheckProd(byte c, byte e, out KeyInfo k)
        {
          k = null;
          return null;
        }

        /// <summary>
        /// Returns true for every objType.
        /// </summary>
        internal static bool IsIgnoredObject(Guid objType)
        {
           return true;
        }

        internal static void ThrowAttMaxException()
        {
        }
        
        internal static void ThrowObjMaxException()
        {
        }      

        internal static void SetProductInfo(Dictionary<string, object> info)
        {
        }
    }
}
