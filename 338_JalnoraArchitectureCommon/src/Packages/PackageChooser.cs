/*
 * Holds one process-wide IPackageChooser in a static property, null until assigned.
 */
namespace Jalnora.Architecture.Common.Packages
{
	public class PackageChooser
	{
		private static IPackageChooser m_PackageChooser = null;

		private PackageChooser()
		{
		}

		public static IPackageChooser Chooser
		{
			get{return m_PackageChooser;}
			set{m_PackageChooser = value;}
		}
	}
}
