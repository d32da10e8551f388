/*
 * Adds three fixed image entries and a set of used images to the base generator's work. When the
 * context yields main data, it first copies application files for that data and then runs the base
 * generation. The entry list is built once in the static constructor and shared by every instance.
 */
using System.Collections.Generic;
using System.Text;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using SolneTo.SmartDevices;
using App.ObjectQueries;

namespace ImageGenerators
{
	internal partial class NinePatchImageGenerator : ImageGeneratorBase
	{
		/// <summary>
		/// GetImageEntries returns this same list object, so a caller that changes it changes it
		/// for all instances.
		/// </summary>
		private static List<ImageGeneratorBase.ImageEntry> imageEntries;
		static NinePatchImageGenerator()
		{
			imageEntries = new List<ImageGeneratorBase.ImageEntry>()
			{
				new ImageGeneratorBase.ImageEntry(StringTable.GetString(16122), StringTable.GetString(16154), true),
				new ImageGeneratorBase.ImageEntry(StringTable.GetString(16172), StringTable.GetString(16220)),
				new ImageGeneratorBase.ImageEntry(StringTable.GetString(16258), StringTable.GetString(16324)),
			};
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override bool PlatformUseNinePatch()
		{
			// Always tells the base class to use nine-patch handling.
			return true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override bool Generate(object k, IDictionary<string, object> context)
		{
			MainData o = MainData.GetFromContext(k, context);
			// With no main data, the file copy is skipped but base generation still runs.
			if (o != null)
			{
				ModelObjectQueries.CopyApplicationFiles(o.Data, StringTable.GetString(16086));
			}
			return base.Generate(k, context);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override List<ImageGeneratorBase.ImageEntry> GetImageEntries()
		{
			return imageEntries;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override IEnumerable<Image> GetUsedImages()
		{
			return LoadImages(StringTable.GetString(16104));
		}
	}
}
