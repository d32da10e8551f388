/*
 * Two boolean constants, one false and one true, for the package.
 */
using System;

namespace Jalnora.Packages.TranslationEditor
{
    internal class ProductObsoleteConstants
    {
        public const Boolean OBSOLETE_FROM_18 = false;
        public const Boolean OBSOLETE_FROM_18_ERROR = true;
    }
}
