/*
 * Registers the package under the name "Docker" and declares two boolean constants related to
 * obsolescence for the product.
 */
using System;
using System.Runtime.InteropServices;

using Jalnora.Architecture.Common.Packages;

namespace GeneXus.Packages.Docker.BL
{
    [Guid("BC6BA020-6889-4EEC-95AD-BF66EAC09033")]
    public class DockerPackage : AbstractPackage
    {
        public override string Name
        {
            get { return "Docker"; }
        }

    }

    internal class ProductObsoleteConstants
    {
         public const bool OBSOLETE_FROM_18 = false;
         public const bool OBSOLETE_FROM_18_ERROR = true;
    }

}
