/*
 * A package filter that accepts everything: both the loaded-package check and the
 * installed-definition check return true whatever they are given, so no package is excluded.
 */
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.Common;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Layers.Framework
{
    public class AllPackageChooser : IPackageChooser
    {
        #region IPackageChooser Members

        bool IPackageChooser.IsValidPackage(IGxPackage package)
        {
            return true;
        }

        public bool IsValidDefinition(InstalledPackage package)
        {
            return true;
        }
        #endregion
    }
}
