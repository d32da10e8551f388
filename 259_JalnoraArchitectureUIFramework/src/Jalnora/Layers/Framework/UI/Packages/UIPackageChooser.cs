/*
 * Accepts only packages that implement the UI framework's package interface as valid, while every
 * installed package definition passes this chooser unchecked.
 */
using System.Windows.Forms;
using Jalnora.Architecture.Common.Packages;

namespace Jalnora.Layers.Framework.UI.Packages
{
	public class UIPackageChooser : IPackageChooser
	{
        #region IPackageChooser Members

        bool IPackageChooser.IsValidPackage(IGxPackage package)
		{
            return (package is Architecture.UI.Framework.Packages.IGxPackageUI);
		}

        public bool IsValidDefinition(InstalledPackage package)
        {
            return true;
        }

		#endregion		

		public UIPackageChooser()
		{
		}
	}


}
