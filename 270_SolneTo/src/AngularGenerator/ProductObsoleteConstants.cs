/*
 * Declares two compile-time boolean constants: OBSOLETE_FROM_18 is false and
 * OBSOLETE_FROM_18_ERROR is true.
 */
using System;

namespace AngularGenerator
{
    class ProductObsoleteConstants
    {
        public const Boolean OBSOLETE_FROM_18 = false;
        public const Boolean OBSOLETE_FROM_18_ERROR = true;
    }
}
