/*
 * Comparer helper that accepts every pair of objects and leaves out one part type,
 * ThemeDependantImagesVirtualPart, when parts are compared.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services.Comparer;
using Jalnora.Elderen.Common;
using System;

namespace Jalnora.Packages.Comparer.BL.Helpers
{
    class LanguageComparerHelper : IComparerObjectHelper
    {
        #region IComparerObjectHelper Members

        /// <summary>
        /// Neither argument is read, so any pair is compared.
        /// </summary>
        public bool ShouldCompareObjects(KBObject left, KBObject right)
        {
            return true;
        }

        public bool ShouldComparePart(Guid partType)
        {
            return partType != PartType.ThemeDependantImagesVirtualPart;
        }

        #endregion
    }
}
