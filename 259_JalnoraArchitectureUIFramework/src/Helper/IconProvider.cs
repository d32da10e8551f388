/*
 * Looks up icons for object classes and part types, by name or by Guid, through the package
 * manager's descriptors. Each public method returns null when there is no package manager or no
 * descriptor is found. Otherwise it returns the descriptor's own Icon.
 */
using Jalnora.Architecture.Common.Packages;
using System;
using System.Drawing;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Architecture.UI.Framework.Helper
{
	public abstract class IconProvider
	{
		public static Icon GetKBObjectIcon(string objClassName)
		{
			// A missing descriptor reaches the private overload as null, which then returns null
			// rather than throwing.
			if (PackageManager.Manager != null)
				return GetKBObjectIcon(PackageManager.Manager.GetKBObjectDescriptor(objClassName));

			return null;
		}

		public static Icon GetKBObjectIcon(Guid objClass)
		{
			if (PackageManager.Manager != null)
				return GetKBObjectIcon(PackageManager.Manager.GetKBObjectDescriptor(objClass));

			return null;
		}

		public static Icon GetKBObjectPartIcon(string partTypeName)
		{
			if (PackageManager.Manager != null)
				return GetKBObjectPartIcon(PackageManager.Manager.GetKBObjectPartDescriptor(partTypeName));

			return null;
		}

		public static Icon GetKBObjectPartIcon(Guid partType)
		{
			if (PackageManager.Manager != null)
				return GetKBObjectPartIcon(PackageManager.Manager.GetKBObjectPartDescriptor(partType));

			return null;
		}

		#region Private

		private static Icon GetKBObjectIcon(KBObjectDescriptor kbod)
		{
			if (kbod!=null)
				return kbod.Icon;

			return null;
		}

		private static Icon GetKBObjectPartIcon(KBObjectPartDescriptor kbopd)
		{
			if (kbopd!=null)
				return kbopd.Icon;

			return null;
		}

		#endregion
	}
}
