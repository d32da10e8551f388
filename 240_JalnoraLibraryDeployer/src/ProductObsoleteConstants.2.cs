using System;

namespace Jalnora.LibraryDeployer
{
    /// <summary>
    /// Flags passed as ObsoleteAttribute's error argument; false only warns, true fails the build.
    /// </summary>
    internal class ProductObsoleteConstants
    {
        // Use this constant to give a ObsoleteAttribute.IsError.
        public const bool OBSOLETE_FROM_18 = false;
        // Use this constant to give a IsError == true
        public const bool OBSOLETE_FROM_18_ERROR = true;
    }}
