/*
 * A package filter for the business layer: it accepts loaded packages that implement IGxPackageBL
 * and installed definitions not flagged as UI packages.
 */
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.BL.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Packages;

namespace Jalnora.Layers.Framework
{
    public class BLPackageChooser : IPackageChooser
    {
        #region IPackageChooser Members

        /// <summary>
        /// Explicit implementation, so it can only be called through the IPackageChooser interface.
        /// </summary>
        bool IPackageChooser.IsValidPackage(IGxPackage package)
        {
            return package is IGxPackageBL;
        }

        public bool IsValidDefinition(InstalledPackage package)
        {
            return !package.IsUIPackage;
        }
        #endregion

    }
}
