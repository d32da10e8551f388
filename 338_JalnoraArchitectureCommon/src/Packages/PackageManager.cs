/*
 * Holds one process-wide IGxPackageManager in a static property, null until assigned.
 */
namespace Jalnora.Architecture.Common.Packages
{
	public class PackageManager
	{
		private static IGxPackageManager m_PackageManager;

		public static IGxPackageManager Manager
		{
			get{return m_PackageManager;}
			set{m_PackageManager = value;}
		}
	}
}
