/*
 * Comparer helper that lets every object pair through and leaves out of part comparison the one
 * part type whose GUID matches the ModuleContentPart class.
 */
using System;
using System.Collections.Generic;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.Comparer;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Parts;

namespace Jalnora.Packages.Comparer.BL.Helpers
{
    class ModuleComparerHelper : IComparerObjectHelper
    {
        #region IComparerObjectHelper Members

        public bool ShouldComparePart(Guid partType)
        {
            // The part type is matched through the GUID attribute of the ModuleContentPart type,
            // so every other part GUID is compared.
            return partType != typeof(ModuleContentPart).GUID;
        }

        /// <summary>
        /// Neither argument is read, so any pair passes.
        /// </summary>
        public bool ShouldCompareObjects(KBObject left, KBObject right)
        {
            return true;
        }

        #endregion
    }
}
