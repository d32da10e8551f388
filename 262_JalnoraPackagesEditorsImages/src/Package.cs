/*
 * Registers the images part editor and the dependant images editor against their part type GUIDs,
 * and keeps the last created package in a static field. The editor reads that field to get the
 * package id for its context menu.
 */
using System;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.Common.Services;
using System.Runtime.InteropServices;

namespace Jalnora.Packages.Editors.Images
{
	[Guid("EF961EB4-6529-42dc-8818-C2E302B4A58A")]
	public class Package : AbstractPackageUI
	{
		/// <summary>
		/// Set by every constructor call, so it holds the last created instance.
		/// </summary>
		static Package m_my;

		public Package()
		{
			m_my = this;
		}

		public static Package My
		{
			get { return m_my; }
		}

		#region AbstractPackage Members

		public override string Name
		{
			get
			{
				return "Images Editor";
			}
		}

		/// <summary>
		/// The editors are added before the base initialization runs.
		/// </summary>
		public override void Initialize(IGxServiceProvider services)
		{
			AddEditor<Jalnora.Packages.Editors.Images.ImagesPartEditor>(typeof(Jalnora.Elderen.Common.Parts.LocalizableImagePart).GUID);
			AddEditor<Jalnora.Packages.Editors.Images.DependantImagesPartEditor>(typeof(Jalnora.Elderen.Common.Parts.ThemeDependantImagesVirtualPart).GUID);
			base.Initialize(services);
		}

		#endregion
	}
}
