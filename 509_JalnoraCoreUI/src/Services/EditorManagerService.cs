/*
 * Finds the view or controller for a part Guid by asking each UI-capable package in order and
 * taking the first non-null answer. Overloads that take a preferred package try that package first
 * and fall back to the full scan.
 */
using System;

using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.UI.Framework.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Packages;

namespace Jalnora.Core.UI.Services
{
	public class EditorManagerService : AbstractService, IEditorManagerService
	{
		public override Guid Id
		{
			get { return UIServicesGuid.SEditorManagerService; }
		}

		/// <summary>
		/// Packages that do not implement IGxPackageUI are skipped, and null means no package
		/// supplied a view.
		/// </summary>
		public virtual IGxView GetEditor(Guid partId)
		{
			foreach (IGxPackage package in PackageManager.Manager.Packages)
			{
				IGxPackageUI ui = package as IGxPackageUI;
				if (ui != null)
				{
					IGxView view = ui.GetView(partId);
					if (view != null)
						return view;
				}
			}
			return null;
		}

		/// <summary>
		/// An unknown or non-UI preferred package is not an error; the lookup simply falls back to
		/// scanning every package.
		/// </summary>
		public virtual IGxView GetEditor(Guid preferredPackageId, Guid partId)
		{
			IGxPackageUI prefPackage = PackageManager.Manager.GetPackage(preferredPackageId) as IGxPackageUI;

			if (prefPackage != null)
			{
				IGxView view = prefPackage.GetView(partId);

				if (view != null)
					return view;
			}
			return GetEditor(partId);
		}

		public virtual IGxPartController GetController(Guid partId)
		{
			foreach (IGxPackage package in PackageManager.Manager.Packages)
			{
				IGxPackageUI ui = package as IGxPackageUI;
				if (ui != null)
				{
					IGxPartController pc = ui.GetViewController(partId);
					if (pc != null)
						return pc;
				}
			}
			return null;
		}

		public virtual IGxPartController GetController(Guid preferredPackageId, Guid partId)
		{
			IGxPackageUI prefPackage = PackageManager.Manager.GetPackage(preferredPackageId) as IGxPackageUI;

			if (prefPackage != null)
			{
				IGxPartController pc = prefPackage.GetViewController(partId);

				if (pc != null)
					return pc;
			}
			return GetController(partId);
		}
	}
}
