/*
 * Enforces trial-version caps on a model: more than 90 attributes, or more than 190 objects once
 * the two ignored object types are subtracted, raises a TrialException. Callers pass per-type
 * counts and a total object count, and that total is reduced in place.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Objects;

namespace Elderen.Trial
{
	internal static class ProductConstraints
	{
		internal const int MAX_ATT_COUNT = 90;
		internal const int MAX_OBJ_COUNT = 190; 
		public static readonly Guid ATT_GUID = Guid.Parse("ADBB33C9-0906-4971-833C-998DE27E0676");
		public static readonly Guid EXO_GUID = Guid.Parse("C163E562-42C6-4158-AD83-5B21A14CF30E");
		public static readonly Guid SDT_GUID = Guid.Parse("447527B5-9210-4523-898B-5DCCB17BE60A");
        public static readonly List<Guid> COUNT_OBJ_LST = new List<Guid> { ATT_GUID, EXO_GUID, SDT_GUID };
		 
		internal static void CheckObjectsLimitations(Dictionary<Guid, int> objCountByType, ref int nObjs)
        {
            int nAtts;
            // The attribute count is discarded for callers that only need the check.
            CheckObjectsLimitations(objCountByType, ref nObjs, out nAtts);
        }
		internal static void CheckObjectsLimitations(Dictionary<Guid, int> objCountByType, ref int nObjs, out int nAtts)
        {
            // A missing key leaves nAtts at 0, so a model with no attributes passes.
            objCountByType.TryGetValue(ATT_GUID, out nAtts);
            if (nAtts > MAX_ATT_COUNT)
                ThrowAttMaxException();

            foreach (var extraObjGuid in new Guid[]{EXO_GUID, SDT_GUID})
            {
                int extraCount;
                objCountByType.TryGetValue(extraObjGuid, out extraCount);
                // This also changes the caller's total: 200 objects with 5 and 10 of the ignored
                // types become 185, which is under the cap.
                nObjs -= extraCount;
            }
            if (nObjs > MAX_OBJ_COUNT)
                ThrowObjMaxException();
		}

        /// <summary>
        /// These are the same two types that the count check subtracts.
        /// </summary>
        internal static bool IsIgnoredObject(Guid objType)
        {
            return EXO_GUID.Equals(objType) || SDT_GUID.Equals(objType);
        }

        internal static void ThrowAttMaxException()
        {
            throw new TrialException(string.Format("Trial version supports only {0} attributes", MAX_ATT_COUNT));
        }
        internal static void ThrowObjMaxException()
        {
            throw new TrialException(string.Format("Trial version supports only {0} objects", MAX_OBJ_COUNT));
        }
	}
}
